// Stands in for: CWGenericBase.CWDDBusinessObject (the DTM's business object over its device
// driver, the BOModule) and IBrowseModuleEvents. BrowseModule walks a module's menus, as the
// DTM's resources (its components' ICompResource) give them, and reports each variable with the
// value the device driver holds for it.
using System;
using System.Xml;
using CodeWrights.BaseDefinitions;
using DeviceDriverAccess;

namespace CWGenericBase
{
    /// <summary>Receives what BOModule.BrowseModule finds, in menu order.</summary>
    public interface IBrowseModuleEvents
    {
        void BeginBrowsing();
        void FoundRootMenus(string[] strRootMenus);
        void FoundVariable(string strVarId, string strVarLabel, string strVarDescription, string strValue, string strUnit);
        void EnterMenu(string strMenuId, string strMenuName, int iLevel);
        void FoundMethod(string strMethodId, string strMethodLabel, string strMethodDescription);
        void ExitMenu(string strMenuId, string strMenuName, int iLevel);
        void EndBrowsing();
    }

    public class CWDDBusinessObject : BaseComponent
    {

        private readonly Func<IDeviceDriver> _deviceDriver;

        /// <param name="deviceDriver">gives the DTM's device driver (loaded after the DTM is created)</param>
        public CWDDBusinessObject(Func<IDeviceDriver> deviceDriver)
        {
            _deviceDriver = deviceDriver;
        }

        /// <summary>
        /// Walks the menus of <paramref name="strModule"/>: each menu element row is {id, kind, ...}
        /// with kind "MENU", "METHOD" or "VAR"; variables carry the value of the data set
        /// (DATASET_FLASH: stored data, else the device's).
        /// </summary>
        public void BrowseModule(string strModule, DATASET dataSet, IBrowseModuleEvents events)
        {
            string[] roots = DTMModule.Resource.GetRootMenus(strModule);
            events.BeginBrowsing();
            events.FoundRootMenus(roots);
            foreach (string root in roots)
                BrowseMenu(strModule, root, 0, dataSet, events);
            events.EndBrowsing();
        }

        private void BrowseMenu(string strModule, string strMenu, int iLevel, DATASET dataSet, IBrowseModuleEvents events)
        {
            string strMenuLabel = Label(strModule, strMenu);
            events.EnterMenu(strMenu, strMenuLabel, iLevel);
            string[,] elements = DTMModule.Resource.GetMenuElements(strModule, strMenu);
            for (int i = 0; i < elements.GetLength(0); i++)
            {
                string id = elements[i, 0];
                string kind = elements[i, 1];
                string description = DTMModule.Resource.GetResourceDescription(strModule, id) ?? "";
                if (kind == "MENU")
                    BrowseMenu(strModule, id, iLevel + 1, dataSet, events);
                else if (kind == "METHOD")
                    events.FoundMethod(id, Label(strModule, id), description);
                else
                    events.FoundVariable(id, Label(strModule, id), description, Value(id, dataSet), "");
            }
            events.ExitMenu(strMenu, strMenuLabel, iLevel);
        }

        private string Label(string strModule, string id)
        {
            return DTMModule.Resource.GetResourceLabel(strModule, id) ?? id;
        }

        private string Value(string strVarId, DATASET dataSet)
        {
            IDeviceDriver driver = _deviceDriver();
            if (driver == null)
                return "";
            short tlo = driver.GetTLOId(strVarId);
            if (tlo == 0)
                return "";
            int attr = driver.GetTLOAttributeId(tlo, Types.eTLOAttributeIdx.attr_Variable_value);
            Types.tAttributeFlags attrFlags;
            Types.tParamFlags paramFlags;
            Types.IAttributeValueBase value = ((ISimpleObserve)driver).TriggerObserve(attr,
                dataSet == DATASET.DATASET_FLASH ? Types.eOnOfflineIdx.Offline : Types.eOnOfflineIdx.Online, out attrFlags, out paramFlags);
            Types.IAttrValueSingleValueBase single = value as Types.IAttrValueSingleValueBase;
            return single != null ? single.GetValueString() : (value != null ? value.ToString() : "");
        }
    }

    /// <summary>Writes what a browse finds as the documentation XML.</summary>
    internal class DocumentationWriter : IBrowseModuleEvents
    {
        private readonly XmlDocument _doc = new XmlDocument();
        private XmlElement _current;

        internal DocumentationWriter(string strDeviceName, string strModule, DATASET dataSet)
        {
            _current = _doc.CreateElement("DtmDocumentation");
            _current.SetAttribute("device", strDeviceName ?? "");
            _current.SetAttribute("module", strModule ?? "");
            _current.SetAttribute("dataSet", dataSet == DATASET.DATASET_FLASH ? "offline" : "online");
            _doc.AppendChild(_current);
        }

        internal string ToXml()
        {
            return _doc.OuterXml;
        }

        public void BeginBrowsing() { }
        public void FoundRootMenus(string[] strRootMenus) { }
        public void EndBrowsing() { }

        public void EnterMenu(string strMenuId, string strMenuName, int iLevel)
        {
            XmlElement menu = _doc.CreateElement("Menu");
            menu.SetAttribute("id", strMenuId);
            menu.SetAttribute("label", strMenuName);
            _current.AppendChild(menu);
            _current = menu;
        }

        public void ExitMenu(string strMenuId, string strMenuName, int iLevel)
        {
            _current = (XmlElement)_current.ParentNode;
        }

        public void FoundVariable(string strVarId, string strVarLabel, string strVarDescription, string strValue, string strUnit)
        {
            XmlElement v = _doc.CreateElement("Variable");
            v.SetAttribute("id", strVarId);
            v.SetAttribute("label", strVarLabel);
            v.SetAttribute("value", strValue);
            v.SetAttribute("unit", strUnit);
            _current.AppendChild(v);
        }

        public void FoundMethod(string strMethodId, string strMethodLabel, string strMethodDescription)
        {
            XmlElement m = _doc.CreateElement("Method");
            m.SetAttribute("id", strMethodId);
            m.SetAttribute("label", strMethodLabel);
            _current.AppendChild(m);
        }
    }
}
