/*
 * Six bindable flags, one per band. Every setter stores the value, raises PropertyChanged for that
 * flag and then CheckChanged, even when the value is unchanged, so a listener can recount at once
 * with NumberOfOptionsSelected.
 */
using Betavib.MVVM;

namespace SAM.Models
{
    public class BandIndicators : BaseModel
    {
        /// <summary>
        /// CheckChanged carries no arguments; listeners must read the flags to learn the new state.
        /// </summary>
        public delegate void CheckChangedEvent();

        public event CheckChangedEvent CheckChanged;

        private bool _Band1 = false;

        private bool _Band2 = false;

        private bool _Band3 = false;

        private bool _Band4 = false;
        private bool _Band5 = false;
        private bool _Band6 = false;

        /// <summary>
        /// Public, so callers can raise CheckChanged without changing any flag.
        /// </summary>
        public void OnCheckChanged()
        {
            CheckChanged?.Invoke();
        }

        public bool Band1
        {
            get => _Band1;
            set
            {
                _Band1 = value;
                OnPropertyChanged(nameof(Band1));
                OnCheckChanged();
            }
        }

        public bool Band2
        {
            get => _Band2;
            set
            {
                _Band2 = value;
                OnPropertyChanged(nameof(Band2));
                OnCheckChanged();
            }
        }

        public bool Band3
        {
            get => _Band3;
            set
            {
                _Band3 = value;
                OnPropertyChanged(nameof(Band3));
                OnCheckChanged();
            }
        }

        public bool Band4
        {
            get => _Band4;
            set
            {
                _Band4 = value;
                OnPropertyChanged(nameof(Band4));
                OnCheckChanged();
            }
        }

        public bool Band5
        {
            get => _Band5;
            set
            {
                _Band5 = value;
                OnPropertyChanged(nameof(Band5));
                OnCheckChanged();
            }
        }

        public bool Band6
        {
            get => _Band6;
            set
            {
                _Band6 = value;
                OnPropertyChanged(nameof(Band6));
                OnCheckChanged();
            }
        }

        /// <summary>
        /// Counts the flags that are true, from 0 to 6; with Band1 and Band4 set it returns 2.
        /// </summary>
        internal int NumberOfOptionsSelected
        {
            get => (Band1 ? 1 : 0) + (Band2 ? 1 : 0) + (Band3 ? 1 : 0) + (Band4 ? 1 : 0) + (Band5 ? 1 : 0) + (Band6 ? 1 : 0);
        }
    }
}
