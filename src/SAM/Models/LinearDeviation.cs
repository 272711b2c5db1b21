/*
 * Bindable holder for one set of deviation settings: an ApplyTo text, an optional date range, two
 * sensitivities, three optional thresholds and the nullable NFirstValue and NLastValue. Every
 * setter stores the value as given and raises PropertyChanged; unlike ManualEntryRow, no range or
 * order between the values is checked here. StandarDeviation inherits all of it.
 */
using Betavib.MVVM;
using System;

namespace SAM.Models
{
    public class LinearDeviation : BaseModel
    {
        private string _ApplyTo;
        /// <summary>
        /// Nullable dates: null leaves that end of the range unset.
        /// </summary>
        private DateTime? _ApplyTo_DateFrom;
        private DateTime? _ApplyTo_DateTo;
        /// <summary>
        /// Non-nullable, so both sensitivities start at 0 rather than null.
        /// </summary>
        private decimal _HighestSensitivity;
        private decimal _LowestSensitivity;
        /// <summary>
        /// Null means the threshold has no value; a new instance starts with all three null.
        /// </summary>
        private decimal? _Warning;
        private decimal? _Alarm;
        private decimal? _Danger;
        /// <summary>
        /// Both start null and accept any int, including zero or negative values.
        /// </summary>
        private int? _NFirstValue;
        private int? _NLastValue;

        /// <summary>
        /// Free text; nothing in this class gives it a meaning or checks it.
        /// </summary>
        public string ApplyTo
        {
            get => _ApplyTo;
            set
            {
                _ApplyTo = value;
                OnPropertyChanged(nameof(ApplyTo));
            }
        }

        public DateTime? ApplyTo_DateFrom
        {
            get => _ApplyTo_DateFrom;
            set
            {
                _ApplyTo_DateFrom = value;
                OnPropertyChanged(nameof(ApplyTo_DateFrom));
            }
        }

        public DateTime? ApplyTo_DateTo
        {
            get => _ApplyTo_DateTo;
            set
            {
                _ApplyTo_DateTo = value;
                OnPropertyChanged(nameof(ApplyTo_DateTo));
            }
        }

        public decimal HighestSensitivity
        {
            get => _HighestSensitivity;
            set
            {
                _HighestSensitivity = value;
                OnPropertyChanged(nameof(HighestSensitivity));
            }
        }

        public decimal LowestSensitivity
        {
            get => _LowestSensitivity;
            set
            {
                _LowestSensitivity = value;
                OnPropertyChanged(nameof(LowestSensitivity));
            }
        }

        public decimal? Warning
        {
            get => _Warning;
            set
            {
                _Warning = value;
                OnPropertyChanged(nameof(Warning));
            }
        }

        public decimal? Alarm
        {
            get => _Alarm;
            set
            {
                _Alarm = value;
                OnPropertyChanged(nameof(Alarm));
            }
        }

        public decimal? Danger
        {
            get => _Danger;
            set
            {
                _Danger = value;
                OnPropertyChanged(nameof(Danger));
            }
        }

        public int? NFirstValue
        {
            get => _NFirstValue;
            set
            {
                _NFirstValue = value;
                OnPropertyChanged(nameof(NFirstValue));
            }
        }

        public int? NLastValue
        {
            get => _NLastValue;
            set
            {
                _NLastValue = value;
                OnPropertyChanged(nameof(NLastValue));
            }
        }
    }
}
