/*
 * Carries one result of the unit: what happened, the data map it brought and, for progress, the
 * stage and percentage.
 */
using System;

namespace CyraTro.Core
{
    public class JalvariaEventArgs : EventArgs
    {
        public EventTypes EventType;
        public DataMapObject m_map;
        public ProgressReportClass ProgressReport = new ProgressReportClass();
    }
}
