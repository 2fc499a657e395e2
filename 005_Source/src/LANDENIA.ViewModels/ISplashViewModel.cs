/*
 * Splash view model contract exposing a single app-launch command.
 */
using System.Windows.Input;

namespace LANDENIA.ViewModels
{
    public interface ISplashViewModel : IViewModel
    {
        ICommand CmdOnAppLaunch { get; }

    }
}
