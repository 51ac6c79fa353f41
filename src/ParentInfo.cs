/*
 * Holds a shared edit-mode flag with two separate notifications. PropertyChanged fires when
 * onEdits actually changes value. EditModeChange fires only on explicit editModeChange calls and
 * passes on the caller's sender, so setting onEdits alone never raises it.
 */
using System;
using System.ComponentModel;

namespace MONITOR_PRIROVIA_DZ {
    /// <summary>
    /// Class for changing layouts in the window <see cref="Frm.Device"/>
    /// </summary>
    public class ParentInfo : INotifyPropertyChanged {
        protected bool _onEdits = false;

        public event PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void OnPropertyChanged(string name) {
            if (PropertyChanged != null) {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// Edit mode
        /// </summary>
        public bool onEdits { 
            get { return _onEdits; }
            // Assigning the current value is ignored, so repeated sets raise no PropertyChanged.
            set { if (value != _onEdits) { _onEdits = value; OnPropertyChanged("onEdits"); } } 
        }

        public event EventHandler EditModeChange;

        protected virtual void OnEditModeChange(object sender) {
            if (EditModeChange != null) EditModeChange(sender, EventArgs.Empty);
        }
        
        public void editModeChange(object sender) {
            OnEditModeChange(sender);
        }

    }
}
