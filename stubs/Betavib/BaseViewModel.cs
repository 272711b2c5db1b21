// Stand-in for Betavib.MVVM.BaseViewModel, which can't be had here: only the members that SAM calls.
namespace Betavib.MVVM
{
    /// <summary>
    /// Base of the view models. The views set OnePercentHeightInPixels when they are resized.
    /// </summary>
    public class BaseViewModel : BaseModel
    {
        private double _OnePercentHeightInPixels;
        public double OnePercentHeightInPixels
        {
            get => _OnePercentHeightInPixels;
            set
            {
                _OnePercentHeightInPixels = value;
                OnPropertyChanged(nameof(OnePercentHeightInPixels));
            }
        }
    }
}
