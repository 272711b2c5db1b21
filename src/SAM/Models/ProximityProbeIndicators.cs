/*
 * One bindable flag, Peak, whose setter stores the value and raises PropertyChanged and then
 * CheckChanged on every set, even when the value is unchanged.
 */
using Betavib.MVVM;

namespace SAM.Models
{
    public class ProximityProbeIndicators : BaseModel
    {
        public delegate void CheckChangedEvent();

        public event CheckChangedEvent CheckChanged;

        private bool _Peak = false;

        public void OnCheckChanged()
        {
            CheckChanged?.Invoke();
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
    }
}
