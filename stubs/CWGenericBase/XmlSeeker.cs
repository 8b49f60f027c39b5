// Stands in for: CWApplicationHandler.XmlSeeker, the framework's XPath lookup in an XML text.
using System.Xml;

namespace CWApplicationHandler
{
    public class XmlSeeker
    {
        private readonly XmlDocument _doc = new XmlDocument();

        public XmlSeeker(string strXml)
        {
            _doc.LoadXml(strXml);
        }

        public XmlNode SelectSingleNode(string strXPath)
        {
            return _doc.SelectSingleNode(strXPath);
        }
    }
}
