// Stands in for: CodeWrights.BaseDefinitions.DeviceTypeInfo, the description of one device type
// that a DTM reports in its information (and holds as its own device type).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml;

namespace CodeWrights.BaseDefinitions
{
    public class DeviceTypeInfo
    {
        private string _name, _vendor, _manufacturerId, _deviceTypeId, _subDeviceType, _version;
        private string _deviceTypeRev = "", _ddRev = "";
        private CLASSIFICATION _classification = (CLASSIFICATION)(-1);
        private DTMACCESS _access;
        private DateTime _date;
        private string _iconPath;
        private readonly List<string> _gsdFiles = new List<string>();
        private readonly List<LANGUAGE_ID> _languages = new List<LANGUAGE_ID>();
        private readonly List<KeyValuePair<BUSCATEGORIES, COMMTYPE>> _busCategories = new List<KeyValuePair<BUSCATEGORIES, COMMTYPE>>();

        public DeviceTypeInfo(string name, string vendor, string manufacturerId, CLASSIFICATION classification,
            string deviceTypeId, string subDeviceType, DTMACCESS access, string version, DateTime compileDate)
            : this(name, vendor, manufacturerId, deviceTypeId, subDeviceType, access, version, compileDate)
        {
            _classification = classification;
        }

        public DeviceTypeInfo(string name, string vendor, string manufacturerId, string deviceTypeId,
            string subDeviceType, DTMACCESS access, string version, DateTime compileDate)
        {
            _name = name;
            _vendor = vendor;
            _manufacturerId = manufacturerId ?? "";
            _deviceTypeId = deviceTypeId ?? "";
            _subDeviceType = subDeviceType;
            _access = access;
            _version = version;
            _date = compileDate;
        }

        public string Information { get; set; }

        public string DeviceTypeName { get { return _name; } }
        public string DeviceTypeVendor { get { return _vendor; } }

        public string ManufacturerId { get { return _manufacturerId; } }
        public string SetManufacturerId { set { _manufacturerId = value; } }
        public string DeviceTypeId { get { return _deviceTypeId; } }
        public string SetDeviceTypeId { set { _deviceTypeId = value; } }
        public string DeviceTypeRev { get { return _deviceTypeRev; } }
        public string SetDeviceTypeRev { set { _deviceTypeRev = value; } }
        public string DDRev { get { return _ddRev; } }
        public string SetDDRev { set { _ddRev = value; } }
        public CLASSIFICATION ClassificationId { get { return _classification; } }
        public CLASSIFICATION SetClassificationId { set { _classification = value; } }

        public void SetIcon(string path)
        {
            _iconPath = path;
        }

        /// <summary>Adds a device description file (identification data) of this device type.</summary>
        public void AddGSDFile(string path)
        {
            _gsdFiles.Add(path);
        }

        public void AddLanguage(LANGUAGE_ID language)
        {
            if (!_languages.Contains(language))
                _languages.Add(language);
        }

        /// <summary>
        /// Adds a language for each sub-folder of <paramref name="path"/> named after a culture
        /// ("de", "en-US", ...) that is one of LANGUAGE_ID; true when one was found.
        /// </summary>
        public bool AddLanguages(string path)
        {
            bool found = false;
            if (path == null || !Directory.Exists(path))
                return false;
            foreach (string dir in Directory.GetDirectories(path))
            {
                CultureInfo culture;
                try { culture = new CultureInfo(Path.GetFileName(dir)); }
                catch (ArgumentException) { continue; }
                foreach (LANGUAGE_ID id in Enum.GetValues(typeof(LANGUAGE_ID)))
                {
                    if (new CultureInfo((int)id).TwoLetterISOLanguageName == culture.TwoLetterISOLanguageName)
                    {
                        AddLanguage(id);
                        found = true;
                    }
                }
            }
            return found;
        }

        public void AddBusCategory(BUSCATEGORIES category, COMMTYPE commType)
        {
            _busCategories.Add(new KeyValuePair<BUSCATEGORIES, COMMTYPE>(category, commType));
        }

        /// <summary>Takes languages, bus categories and icon of the template where this has none.</summary>
        public void CopyDeviceTypeInfo(DeviceTypeInfo template)
        {
            if (_languages.Count == 0)
                _languages.AddRange(template._languages);
            CopyDeviceTypeInfo2(template);
        }

        /// <summary>Takes bus categories and icon of the template, keeping this type's own languages.</summary>
        public void CopyDeviceTypeInfo2(DeviceTypeInfo template)
        {
            if (_busCategories.Count == 0)
                _busCategories.AddRange(template._busCategories);
            if (_iconPath == null)
                _iconPath = template._iconPath;
        }

        /// <summary>Writes this device type as a DeviceType element.</summary>
        public void WriteXml(XmlWriter w)
        {
            w.WriteStartElement("DeviceType");
            w.WriteAttributeString("name", _name ?? "");
            w.WriteAttributeString("vendor", _vendor ?? "");
            w.WriteAttributeString("manufacturerId", _manufacturerId);
            w.WriteAttributeString("deviceTypeId", _deviceTypeId);
            w.WriteAttributeString("subDeviceType", _subDeviceType ?? "");
            w.WriteAttributeString("classificationId", ((int)_classification).ToString());
            w.WriteAttributeString("access", _access.ToString());
            w.WriteAttributeString("version", _version ?? "");
            w.WriteAttributeString("date", _date.ToString("yyyy-MM-dd"));
            if (Information != null)
                w.WriteAttributeString("information", Information);
            if (_iconPath != null)
                w.WriteAttributeString("icon", _iconPath);
            foreach (LANGUAGE_ID l in _languages)
                w.WriteElementString("Language", ((int)l).ToString());
            foreach (KeyValuePair<BUSCATEGORIES, COMMTYPE> b in _busCategories)
            {
                w.WriteStartElement("BusCategory");
                w.WriteAttributeString("category", b.Key.ToString());
                w.WriteAttributeString("commType", b.Value.ToString());
                w.WriteEndElement();
            }
            foreach (string f in _gsdFiles)
                w.WriteElementString("GSDFile", f);
            w.WriteEndElement();
        }
    }
}
