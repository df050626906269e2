/*
 * Holds the display state of one host (a name, an edit count and a speaking flag) and raises
 * PropertyChanged each time one is set, so bound views can refresh. The EditCount and IsSpeaking
 * getters return display strings chosen by the string under "appName" in Command. For app names
 * starting with "udtalk_ios" or "udtalk_android" the count shows as empty and speaking as
 * "ON"/"OFF"; for other app names the count shows as a number and speaking as empty. Command must
 * hold a string "appName" before either getter is read.
 */
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.ComponentModel;
using System.Security.RightsManagement;

namespace UDTalk
{
    public class HostInfo : INotifyPropertyChanged
    {
        public Dictionary<string, object> Command;

        private string _name;
        public string Name
        {
            get
            {
                // A null or empty name is shown as "_", so the display never gets a blank name.
                if (!string.IsNullOrEmpty(_name))
                {
                    return _name;
                }
                else
                {
                    return "_";
                }
            }
            set
            {
                _name = value;
                OnPropertyChanged();
            }
        }

        private int _editCount = 0;

        /// <summary>
        /// Typed object so the getter can hand back a display string while the setter stores an
        /// int; setting anything that is not a boxed int throws InvalidCastException.
        /// </summary>
        public object EditCount
        {
            get
            {
                string app = Command["appName"] as string;
                if (app.StartsWith("udtalk_ios") || app.StartsWith("udtalk_android"))
                {
                    return "";
                }
                return _editCount.ToString();
            }
            set
            {
                _editCount = (int)value;
                OnPropertyChanged();
            }
        }

        private bool _isSpeaking = false;

        /// <summary>
        /// Same pattern as EditCount: set with a boxed bool, read back as "ON", "OFF" or an empty
        /// string.
        /// </summary>
        public object IsSpeaking
        {
            get
            {
                string app = Command["appName"] as string;
                if (app.StartsWith("udtalk_ios") || app.StartsWith("udtalk_android"))
                {
                    if (!_isSpeaking) { return "OFF"; }
                    else { return "ON"; }
                }
                return "";
            }
            set
            {
                _isSpeaking = (bool)value;
                OnPropertyChanged();
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The setters call this with no argument, so listeners get a null property name, which by
        /// the INotifyPropertyChanged convention means every property may have changed.
        /// </summary>
        public void OnPropertyChanged(string name = null)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
