using System.Windows;

namespace MELSALIO.Orbit.UserAgent.Views
{
    /// <summary>
    /// The user agent's window: never seen, it keeps the application running between logins
    /// until the last caller is gone.
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }
    }
}
