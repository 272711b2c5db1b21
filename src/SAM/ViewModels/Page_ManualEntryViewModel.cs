/*
 * View model for the manual entry page. It exposes the ManualEntry sub-model and the whole shared
 * DataModel from GlobalVariables.Data, plus save and load commands that each open a modal
 * FileExplorer in the matching mode.
 */
using Betavib.MVVM;
using SAM.Models;
using SAM.Views;
using System.Windows.Input;

namespace SAM.ViewModels
{
    class Page_ManualEntryViewModel : BaseViewModel
    {
        #region commands
        public ICommand SaveEntriesCommand { get; set; }
        public ICommand LoadCommand { get; set; }

        #endregion

        #region properties

        public ManualEntry model { get; set; }
        public DataModel dataModel { get; set; }

        #endregion

        #region constructor
        public Page_ManualEntryViewModel() {
            model = GlobalVariables.Data.ManualEntry;
            dataModel = GlobalVariables.Data;
            SaveEntriesCommand = new CommandHandler(parameter => SaveAction(),
                () => true);
            LoadCommand = new CommandHandler(parameter => LoadAction(),
                () => true);
        }

        void SaveAction() {
            FileExplorer fileExplorer = new FileExplorer(FileExplorerViewModel.eMode.SAVING);
            // ShowDialog blocks until the explorer closes, and its result is not used here.
            fileExplorer.ShowDialog();
        }
        void LoadAction(){
            FileExplorer fileExplorer = new FileExplorer(FileExplorerViewModel.eMode.LOADING);
            fileExplorer.ShowDialog();
        }
        #endregion

    }
}
