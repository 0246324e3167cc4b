// Replacement of Caliburn.Micro's window manager (only Caliburn.Micro.Core is served): the service type the user agent registers.
namespace Caliburn.Micro
{
    public interface IWindowManager
    {
    }

    public class WindowManager : IWindowManager
    {
    }
}
