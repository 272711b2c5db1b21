using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using SAM.ViewModels;

namespace SAM.Views {
    public partial class SettingsView : Window {
        private SettingsViewModel _VM;

        public SettingsView () {
            this.InitializeComponent();
            this._VM = (SettingsViewModel) this.DataContext;

            // The window is resized so we need to keep track on the height
            this.SizeChanged += (object sender, SizeChangedEventArgs e) => {
                if (this._VM == null) {
                    this._VM = (SettingsViewModel) this.DataContext;
                }
                this._VM.OnePercentHeightInPixels = e.NewSize.Height * 0.01;
            };

            // The caller sets Owner after construction, so sizing waits until Loaded.
            this.Loaded += SettingsView_Loaded;

            // Settings Use Triggers
            this.cbxUseTriggers.IsChecked = Properties.Settings.Default.Triggers;
        }

        private void SettingsView_Loaded (object sender, RoutedEventArgs e) {
            // Adjust Window Size based on the parent window
            if (this.Owner != null) {
                // Square window at half the owner's height, centred over the owner: an 800 x 1200
                // owner gives a 400 x 400 window 200 below its Top and 400 right of its Left.
                this.Height = this.Owner.Height * 0.5;
                this.Width = this.Height;

                this.Top = this.Owner.Top + (this.Owner.Height - this.Height) / 2;
                this.Left = this.Owner.Left + (this.Owner.Width - this.Width) / 2;
            }
        }

        private void btnClose_Click (object sender, RoutedEventArgs e) {
            this.Close();
        }

        private void HeaderBorder_MouseDown (object sender, MouseButtonEventArgs e) {
            if (e.LeftButton == MouseButtonState.Pressed) {
                this.DragMove();
            }
        }

        #region CheckBox Settings

        /// <summary>
        /// Saves on every toggle so the user-scoped value persists at once. Setting IsChecked to a
        /// stored true in the constructor also raises Checked, causing one save.
        /// </summary>
        private void CheckBoxChanged (object sender, RoutedEventArgs e) {
            if (this.cbxUseTriggers.IsChecked.Equals(true)) {
                Properties.Settings.Default.Triggers = true;
                Properties.Settings.Default.Save();
            } else {
                Properties.Settings.Default.Triggers = false;
                Properties.Settings.Default.Save();
            }
        }

        #endregion
    }
}
