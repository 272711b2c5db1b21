/*
 * Main window view model: it exposes commands for closing the app, changing the view filter,
 * opening settings, swapping the middle page and raising a Ctrl+E event, and they all act on the
 * shared GlobalVariables.Data model. Three grouped checkbox properties write their value down to
 * the indicator flags in that model. Each has an internal setter that changes only the group flag
 * and raises change notification. This lets child checkboxes update the group box without pushing
 * the value back down to themselves.
 */
using Betavib.MVVM;
using SAM.Models;
using SAM.Views;
using System;
using System.Windows;
using System.Windows.Input;

namespace SAM.ViewModels
{
    class MainWindowViewModel : BaseViewModel
    {
        #region EVENTS

        /// <summary>
        /// Raised by ViewFilterCommand with the same string it stores in Data.ViewFilter, so
        /// subscribers can collapse to that level.
        /// </summary>
        public delegate void CollapseToLevelChangedEvent(string LevelName);
        public event CollapseToLevelChangedEvent CollapseToLevel;
        public void OnCollapseToLevel(string LevelName) {
            CollapseToLevel?.Invoke(LevelName);
        }

        public delegate void CtrlEEvent();
        public event CtrlEEvent CtrlE;

        #endregion

        #region commands
        public ICommand Closecommand { get; set; }
        public ICommand CtrlE_Command { get; set; }
        public ICommand ViewFilterCommand { get; set; }
        public ICommand SettingsCommand { get; set; }
        public ICommand ChangeMiddlePageCommand { get; set; }

        #endregion

        #region properties

        /// <summary>
        /// Assigned from GlobalVariables.Data in the constructor, so it is the same instance other
        /// view models read and write.
        /// </summary>
        public DataModel Data { get; set; }

        #endregion

        #region constructor
        public MainWindowViewModel() {
            Data = GlobalVariables.Data;
            Closecommand = new CommandHandler(parameter =>
                Application.Current.Shutdown(),
                () => true);
            // The parameter is cast to String, so a non-string parameter throws
            // InvalidCastException. A null passes the cast but then fails at parameter.ToString().
            ViewFilterCommand = new CommandHandler(parameter =>
            {
                Data.ViewFilter = (String)parameter;
                OnCollapseToLevel(parameter.ToString());
            },
                () => true);
            // Shown modeless with the main window as Owner, so in WPF it stays above the main
            // window and closes with it.
            SettingsCommand = new CommandHandler(parameter =>
            {
                SettingsView settingsView = new SettingsView();
                settingsView.Owner = GlobalVariables.MainWindowInstance;
                settingsView.Show();
            },
                () => true);
            // SelectedMiddlePage is set for any string, but SelectedTab changes only for the three
            // known page names. For example, "Page_ManualEntry.xaml" selects MANUAL_ENTRY, while
            // an unknown name keeps the previous tab.
            ChangeMiddlePageCommand = new CommandHandler(parameter =>
            {
                SelectedMiddlePage = (String)parameter;

                switch ((String)parameter)
                {
                    case "Page_LinearDeviation.xaml":
                        GlobalVariables.SelectedTab = eSelection.LINEAR;
                        break;
                    case "Page_StandarDeviation.xaml":
                        GlobalVariables.SelectedTab = eSelection.STANDAR;
                        break;
                    case "Page_ManualEntry.xaml":
                        GlobalVariables.SelectedTab = eSelection.MANUAL_ENTRY;
                        break;
                }
            },
                () => true);

            CtrlE_Command = new CommandHandler(parameter => OnCtrlE(),
                () => true);
        }

        #endregion

        #region properietris

        /// <summary>
        /// The default matches the first switch case, the linear deviation page.
        /// </summary>
        string _SelectedMiddlePage = "Page_LinearDeviation.xaml";
        public String SelectedMiddlePage
        {
            get { return _SelectedMiddlePage; }
            set
            {
                _SelectedMiddlePage = value;
                OnPropertyChanged("SelectedMiddlePage");
            }
        }

        bool _IndicatorsChecked = false;
        public bool IndicatorsChecked {
            get { return _IndicatorsChecked; }
            // No PropertyChanged is raised here; the setter writes all twelve child flags: five
            // time, six band and one proximity probe peak.
            set
            {
                _IndicatorsChecked = value;
                Data.TimeIndicators.CrestFactor = value;
                Data.TimeIndicators.Kurtosis = value;
                Data.TimeIndicators.Peak = value;
                Data.TimeIndicators.RMS = value;
                Data.TimeIndicators.Velocity = value;
                Data.BandIndicators.Band1 = value;
                Data.BandIndicators.Band2 = value;
                Data.BandIndicators.Band3 = value;
                Data.BandIndicators.Band4 = value;
                Data.BandIndicators.Band5 = value;
                Data.BandIndicators.Band6 = value;
                Data.ProximityProbeIndicators.Peak = value;
            }
        }
        /// <summary>
        /// Changes the group flag and notifies the view without touching any Data flags, so setting
        /// it from a child change does not overwrite sibling checkboxes.
        /// </summary>
        internal void SetIndicatorsCheckedStateWithoutPropagatingToChildrenCheckboxes(bool value) {
            _IndicatorsChecked = value;
            OnPropertyChanged("IndicatorsChecked");
        }


        bool _TimeIndicatorsChecked = false;
        public bool TimeIndicatorsChecked {
            get { return _TimeIndicatorsChecked; }
            // Writes only the five time indicator flags; the band and proximity flags are left
            // unchanged.
            set
            {
                _TimeIndicatorsChecked = value;
                Data.TimeIndicators.CrestFactor = value;
                Data.TimeIndicators.Kurtosis = value;
                Data.TimeIndicators.Peak = value;
                Data.TimeIndicators.RMS = value;
                Data.TimeIndicators.Velocity = value;
            }
        }
        internal void SetTimeIndicatorsCheckedStateWithoutPropagatingToChildrenCheckboxes(bool value) {
            _TimeIndicatorsChecked = value;
            OnPropertyChanged("TimeIndicatorsChecked");
        }

        bool _BandIndicatorsChecked = false;
        public bool BandIndicatorsChecked {
            get { return _BandIndicatorsChecked; }
            // Writes only Band1 to Band6.
            set
            {
                _BandIndicatorsChecked = value;
                Data.BandIndicators.Band1 = value;
                Data.BandIndicators.Band2 = value;
                Data.BandIndicators.Band3 = value;
                Data.BandIndicators.Band4 = value;
                Data.BandIndicators.Band5 = value;
                Data.BandIndicators.Band6 = value;
            }
        }

        internal void SetBandIndicatorsCheckedStateWithoutPropagatingToChildrenCheckboxes(bool value) {
            _BandIndicatorsChecked = value;
            OnPropertyChanged("BandIndicatorsChecked");
        }


        #endregion
        /// <summary>
        /// Called by CtrlE_Command; does nothing when no handler is attached.
        /// </summary>
        internal void OnCtrlE() {
            CtrlE?.Invoke();
        }
    }
}
