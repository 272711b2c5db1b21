// Stand-in for Betavib.MVVM.BaseModel, which can't be had here: only the members that SAM calls.
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Betavib.MVVM
{
    /// <summary>
    /// Base of the models: property change notification, and a flag that is true while
    /// Newtonsoft.Json deserializes the object.
    /// </summary>
    public class BaseModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected bool _isDeserializing = false;

        public void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        [OnDeserializing]
        private void OnDeserializing(StreamingContext context)
        {
            _isDeserializing = true;
        }

        [OnDeserialized]
        private void OnDeserialized(StreamingContext context)
        {
            _isDeserializing = false;
        }
    }
}
