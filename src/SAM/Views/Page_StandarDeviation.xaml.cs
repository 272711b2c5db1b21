/*
 * Code-behind of the standard deviation page, showing two sensitivity sliders as two-slice pie
 * charts. Each slider change rebuilds its chart's DataContext as a list of PieChartSliceData, and
 * each text box edit parses its text back into the slider value. The constructor also sets up
 * resize tracking, builds the initial slices, and gives both charts the same blue-and-dark
 * palette. The information buttons open PictureView dialogs over the hosting window.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.DataVisualization;
using System.Windows.Controls.DataVisualization.Charting;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Media;
using SAM.ViewModels;

namespace SAM.Views {
    /// <summary>
    /// One pie slice, holding a share out of 100 and its label text.
    /// </summary>
    public class PieChartSliceData {
        public string Description { get; set; }

        public double Percentage { get; set; }
    }

    public partial class Page_StandarDeviation : Page {
        private Page_StandarDeviationViewModel _VM;

        public Page_StandarDeviation () {
            this.InitializeComponent();
            this._VM = (Page_StandarDeviationViewModel) this.DataContext;

            // The page is resized so we need to keep track on the height
            this.SizeChanged += (object sender, SizeChangedEventArgs e) => {
                if (this._VM == null) {
                    this._VM = (Page_StandarDeviationViewModel) this.DataContext;
                }
                // The height is scaled by 100/80 = 1.25 before taking one percent, so an 800-pixel
                // page gives 800 × 0.01 × 1.25 = 10.
                double reductionPercentage = 100.0 / 80;
                var percentage = e.NewSize.Height * 0.01 * reductionPercentage;
                this._VM.OnePercentHeightInPixels = percentage;
            };

            // The text boxes and the starting slices show the sliders' values, which are bound to
            // the model's sensitivities.
            this.txtHighestSensitivity.Text = this.SliderHighestSensitivity.Value + " %";
            this.txtLowestSensitivity.Text = this.SliderLowestSensitivity.Value + " %";
            // Both handlers ignore their sender and arguments, so calling them with nulls builds
            // the initial slices from the current slider values.
            this.SliderHighestSensitivity_ValueChanged(null, null);
            this.SliderLowestSensitivity_ValueChanged(null, null);

            ResourceDictionaryCollection dataPointStyles = new ResourceDictionaryCollection();

            Brush Darkbrush = new SolidColorBrush((Color) Application.Current.Resources["DarkSolid"]);
            Brush Bluebrush = new SolidColorBrush((Color) Application.Current.Resources["BlueSolid"]);
            ResourceDictionary rdBlue = new ResourceDictionary();
            ResourceDictionary rdDark = new ResourceDictionary();

            Style bluePieChartStyle = new Style(typeof(PieDataPoint));
            bluePieChartStyle.Setters.Add(new Setter(Control.BackgroundProperty, Bluebrush));
            Style darkPieChartStyle = new Style(typeof(PieDataPoint));
            darkPieChartStyle.Setters.Add(new Setter(Control.BackgroundProperty, Darkbrush));

            rdBlue.Add("DataPointStyle", bluePieChartStyle);
            rdDark.Add("DataPointStyle", darkPieChartStyle);

            dataPointStyles.Add(rdBlue);
            dataPointStyles.Add(rdDark);

            // Palette entries are applied to data points in order, so the first slice takes the
            // blue style and the second the dark one; both charts share the same collection.
            this.ChartHighestSensitivity.Palette = dataPointStyles;
            this.ChartLowestSensitivity.Palette = dataPointStyles;
        }

        private void SliderHighestSensitivity_ValueChanged (object sender, RoutedPropertyChangedEventArgs<double> e) {
            if (ChartLowestSensitivity != null) {
                List<PieChartSliceData> data = new List<PieChartSliceData>();
                // The two shares always sum to 100. Labels are rounded by Convert.ToInt32, which
                // rounds halves to even, so 30.5 gives "30%" and "70%" while the shares stay 30.5
                // and 69.5.
                data.Add(new PieChartSliceData() { Percentage = SliderHighestSensitivity.Value, Description = Convert.ToInt32(SliderHighestSensitivity.Value).ToString() + "%" });
                data.Add(new PieChartSliceData() { Percentage = 100 - SliderHighestSensitivity.Value, Description = Convert.ToInt32(100 - SliderHighestSensitivity.Value).ToString() + "%" });
                this.ChartHighestSensitivity.DataContext = data;
            }
        }

        private void SliderLowestSensitivity_ValueChanged (object sender, RoutedPropertyChangedEventArgs<double> e) {
            if (ChartLowestSensitivity != null) {
                List<PieChartSliceData> data = new List<PieChartSliceData>();
                data.Add(new PieChartSliceData() { Percentage = SliderLowestSensitivity.Value, Description = Convert.ToInt32(SliderLowestSensitivity.Value).ToString() + "%" });
                data.Add(new PieChartSliceData() { Percentage = 100 - SliderLowestSensitivity.Value, Description = Convert.ToInt32(100 - SliderLowestSensitivity.Value).ToString() + "%" });
                ChartLowestSensitivity.DataContext = data;
            }
        }

        private void txtHighestSensitivity_TextChanged (object sender, TextChangedEventArgs e) {
            try {
                SliderHighestSensitivity.Value = Convert.ToDouble(txtHighestSensitivity.Text.Replace("%", "").Replace(" ", ""));
            } catch {
            }
        }

        private void txtLowestSensitivity_TextChanged (object sender, TextChangedEventArgs e) {
            try {
                SliderLowestSensitivity.Value = Convert.ToDouble(txtLowestSensitivity.Text.Replace("%", "").Replace(" ", ""));
            } catch {
            }
        }

        #region STANDARD DEVIATION INFORMATION

        private void btnInformationLeft_Click (object sender, RoutedEventArgs e) {
            ShowPicture(Properties.Resources.Picture1);
        }

        private void btnInformationRight_Click (object sender, RoutedEventArgs e) {
            ShowPicture(Properties.Resources.Picture2);
        }

        private void ShowPicture (System.Drawing.Bitmap ResourceBmp) {
            var view = new PictureView(ResourceBmp);
            var window = Window.GetWindow(this);
            // The dialog is 70% of the hosting window in each dimension, so 1000 × 600 gives 700 ×
            // 420. Setting Owner keeps it over that window, and ShowDialog blocks until it closes.
            view.Height = window.Height * 0.7;
            view.Width = window.Width * 0.7;
            view.Owner = window;
            view.ShowDialog();
        }

        #endregion
    }
}
