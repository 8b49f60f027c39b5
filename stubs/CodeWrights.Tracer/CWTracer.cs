// Stands in for: CodeWrights.Tracer (CWTracer), the framework's trace writer. It writes trace lines
// to a file when its configuration file enables them. The configuration file is XML:
//   <Trace enabled="true" file="trace.log" modules="FFFFFFFF" />
// file: the trace file (relative to the configuration file's folder); modules: hex mask of the
// TRACE_MODULE bits traced (default all). Without the file, or with enabled="false", nothing is written.
using System;
using System.Globalization;
using System.IO;
using System.Xml;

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
        private readonly object _lock = new object();
        private string _name = "";
        private string _file;
        private uint _modules = 0xFFFFFFFF;

        /// <summary>True when the configuration enables tracing.</summary>
        public bool IsEnabled { get { return _file != null; } }

        /// <summary>Reads the configuration file; <paramref name="name"/> prefixes each trace line.</summary>
        public void Initialize(string name, string configFile)
        {
            _name = name;
            _file = null;
            if (!File.Exists(configFile))
                return;
            XmlDocument doc = new XmlDocument();
            doc.Load(configFile);
            XmlElement cfg = doc.DocumentElement;
            if (cfg.GetAttribute("enabled").ToLowerInvariant() != "true")
                return;
            string modules = cfg.GetAttribute("modules");
            if (modules.Length > 0)
                _modules = uint.Parse(modules, NumberStyles.HexNumber);
            string file = cfg.GetAttribute("file");
            if (file.Length == 0)
                file = name + ".trace.log";
            _file = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(configFile)), file);
        }

        public void Trace(TRACE_MODULE module, TRACE_LEVEL level, string text)
        {
            Write(module, level.ToString(), text);
        }

        public void Error(TRACE_MODULE module, TRACE_LEVEL level, string text)
        {
            Write(module, "ERROR/" + level, text);
        }

        public void Exception(TRACE_MODULE module, Exception ex)
        {
            Write(module, "EXCEPTION", ex.ToString());
        }

        public void Exception(TRACE_MODULE module, string text, Exception ex)
        {
            Write(module, "EXCEPTION", text + " " + ex);
        }

        private void Write(TRACE_MODULE module, string level, string text)
        {
            if (_file == null || ((uint)module & _modules) == 0)
                return;
            string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " [" + _name + "] " + module + " " + level + ": " + text;
            lock (_lock)
                File.AppendAllText(_file, line + Environment.NewLine);
        }
    }
}
