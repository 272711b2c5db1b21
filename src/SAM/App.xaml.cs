using System.Windows;
using SAM.Services;

namespace SAM
{
    public partial class App : Application
    {
        /// <summary>
        /// Settings.json is loaded before StartupUri creates the main window, which subscribes to
        /// GlobalVariables.Settings.
        /// </summary>
        protected override void OnStartup(StartupEventArgs e)
        {
            new Persistance().LoadSettings();
            base.OnStartup(e);
        }
    }
}
