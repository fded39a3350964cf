/*
 * Reads and writes the program's settings as strings under one registry key. A value that is
 * missing is stored with its default, so every setting the program uses shows in the key.
 */
using Microsoft.Win32;

namespace CyraTro.Core
{
    public class RegistryManager
    {
        private RegistryKey m_key;

        public RegistryManager(RegistryKey key)
        {
            m_key = key;
        }

        public string GetValue(string name, string defaultValue)
        {
            object value = m_key.GetValue(name);
            if (value == null)
            {
                SetValue(name, defaultValue);
                return defaultValue;
            }
            return value.ToString();
        }

        public void SetValue(string name, string value)
        {
            m_key.SetValue(name, value);
        }
    }
}
