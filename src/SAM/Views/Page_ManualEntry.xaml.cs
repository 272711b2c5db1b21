/*
 * Code-behind of a page that sets a fresh view model as its DataContext whenever GlobalVariables
 * raises RefreshManualEntryModel, subscribing only while loaded.
 */
using System.Windows.Controls;
using SAM.Models;
using SAM.ViewModels;

namespace SAM.Views {
    public partial class Page_ManualEntry : Page {
        public Page_ManualEntry () {
            this.InitializeComponent();

            // A loaded file replaces GlobalVariables.Data.ManualEntry, which a new view model shows.
            this.Loaded += (sender, e) => GlobalVariables.RefreshManualEntryModel += this.RefreshManualEntryModel;
            // Unsubscribing on unload stops the static event from keeping this page alive.
            this.Unloaded += (sender, e) => GlobalVariables.RefreshManualEntryModel -= this.RefreshManualEntryModel;
        }

        private void RefreshManualEntryModel (ManualEntry model) {
            this.DataContext = new Page_ManualEntryViewModel();
        }
    }
}
