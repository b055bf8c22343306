using Microsoft.Win32;
using System;
using System.Security.Principal;
using System.Management;

namespace BrataVan.Helpers
{
    /// <summary>
    /// Reads, writes and optionally watches one string value under a registry subkey, raising
    /// RegistryValueChanged when it changes.
    /// </summary>
    class RegistryHelper
    {
        public delegate void RegistryValueChangedHandler(string path, string valueName, string value);
        public event RegistryValueChangedHandler RegistryValueChanged;

        string _hive = "";
        string _subkey = "";

        string _path = "";
        string _valueKeyName = "";
        ManagementEventWatcher _watcher = null;

        /// <summary>
        /// Creates an helper to a registry value in a subkey 
        /// </summary>
        /// <param name="valueKeyName">the name of the registry value</param>
        /// <param name="fireEventIfValueChanges">Enables only of the registry value can be changed by the current user</param>
        /// <param name="hive">Enum options are: HKEY_USERS, HKEY_CURRENT_CONFIG, HKEY_LOCAL_MACHINE, HKEY_CLASSES_ROOT (default = HKEY_USERS)</param>
        /// <param name="subKey">The name of the subkey (default = Betavib)</param>
        public RegistryHelper(string valueKeyName, bool fireEventIfValueChanges, string hive = "HKEY_USERS", string subKey = "Betavib")
        {
            _hive = hive;
            _subkey = subKey;
            _valueKeyName = valueKeyName;

            // Under HKEY_USERS the path goes through the current user's own hive,
            // HKEY_CURRENT_USER, so each account gets its own value.
            if (hive == "HKEY_USERS")
                _path = "HKEY_CURRENT_USER\\" + subKey;
            else
                _path = hive + "\\" + subKey;

            if (fireEventIfValueChanges)
                FireEventIfValueChanges();
        }

        public void SetValue(string value)
        {
            Registry.SetValue(_path, _valueKeyName, value);
        }

        public string GetValue()
        {
            // A missing key yields null and a missing value yields the empty default, so callers
            // always get a string, never null.
            string result = Registry.GetValue(_path, _valueKeyName, "")?.ToString();
            return result ?? "";
        }

        /// <summary>
        /// Any failure while building or starting the watcher is swallowed, leaving the helper
        /// usable for get and set but silent on changes.
        /// </summary>
        public void FireEventIfValueChanges()
        {
            try
            {
                WindowsIdentity identity = WindowsIdentity.GetCurrent();
                // WQL needs backslashes and quotes escaped, and KeyPath excludes the hive, so under
                // HKEY_USERS the SID is placed directly before the subkey, and under another hive
                // the subkey stands alone.
                string path = string.Format("SELECT * FROM RegistryValueChangeEvent WHERE Hive='{0}' AND KeyPath='{1}{2}' AND ValueName='{3}'", _hive, _hive == "HKEY_USERS" ? identity.User.Value + "\\\\" : "", _subkey.Replace("\\", "\\\\").Replace("'", "\\'"), _valueKeyName.Replace("\\", "\\\\").Replace("'", "\\'"));
                WqlEventQuery query = new WqlEventQuery(path);

                _watcher = new ManagementEventWatcher(query);
                _watcher.EventArrived += new EventArrivedEventHandler(_watcher_EventArrived);

                _watcher.Start();
            }
            catch (System.Exception)
            {
                if (_watcher != null)
                {
                    _watcher.Stop();
                }
            }
        }

        /// <summary>
        /// WMI raises this on a background thread, and the value is read again here because the
        /// event carries no new value.
        /// </summary>
        void _watcher_EventArrived(object sender, EventArrivedEventArgs e)
        {
            if (RegistryValueChanged != null)
                RegistryValueChanged(_path, _valueKeyName, GetValue());
        }
    }
}
