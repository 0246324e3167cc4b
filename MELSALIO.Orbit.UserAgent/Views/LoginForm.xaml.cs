using System.Windows;
using MELSALIO.Geospatial.Desktop.Auth.ViewModels;

namespace MELSALIO.Orbit.UserAgent.Views
{
    /// <summary>
    /// The login dialog: shows the <see cref="LoginViewModel"/> of the LoginFormViewModel bound to it.
    /// </summary>
    public partial class LoginForm : Window
    {
        public LoginForm()
        {
            InitializeComponent();
        }

        private async void SignIn_Click(object sender, RoutedEventArgs e)
        {
            await ((LoginViewModel)((FrameworkElement)sender).DataContext).SignInAsync();
        }
    }
}
