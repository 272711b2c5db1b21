/*
 * Application settings bound to the UI. Changing TreeViewOpenOneLevelAtTheTime writes the settings
 * file at once and raises RefreshTreeView with null sender and arguments; the UseTriggers setter
 * only notifies and writes nothing.
 */
using Betavib.MVVM;
using System;

namespace SAM.Models
{
    class Settings : BaseModel
    {
        public event EventHandler RefreshTreeView;
        /// <summary>
        /// Public, so Json.NET also writes these fields next to their properties.
        /// </summary>
        public bool _TreeViewOpenOneLevelAtTheTime = false;

        public bool _UseTriggers = false;

        public bool TreeViewOpenOneLevelAtTheTime
        {
            get => _TreeViewOpenOneLevelAtTheTime;
            set
            {
                _TreeViewOpenOneLevelAtTheTime = value;
                OnPropertyChanged(nameof(TreeViewOpenOneLevelAtTheTime));

                new Services.Persistance().SaveSettings();

                OnRefreshTreeView();
            }
        }

        public bool UseTriggers
        {
            get => _UseTriggers;
            set
            {
                _UseTriggers = value;
                OnPropertyChanged(nameof(UseTriggers));
            }
        }

        private void OnRefreshTreeView()
        {
            RefreshTreeView?.Invoke(null, null);
        }
    }
}
