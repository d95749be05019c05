using System;
using Microsoft.Win32;

namespace EvnoVex.Classes
{
    /// <summary>
    /// Values shared by the SMS program and AutoSms, kept under one key of the current user. The key
    /// name has no 'I', so its lower-case form is the same in every culture.
    /// </summary>
    public class ModifyRegistry
    {
        private string subKey = "SOFTWARE\\EvnoVex";

        public string Read(string KeyName)
        {
            using (RegistryKey sk = Registry.CurrentUser.OpenSubKey(subKey))
            {
                if (sk == null)
                    return null;
                object value = sk.GetValue(KeyName);
                return value == null ? null : value.ToString();
            }
        }

        public bool Write(string KeyName, object Value)
        {
            using (RegistryKey sk = Registry.CurrentUser.CreateSubKey(subKey))
            {
                sk.SetValue(KeyName, Value);
                return true;
            }
        }

        public bool DeleteKey(string KeyName)
        {
            using (RegistryKey sk = Registry.CurrentUser.OpenSubKey(subKey, true))
            {
                if (sk != null && sk.GetValue(KeyName) != null)
                    sk.DeleteValue(KeyName);
                return true;
            }
        }
    }
}
