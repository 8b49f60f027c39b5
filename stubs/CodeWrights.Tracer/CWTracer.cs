// Stands in for: CodeWrights.Tracer (CWTracer), the framework's trace writer. The framework
// enables tracing with a configuration file shipped beside a DTM; none ships with this project,
// so tracing stays off and nothing is written.
using System;

namespace CodeWrights.Tracer
{
    [Flags]
    public enum TRACE_MODULE
    {
        DTM = 1 << 0,
        DDBase = 1 << 1,
        DT_DIALOG = 1 << 2,
        TRC_MOD_COPA_DDC = 1 << 3,
    }

    public enum TRACE_LEVEL
    {
        ERROR,
        HIGH,
        INFORMATION,
        TRC_LEV_TRANSIT,
    }

    public class CWTracer
    {
        /// <summary>True when a trace configuration enables tracing (none ships: false).</summary>
        public bool IsEnabled { get { return false; } }

        /// <summary>Takes the trace configuration file of <paramref name="name"/>; none ships.</summary>
        public void Initialize(string name, string configFile)
        {
        }

        public void Trace(TRACE_MODULE module, TRACE_LEVEL level, string text)
        {
        }

        public void Error(TRACE_MODULE module, TRACE_LEVEL level, string text)
        {
        }

        public void Exception(TRACE_MODULE module, Exception ex)
        {
        }

        public void Exception(TRACE_MODULE module, string text, Exception ex)
        {
        }
    }
}
