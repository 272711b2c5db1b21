/*
 * View model for the linear deviation page, bound to GlobalVariables.Data.LinearDeviation.
 * ApplyToCommand stores the chosen option string in Data.ApplyTo. The four RB flags mirror that
 * string for the radio buttons, but they are computed only once, in the constructor, from whatever
 * ApplyTo already holds.
 */
using Betavib.MVVM;
using SAM.Models;
using System;
using System.Windows.Input;

namespace SAM.ViewModels
{
    class Page_LinearDeviationViewModel : BaseViewModel
    {
        #region commands
        public ICommand ApplyToCommand { get; set; }

        public ICommand InformationLeftCommand { get; set; }
        public ICommand InformationRightCommand { get; set; }

        #endregion

        #region properties

        public LinearDeviation Data { get; set; }

        #endregion

        #region constructor
        public Page_LinearDeviationViewModel() {
            Data = GlobalVariables.Data.LinearDeviation;
            // Writes ApplyTo only; RB1 to RB4 are not recomputed here.
            ApplyToCommand = new CommandHandler(parameter => Data.ApplyTo = (String)parameter,
                () => true);

            CheckRadioButton();
        }

        /// <summary>
        /// All four flags are cleared first, so at most one ends up true. For example, "N Last"
        /// sets only RB3, while a null or unrecognised ApplyTo leaves all four false.
        /// </summary>
        private void CheckRadioButton() {
            RB1 = false;
            RB2 = false;
            RB3 = false;
            RB4 = false;
            switch (Data.ApplyTo) {
                case "All Measurements": RB1 = true; break;
                case "N First": RB2 = true; break;
                case "N Last": RB3 = true; break;
                case "Between Two Dates": RB4 = true; break;
            }
        }
        #endregion


        #region properiets

        bool _RB1;
        public bool RB1
        {
            // Raises change notification only; it does not write back to Data.ApplyTo.
            get { return _RB1; }
            set
            {
                _RB1 = value;
                OnPropertyChanged("RB1");
            }
        }

        bool _RB2;
        public bool RB2
        {
            get { return _RB2; }
            set
            {
                _RB2 = value;
                OnPropertyChanged("RB2");
            }
        }

        bool _RB3;
        public bool RB3
        {
            get { return _RB3; }
            set
            {
                _RB3 = value;
                OnPropertyChanged("RB3");
            }
        }

        bool _RB4;
        public bool RB4
        {
            get { return _RB4; }
            set
            {
                _RB4 = value;
                OnPropertyChanged("RB4");
            }
        }


        #endregion
    }
}
