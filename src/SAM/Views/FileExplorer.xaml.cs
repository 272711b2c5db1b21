/*
 * Code-behind of the manual-entries file dialog. It creates its own FileExplorerViewModel for the
 * given mode, lists the saved manual-entry files, proposes a free file name, and closes when the
 * view model raises CloseWindow. Double-clicking a file loads it only in loading mode; selecting a
 * file copies its name into FileName.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace SAM.Views {
    public partial class FileExplorer : Window {
        private ViewModels.FileExplorerViewModel _VM { get; set; }
        private ViewModels.FileExplorerViewModel.eMode _mode { get; set; }
        public FileExplorer (ViewModels.FileExplorerViewModel.eMode mode) {
            this.InitializeComponent();
            this._mode = mode;
            this._VM = new ViewModels.FileExplorerViewModel(mode);
            this.DataContext = this._VM;
            // The window is resized so we need to keep track on the height
            this.SizeChanged += (object sender, SizeChangedEventArgs e) => {
                if (this._VM == null) {
                    this._VM = (ViewModels.FileExplorerViewModel) this.DataContext;
                }
                // The view model gets one hundredth of the new height, so 600 pixels gives 6.
                this._VM.OnePercentHeightInPixels = e.NewSize.Height * 0.01;
            };
            // Invoked to close the window if needed
            this._VM.CloseWindow += this._VM_CloseWindow;
            var ManualEntriesFiles = new Services.Persistance().LoadManualEntriesFiles();
            var Name = "ManualEntries";
            var ProposedFileName = Name;
            int i = 1;
            // Tries "ManualEntries", then "ManualEntries (1)", "(2)" and so on until no listed
            // file has that exact name without extension. With "ManualEntries" and "ManualEntries
            // (1)" present, the proposal is "ManualEntries (2)".
            while (ManualEntriesFiles.Where(x => x.NameWithoutExtension == ProposedFileName).FirstOrDefault() != null) {
                ProposedFileName = Name + String.Format(" ({0})", i++);
            }
            this._VM.FileName = ProposedFileName;
            // Load files into the list view
            this.ListView1.ItemsSource = ManualEntriesFiles;
        }

        private void _VM_CloseWindow () {
            this.Close();
        }

        private void btnClose_Click (object sender, RoutedEventArgs e) {
            this.Close();
        }

        private void HandleDoubleClick (object sender, MouseButtonEventArgs e) {
            // Load file
            if (this._mode == ViewModels.FileExplorerViewModel.eMode.LOADING) {
                // The handler relies on sender being a ListViewItem whose content is a
                // Persistance.File.
                Services.Persistance.File file = ((ListViewItem) sender).Content as Services.Persistance.File;
                this._VM.LoadFileCommand.Execute(file);
            }
        }

        private void ListView1_SelectionChanged (object sender, SelectionChangedEventArgs e) {
            // A cleared selection keeps the current FileName.
            if (this.ListView1.SelectedItem == null) {
                return;
            }
            this._VM.FileName = ((Services.Persistance.File) ListView1.SelectedItem).NameWithoutExtension;
        }
    }
}
