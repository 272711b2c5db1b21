/*
 * Exposes GlobalVariables.Settings through the Settings property, read once when the view model is
 * constructed.
 */
using System.Security.Policy;
using Betavib.MVVM;
using SAM.Models;

namespace SAM.ViewModels {
    class SettingsViewModel : BaseViewModel {
        public Settings Settings { get; set; } = null;

        public SettingsViewModel () : base() {
            this.Settings = GlobalVariables.Settings;
        }
    }
}
