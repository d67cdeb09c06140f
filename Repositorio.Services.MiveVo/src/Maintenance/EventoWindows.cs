using System.Diagnostics;

namespace Repositorio.Services.Maintenance
{
    /// <summary>
    /// Writes entries to the Windows event log. It is the last place errors go, so a failure here
    /// is dropped instead of thrown.
    /// </summary>
    public static class EventoWindows
    {
        /// <summary>
        /// Creates the source under the log when it does not exist yet, then writes the entry.
        /// </summary>
        public static void GravarEvento(string log, string fonte, string mensagem, EventLogEntryType tipo)
        {
            try
            {
                if (!EventLog.SourceExists(fonte))
                {
                    EventLog.CreateEventSource(fonte, log);
                }

                EventLog.WriteEntry(fonte, mensagem, tipo);
            }
            catch
            {
            }
        }
    }
}
