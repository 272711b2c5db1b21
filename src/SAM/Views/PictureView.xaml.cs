/*
 * Window that shows one bitmap resource. The Bitmap constructor chains to the parameterless one,
 * which initializes the XAML and hooks resize tracking. It then converts the System.Drawing bitmap
 * into a WPF image source for Image1. Dragging the header moves the window.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using SAM.Helpers;
using SAM.ViewModels;

namespace SAM.Views {
    public partial class PictureView : Window {
        private PictureViewModel _VM { get; set; }

        public PictureView () {
            this.InitializeComponent();
            this._VM = (PictureViewModel) this.DataContext;

            // The window is resized so we need to keep track on the height
            this.SizeChanged += (object sender, SizeChangedEventArgs e) => {
                if (this._VM == null) {
                    this._VM = (PictureViewModel) this.DataContext;
                }
                // As on the standard deviation page, one percent of the height is scaled by 1.25,
                // so 600 pixels gives 7.5.
                double reductionPercentage = 100.0 / 80;
                var percentage = e.NewSize.Height * 0.01 * reductionPercentage;
                this._VM.OnePercentHeightInPixels = percentage;
            };
        }

        public PictureView (System.Drawing.Bitmap ResourceBmp) : this() {
            this.Image1.Source = ImageHelper.ConvertBitmapToImageSource(ResourceBmp);
        }

        private void btnClose_Click (object sender, RoutedEventArgs e) {
            this.Close();
        }

        private void HeaderBorder_MouseDown (object sender, MouseButtonEventArgs e) {
            if (e.LeftButton == MouseButtonState.Pressed) {
                // DragMove is only valid while the left button is down, hence the check.
                this.DragMove();
            }
        }
    }
}
