/*
 * Backs the file dialog for manual entries in either saving or loading mode. The view binds
 * FileName and invokes the two commands. Loading reads the chosen file's path through Persistance,
 * replaces GlobalVariables.Data.ManualEntry and passes the data to OnRefreshManualEntryModel.
 * Saving writes the checkbox-adjusted entry under FileName. Both paths end by raising CloseWindow,
 * which the owning window handles by closing itself.
 */
using System.Windows.Input;
using Betavib.MVVM;
using SAM.Services;

namespace SAM.ViewModels {
    public class FileExplorerViewModel : BaseViewModel {
        private string _FileName;

        public ICommand SaveEntriesCommand { get; set; }
        public ICommand LoadFileCommand { get; set; }

        // Methods (Signatures) of Events
        public delegate void CloseWindowEvent ();

        // Events (To Raise)
        public event CloseWindowEvent CloseWindow;

        public enum eMode {
            SAVING,
            LOADING
        }

        /// <summary>
        /// Mode raises no PropertyChanged, so IsLoadingFiles bindings see only the value present
        /// when they read it; the eMode constructor sets it before the view assigns DataContext.
        /// </summary>
        public eMode Mode { get; set; }

        public bool IsLoadingFiles {
            get {
                return this.Mode == eMode.LOADING;
            }
        }

        public string FileName {
            get {
                return this._FileName;
            }
            set {
                this._FileName = value;
                OnPropertyChanged("FileName");
            }
        }

        public FileExplorerViewModel () {
            // Commands
            this.SaveEntriesCommand = new CommandHandler((parameter) => this.SaveAction(), () =>
            {
                return true;
            });
            this.LoadFileCommand = new CommandHandler((parameter) => this.LoadFileAction((Services.Persistance.File) parameter), () =>
            {
                return true;
            });
        }

        public FileExplorerViewModel (eMode mode) : this() {
            this.Mode = mode;
        }

        private void LoadFileAction (Services.Persistance.File file) {
            // Load Manual Entries
            var data = new Services.Persistance().LoadManualEntry(file.Path);
            // The global is replaced before the refresh notification, so anything reading it
            // during that call sees the loaded data.
            GlobalVariables.Data.ManualEntry = data;
            GlobalVariables.OnRefreshManualEntryModel(data);

            // Close
            onClosewindow();
        }

        private void SaveAction () {
            // Saves the model returned by GetAdjustedModelBasedOnCheckBoxesSelection rather than
            // ManualEntry itself.
            var data = GlobalVariables.Data.ManualEntry.GetAdjustedModelBasedOnCheckBoxesSelection();
            new Services.Persistance().SaveManualEntry(FileName, data);

            // Close
            onClosewindow();
        }

        public void onClosewindow () {
            // With no subscriber the null-conditional call does nothing, and the window stays
            // open.
            this.CloseWindow?.Invoke();
        }
    }
}
