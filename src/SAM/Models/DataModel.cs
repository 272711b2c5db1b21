/*
 * Groups the indicator choices, the manual-entry thresholds, both deviation settings and a text
 * view filter into one bindable model.
 */
using Betavib.MVVM;

namespace SAM.Models
{
    public class DataModel : BaseModel
    {
        private string _ViewFilter;
        public string ViewFilter
        {
            get => _ViewFilter;
            set
            {
                _ViewFilter = value;
                OnPropertyChanged(nameof(ViewFilter));
            }
        }

        /// <summary>
        /// Auto-properties raise no PropertyChanged when replaced, and handlers attached to an old
        /// instance stay with it; only ViewFilter and ManualEntry notify.
        /// </summary>
        public TimeIndicators TimeIndicators { get; set; } = new TimeIndicators();

        public BandIndicators BandIndicators { get; set; } = new BandIndicators();

        public ProximityProbeIndicators ProximityProbeIndicators { get; set; } = new ProximityProbeIndicators();

        private ManualEntry _ManualEntry = new ManualEntry();
        public ManualEntry ManualEntry
        {
            get => _ManualEntry;
            set
            {
                _ManualEntry = value;
                OnPropertyChanged(nameof(ManualEntry));
            }
        }

        public LinearDeviation LinearDeviation { get; set; } = new LinearDeviation();

        public StandarDeviation StandarDeviation { get; set; } = new StandarDeviation();
    }
}
