/*
 * Presents the StandarDeviation settings from GlobalVariables.Data to the standard deviation page.
 * ApplyToCommand stores its string parameter in Data.ApplyTo, while four RB flags mirror that
 * choice for radio buttons. The flags are derived only once, in the constructor, so later command
 * calls change ApplyTo without updating them.
 */
using System.Windows;
using System.Windows.Input;
using Betavib.MVVM;
using SAM.Models;

namespace SAM.ViewModels {
    public class Page_StandarDeviationViewModel : BaseViewModel {
        private bool _RB1;
        private bool _RB2;
        private bool _RB3;
        private bool _RB4;

        public ICommand ApplyToCommand { get; set; }
        public StandarDeviation Data { get; set; }

        public Page_StandarDeviationViewModel () {
            this.Data = GlobalVariables.Data.StandarDeviation;

            this.ApplyToCommand = new CommandHandler((parameter) => this.Data.ApplyTo = (string) parameter, () =>
            {
                return true;
            });

            this.CheckRadioButton();
        }

        /// <summary>
        /// All flags are cleared first, so at most one ends up true. ApplyTo must match a case
        /// exactly; null or any other text leaves all four false, while "N First" sets only RB2.
        /// </summary>
        private void CheckRadioButton () {
            this.RB1 = false;
            this.RB2 = false;
            this.RB3 = false;
            this.RB4 = false;
            switch (this.Data.ApplyTo) {
                case "All Measurements":
                    this.RB1 = true;
                    break;
                case "N First":
                    this.RB2 = true;
                    break;
                case "N Last":
                    this.RB3 = true;
                    break;
                case "Between Two Dates":
                    this.RB4 = true;
                    break;
            }
        }

        #region Propierties

        /// <summary>
        /// Each RB setter raises PropertyChanged under its own name so bound radio buttons refresh.
        /// </summary>
        public bool RB1 {
            get {
                return this._RB1;
            }
            set {
                this._RB1 = value;
                OnPropertyChanged("RB1");
            }
        }

        public bool RB2 {
            get {
                return this._RB2;
            }
            set {
                this._RB2 = value;
                OnPropertyChanged("RB2");
            }
        }

        public bool RB3 {
            get {
                return this._RB3;
            }
            set {
                this._RB3 = value;
                OnPropertyChanged("RB3");
            }
        }

        public bool RB4 {
            get {
                return this._RB4;
            }
            set {
                this._RB4 = value;
                OnPropertyChanged("RB4");
            }
        }

        #endregion
    }
}
