/*
 * Holds manual alarm thresholds: each indicator and band gets a ManualEntryRow of four values that
 * must rise strictly from Reference to Warning, Alarm and Danger. Each setter checks only its
 * neighbours and, on a breach, shows a warning box and keeps the old value; the checks are skipped
 * while _isDeserializing is set. ManualEntry groups eleven rows and builds a copy of the global
 * model in which rows for unchecked indicators fall back to defaults.
 */
using Betavib.MVVM;
using System.Windows;

namespace SAM.Models
{
    public class ManualEntryRow : BaseModel
    {
        #region Attributes

        /// <summary>
        /// Defaults 0.1 &lt; 0.2 &lt; 0.4 &lt; 1.0 already satisfy the order the setters enforce.
        /// </summary>
        private decimal? _Reference = 0.1M;

        private decimal? _Warning = 0.2M;

        private decimal? _Alarm = 0.4M;

        private decimal? _Danger = 1.0M;

        #endregion Attributes

        #region Properties

        public decimal? Reference
        {
            get => _Reference;
            set
            {
                // Equal values are rejected too. A null value or a null Warning makes the lifted
                // comparison false, so the check passes. A refused set returns without
                // PropertyChanged, so a bound field can keep showing the refused text.
                if (!_isDeserializing && value >= Warning)
                {
                    MessageBox.Show("Reference value has to be lesser than Warning value", "", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }

                _Reference = value;
                OnPropertyChanged(nameof(Reference));
            }
        }

        public decimal? Warning
        {
            get => _Warning;
            set
            {
                if (!_isDeserializing && value <= Reference)
                {
                    MessageBox.Show("Warning value has to be greater than Reference value", "", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }

                // Both neighbours are checked, so moving the whole range needs the right order:
                // from the defaults, raising all four to 2, 3, 4, 5 only works from Danger down,
                // because setting Reference to 2 first meets 2 >= Warning 0.2.
                if (!_isDeserializing && value >= Alarm)
                {
                    MessageBox.Show("Warning value has to be lesser than Alarm value", "", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }

                _Warning = value;
                OnPropertyChanged(nameof(Warning));
            }
        }

        public decimal? Alarm
        {
            get => _Alarm;
            set
            {
                if (!_isDeserializing && value <= Warning)
                {
                    MessageBox.Show("Alarm value has to be greater than Warning value", "", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }

                if (!_isDeserializing && value >= Danger)
                {
                    MessageBox.Show("Alarm value has to be lesser than Danger value", "", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }

                _Alarm = value;
                OnPropertyChanged(nameof(Alarm));
            }
        }

        public decimal? Danger
        {
            get => _Danger;
            set
            {
                if (!_isDeserializing && value <= Alarm)
                {
                    MessageBox.Show("Danger value has to be greater than Alarm value", "", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }

                _Danger = value;
                OnPropertyChanged(nameof(Danger));
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Raises PropertyChanged for all four values so bound views re-read them, for example
        /// after a refused set.
        /// </summary>
        public void RefreshAll()
        {
            OnPropertyChanged(nameof(Reference));
            OnPropertyChanged(nameof(Warning));
            OnPropertyChanged(nameof(Alarm));
            OnPropertyChanged(nameof(Danger));
        }

        #endregion Methods
    }

    /// <summary>
    /// Not a BaseModel: replacing a row raises no change notification.
    /// </summary>
    public class ManualEntry
    {
        /// <summary>
        /// File name without extension that the entry was loaded from; Persistance.LoadManualEntry
        /// sets it, otherwise it stays null.
        /// </summary>
        private string _LoadedFromFile;
        public string LoadedFromFile
        {
            get => _LoadedFromFile;
            set
            {
                _LoadedFromFile = value;
            }
        }

        /// <summary>
        /// MemberwiseClone copies the row references, so the copy and the original share the same
        /// ManualEntryRow objects.
        /// </summary>
        public ManualEntry Clone_ShallowCopy()
        {
            return (ManualEntry)this.MemberwiseClone();
        }

        /// <summary>
        /// Ignores this instance and works from GlobalVariables.Data.ManualEntry. Rows of checked
        /// indicators stay shared with the global model; rows of unchecked ones are replaced in the
        /// copy by fresh default rows, leaving the global model untouched. With only RMS and Band2
        /// checked, every other row in the result holds 0.1, 0.2, 0.4 and 1.0.
        /// </summary>
        public ManualEntry GetAdjustedModelBasedOnCheckBoxesSelection()
        {
            ManualEntry modelReturned = GlobalVariables.Data.ManualEntry.Clone_ShallowCopy();
            // Each row taken from this new instance is a fresh ManualEntryRow, so a replaced row
            // is shared with nothing else.
            ManualEntry modelWithDefaultvalues = new Models.ManualEntry();

            if (!GlobalVariables.Data.TimeIndicators.Velocity)
                modelReturned.OverallVelocity = modelWithDefaultvalues.OverallVelocity;
            if (!GlobalVariables.Data.TimeIndicators.RMS)
                modelReturned.RMS = modelWithDefaultvalues.RMS;
            if (!GlobalVariables.Data.TimeIndicators.Peak)
                modelReturned.Peak = modelWithDefaultvalues.Peak;
            if (!GlobalVariables.Data.TimeIndicators.CrestFactor)
                modelReturned.CrestFactor = modelWithDefaultvalues.CrestFactor;
            if (!GlobalVariables.Data.TimeIndicators.Kurtosis)
                modelReturned.Kurtosis = modelWithDefaultvalues.Kurtosis;
            if (!GlobalVariables.Data.BandIndicators.Band1)
                modelReturned.Band1 = modelWithDefaultvalues.Band1;
            if (!GlobalVariables.Data.BandIndicators.Band2)
                modelReturned.Band2 = modelWithDefaultvalues.Band2;
            if (!GlobalVariables.Data.BandIndicators.Band3)
                modelReturned.Band3 = modelWithDefaultvalues.Band3;
            if (!GlobalVariables.Data.BandIndicators.Band4)
                modelReturned.Band4 = modelWithDefaultvalues.Band4;
            if (!GlobalVariables.Data.BandIndicators.Band5)
                modelReturned.Band5 = modelWithDefaultvalues.Band5;
            if (!GlobalVariables.Data.BandIndicators.Band6)
                modelReturned.Band6 = modelWithDefaultvalues.Band6;

            return modelReturned;
        }

        public ManualEntryRow OverallVelocity { get; set; } = new ManualEntryRow();

        public ManualEntryRow Peak { get; set; } = new ManualEntryRow();

        public ManualEntryRow RMS { get; set; } = new ManualEntryRow();

        public ManualEntryRow Kurtosis { get; set; } = new ManualEntryRow();

        public ManualEntryRow CrestFactor { get; set; } = new ManualEntryRow();

        public ManualEntryRow Band1 { get; set; } = new ManualEntryRow();

        public ManualEntryRow Band2 { get; set; } = new ManualEntryRow();

        public ManualEntryRow Band3 { get; set; } = new ManualEntryRow();
        public ManualEntryRow Band4 { get; set; } = new ManualEntryRow();
        public ManualEntryRow Band5 { get; set; } = new ManualEntryRow();
        public ManualEntryRow Band6 { get; set; } = new ManualEntryRow();
    }
}
