using System.Collections.Generic;
using System.IO;
using System.Xml;
using CWGenericBase;

namespace XPComponent.DDSDK1Manager
{
    /// <summary>
    /// Structure resources of the device type, read from the SDK configuration (SDKConf.xml) in its
    /// data path: the scopes are the modules that stand for a DTM function (the standard modules),
    /// each showing the menu tree of the configuration. A menu element row is {name, "MENU", module
    /// bound to the menu or ""}; the elements of the scope itself are its root menus.
    /// </summary>
    public class SDKResourceManager : IPacResource
    {
        private const string c_strSDKConfName = "SDKConf.xml";

        private readonly Dictionary<int, string> _Scopes = new Dictionary<int, string>();
        private readonly XmlElement _Menus = null;

        public SDKResourceManager(string strDataPath)
        {
            string strFile = Path.Combine(strDataPath, c_strSDKConfName);
            if (!File.Exists(strFile))
                return;
            XmlDocument doc = new XmlDocument();
            doc.Load(strFile);
            foreach (XmlElement module in doc.SelectNodes("/SDKConfiguration/Modules/Module[@FunctionId]"))
                _Scopes[int.Parse(module.GetAttribute("FunctionId"))] = module.GetAttribute("Name");
            _Menus = doc.SelectSingleNode("/SDKConfiguration/Menus") as XmlElement;
        }

        public string[] GetRootMenus(string strScope)
        {
            if (_Menus == null || !_Scopes.ContainsValue(strScope))
                return null;
            List<string> menus = new List<string>();
            foreach (XmlElement menu in _Menus.SelectNodes("Menu"))
                menus.Add(menu.GetAttribute("Name"));
            return menus.ToArray();
        }

        public string[,] GetMenuElements(string strScope, string strMenuName)
        {
            if (_Menus == null || !_Scopes.ContainsValue(strScope))
                return null;
            // the scope itself is the root of the tree: its elements are the root menus
            XmlElement parent = strMenuName == strScope ? _Menus : null;
            foreach (XmlElement menu in _Menus.SelectNodes(".//Menu"))
                if (menu.GetAttribute("Name") == strMenuName)
                    parent = menu;
            if (parent == null)
                return null;
            XmlNodeList children = parent.SelectNodes("Menu");
            string[,] elements = new string[children.Count, 3];
            for (int i = 0; i < children.Count; i++)
            {
                XmlElement child = (XmlElement)children[i];
                elements[i, 0] = child.GetAttribute("Name");
                elements[i, 1] = "MENU";
                elements[i, 2] = child.GetAttribute("Module");
            }
            return elements;
        }

        /// <summary>no enumeration resources: null</summary>
        public int[] GetEnumItems(string strObjectName)
        {
            return null;
        }

        /// <summary>the scope (standard module) that documents the function; "" for none</summary>
        public string GetPrintModuleReference(int FunctionID)
        {
            string strScope;
            return _Scopes.TryGetValue(FunctionID, out strScope) ? strScope : string.Empty;
        }
    }
}
