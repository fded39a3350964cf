/*
 * The outcome of an update check: whether it was for the program ("SW") or the firmware ("FW"),
 * whether a newer version is offered, and the error message when the check failed.
 */
using System;

namespace CyraTro.Updater
{
    public class UpdaterEventArgs : EventArgs
    {
        private string m_updateType;
        private bool m_newAvailable;
        private string m_message;

        public UpdaterEventArgs(string updateType, bool newAvailable, string message)
        {
            m_updateType = updateType;
            m_newAvailable = newAvailable;
            m_message = message;
        }

        public string GetUpdateType()
        {
            return m_updateType;
        }

        public bool IsNewAvailable()
        {
            return m_newAvailable;
        }

        public string GetMessage()
        {
            return m_message;
        }
    }
}
