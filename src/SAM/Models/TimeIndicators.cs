/*
 * Five bindable flags: Velocity, RMS, Peak, CrestFactor and Kurtosis. Each setter stores the
 * value, raises PropertyChanged for that flag and then CheckChanged, even when nothing changed;
 * ManualEntry reads these flags to keep or reset the matching threshold rows.
 */
using Betavib.MVVM;

namespace SAM.Models
{
    public class TimeIndicators : BaseModel
    {
        /// <summary>
        /// The event has no arguments, so a handler must read the flags itself.
        /// </summary>
        public delegate void CheckChangedEvent();

        public event CheckChangedEvent CheckChanged;

        private bool _Velocity = false;
        private bool _RMS = false;
        private bool _Peak = false;
        private bool _CrestFactor = false;
        private bool _Kurtosis = false;

        /// <summary>
        /// Public, so CheckChanged can be raised without changing a flag.
        /// </summary>
        public void OnCheckChanged()
        {
            CheckChanged?.Invoke();
        }

        public bool Velocity
        {
            get => _Velocity;
            set
            {
                _Velocity = value;
                OnPropertyChanged(nameof(Velocity));
                OnCheckChanged();
            }
        }

        public bool RMS
        {
            get => _RMS;
            set
            {
                _RMS = value;
                OnPropertyChanged(nameof(RMS));
                OnCheckChanged();
            }
        }

        public bool Peak
        {
            get => _Peak;
            set
            {
                _Peak = value;
                OnPropertyChanged(nameof(Peak));
                OnCheckChanged();
            }
        }

        public bool CrestFactor
        {
            get => _CrestFactor;
            set
            {
                _CrestFactor = value;
                OnPropertyChanged(nameof(CrestFactor));
                OnCheckChanged();
            }
        }

        public bool Kurtosis
        {
            get => _Kurtosis;
            set
            {
                _Kurtosis = value;
                OnPropertyChanged(nameof(Kurtosis));
                OnCheckChanged();
            }
        }

        /// <summary>
        /// Counts the true flags, 0 to 5; with Velocity, RMS and Kurtosis set it returns 3.
        /// </summary>
        internal int NumberOfOptionsSelected
        {
            get => (CrestFactor ? 1 : 0) + (Kurtosis ? 1 : 0) + (Peak ? 1 : 0) + (RMS ? 1 : 0) + (Velocity ? 1 : 0);
        }
    }
}
