using System;
using System.IO;
using System.Xml;

namespace XPComponent.DDSDK1Manager
{
    /// <summary>
    /// One audit trail entry of a module: a variable changed (key, menu, display text, old and new
    /// value) or a function run (key, menu, display text), with the time it was reported.
    /// </summary>
    internal class SDKAuditTrailData
    {
        private readonly bool _bIsVariable;
        private readonly string _strKey;
        private readonly string _strMenuKey;
        private readonly string _strDisplay;
        private readonly string _strFromValue;
        private readonly string _strToValue;
        private readonly DateTime _Time = DateTime.Now;

        /// <summary>a variable changed from one value to another</summary>
        internal SDKAuditTrailData(string strVarKey, string strMenuKey, string strDisplay, string strFromValue, string strToValue)
        {
            _bIsVariable = true;
            _strKey = strVarKey;
            _strMenuKey = strMenuKey;
            _strDisplay = strDisplay;
            _strFromValue = strFromValue;
            _strToValue = strToValue;
        }

        /// <summary>a function was run</summary>
        internal SDKAuditTrailData(string strFuncKey, string strMenuKey, string strDisplay)
        {
            _bIsVariable = false;
            _strKey = strFuncKey;
            _strMenuKey = strMenuKey;
            _strDisplay = strDisplay;
        }

        /// <summary>
        /// The entry as XML, e.g. &lt;AuditTrailEvent type="variable" time="..." key="..." menu="..."
        /// display="..." from="..." to="..."/&gt;.
        /// </summary>
        internal string ToXml(string strDeviceName)
        {
            StringWriter s = new StringWriter();
            using (XmlWriter w = XmlWriter.Create(s, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                w.WriteStartElement("AuditTrailEvent");
                w.WriteAttributeString("type", _bIsVariable ? "variable" : "function");
                w.WriteAttributeString("time", _Time.ToString("s"));
                w.WriteAttributeString("device", strDeviceName ?? "");
                w.WriteAttributeString("key", _strKey ?? "");
                w.WriteAttributeString("menu", _strMenuKey ?? "");
                w.WriteAttributeString("display", _strDisplay ?? "");
                if (_bIsVariable)
                {
                    w.WriteAttributeString("from", _strFromValue ?? "");
                    w.WriteAttributeString("to", _strToValue ?? "");
                }
                w.WriteEndElement();
            }
            return s.ToString();
        }
    }
}
