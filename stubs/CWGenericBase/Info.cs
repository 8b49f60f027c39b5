// Stands in for: CWGenericBase.InformationInfo and ParameterInfo, the DTM information (its device
// types) and the DTM parameters that a DTM fills and the frame reads as XML.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using CodeWrights.BaseDefinitions;

namespace CWGenericBase
{
    public class InformationInfo
    {
        private readonly List<DeviceTypeInfo> _deviceTypes = new List<DeviceTypeInfo>();
        private DeviceTypeInfo _dtm;

        public void Initialize(string strName, string strVendor, DTMACCESS access, string strVersion, DateTime date)
        {
            _dtm = new DeviceTypeInfo(strName, strVendor, "", "", "", access, strVersion, date);
        }

        public void AddDeviceType(DeviceTypeInfo deviceType)
        {
            _deviceTypes.Add(deviceType);
        }

        internal string ToXml()
        {
            StringWriter s = new StringWriter();
            using (XmlWriter w = XmlWriter.Create(s))
            {
                w.WriteStartElement("DtmInformation");
                if (_dtm != null)
                    _dtm.WriteXml(w);
                w.WriteStartElement("DeviceTypes");
                foreach (DeviceTypeInfo d in _deviceTypes)
                    d.WriteXml(w);
                w.WriteEndElement();
                w.WriteEndElement();
            }
            return s.ToString();
        }
    }

    public class ParameterInfo
    {
        private readonly CWBaseDTM _dtm;
        private DeviceTypeInfo _info;

        internal ParameterInfo(CWBaseDTM dtm)
        {
            _dtm = dtm;
        }

        /// <summary>The bus the DTM's device is on.</summary>
        public object BusInformation { get; set; }

        public void Initialize(string strName, string strVendor, DTMACCESS access, string strVersion, DateTime date)
        {
            _info = new DeviceTypeInfo(strName, strVendor, "", "", "", access, strVersion, date);
        }

        /// <summary>The languages found in the DTM's data folder; true when one was found.</summary>
        public bool AddLanguages()
        {
            return _info.AddLanguages(_dtm.DtmDataPath);
        }

        public void AddLanguage(LANGUAGE_ID language)
        {
            _info.AddLanguage(language);
        }

        public void AddBusCategory(BUSCATEGORIES category, COMMTYPE commType)
        {
            _info.AddBusCategory(category, commType);
        }

        internal string ToXml()
        {
            StringWriter s = new StringWriter();
            using (XmlWriter w = XmlWriter.Create(s))
            {
                w.WriteStartElement("DtmParameters");
                if (BusInformation != null)
                    w.WriteAttributeString("bus", BusInformation.GetType().Name);
                if (_info != null)
                    _info.WriteXml(w);
                w.WriteEndElement();
            }
            return s.ToString();
        }
    }
}
