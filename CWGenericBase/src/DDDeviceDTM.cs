/*
 * Finds device-type assemblies on disk, lists the device types they expose, and keeps one loaded
 * device driver per DTM instance. AddDeviceTypeAssemblies scans subdirectories whose names start
 * with "DT" and loads each matching DLL. It creates the driver class, registers every device type
 * with the InformationInfo and writes all of them to Devices.dfo. When an instance is created or
 * restored, LoadDeviceOverDeviceDFO looks up the device name in that list to get the assembly name
 * and fill empty identifiers, then LoadDeviceTypeAssembly loads that assembly into _pDeviceDriver.
 * Both loaders share _strDeviceTypePath, which is redirected to a sibling "DDFDTFrameWork"
 * directory when the configured path is missing.
 */
using System;
using System.IO;
using System.Collections;
using System.Reflection;
using System.Runtime.Remoting;
using System.Security;
using System.Xml;
using System.Resources;
using System.Windows.Forms;
using CodeWrights.Tracer;
using CodeWrights.BaseDefinitions;

using CWApplicationHandler;
using DeviceDriverAccess;

namespace CWGenericBase
{
    /// <summary>
    /// Derived classes call AddDeviceTypeAssemblies to publish their device types and may override
    /// GenerateDeviceName to rename or skip them; the driver itself only becomes available once one
    /// of the loaders has succeeded.
    /// </summary>
    public abstract  class DDDeviceDTM : CWDeviceDTM
    {
        #region FileName
        /// <summary>
        /// A device-type DLL is expected at "&lt;dir&gt;\&lt;name&gt;\&lt;name&gt;.dll", where
        /// &lt;name&gt; starts with this prefix, e.g. "DTFoo\DTFoo.dll".
        /// </summary>
        private const string DEVICETYPE_FILEPREFIX = "DT";
        private const string DEVICETYPE_FILESUFFIX = ".dll";
        #endregion FileName

        #region DeviceDriverIdentification

        //has to be of type DeviceDriverPlugIn;
        //should be a device driver, not the device driver being a plugin!
        private const string DEVICEDRIVER_CLASSIDENTIFICATION = "DeviceDriver.CDeviceDriver";

        #endregion DeviceDriverIdentification

        #region DeviceList

        /// <summary>
        /// Written by AddDeviceTypeAssemblies and read back by LoadDeviceOverDeviceDFO; the
        /// attribute names below must stay in step with the attribute text written there.
        /// </summary>
        private const string DEVICELIST_FILE = "Devices.dfo";
        /// <summary>
        /// Matches Device elements at any depth; LoadDeviceOverDeviceDFO appends a name predicate
        /// to select one entry.
        /// </summary>
        private const string DEVICELIST_ELEMENT_PATH = "//Device";
        private const string DEVICELIST_ATTRIBUTE_DEVICENAME = "name";
        private const string DEVICELIST_ATTRIBUTE_ASSEMBLYNAME = "assembly";
        private const string DEVICELIST_ATTRIBUTE_MANUFACTURERID="manufacturerid";
        private const string DEVICELIST_ATTRIBUTE_DEVICETYPEID="devicetypeid";
        private const string DEVICELIST_ATTRIBUTE_DEVICETYPEREV="devicetyperev";
        private const string DEVICELIST_ATTRIBUTE_DDREV="ddrev";
        private const string DEVICELIST_ATTRIBUTE_CLASSIFICATIONID="classificationid";


        #endregion DeviceList

        #region PersistentData
        /// <summary>
        /// Key under which the wrapped assembly's file name is saved and restored, so a reopened
        /// instance can reload the same driver.
        /// </summary>
        private const string PERSISTENT_ASSEMBLYNAME = "_DTM_AssemblyName";
        #endregion PersistentData

        #region DeviceDriver

        /// <summary>
        /// Stays null until LoadDeviceTypeAssembly has created a driver.
        /// </summary>
        public IDeviceDriver DeviceDriver
        {
            get
            {
                return _pDeviceDriver;
            }
        }

        #endregion DeviceDriver

        #region DeviceList

        /// <summary>
        /// Looked for in each device type's data directory and passed to AddGSDFile when present.
        /// </summary>
        private const string IDENTDATADAT_FILE = "identdata.dat";

        #endregion DeviceList

        /// <summary>
        /// Set at most once per instance: LoadDeviceTypeAssembly refuses to load a second assembly
        /// while this is non-null.
        /// </summary>
        private IDeviceDriver _pDeviceDriver = null;

        /// <summary>
        /// A file name such as "DTFoo.dll", taken from persistent data or from the assembly
        /// attribute of Devices.dfo.
        /// </summary>
        private string _strAssemblyName = null;   // AssemblyName (of wrapped DD)
        private string _strDeviceTypePath = null;

        public DDDeviceDTM()
        {
            Configuration.Container = GUI_CONTAINER.FDTBrowser;


            // Captured once here; LoadDeviceTypeAssembly later moves DtmDataPath to the driver's
            // data directory, but this field keeps the scan root.
            _strDeviceTypePath = DtmDataPath;
        }

        #region Init

        #region Constructor

        //---------------------
        // AddDeviceTypeAssemblies
        //---------------------
        protected void AddDeviceTypeAssemblies(ref InformationInfo DtmInfo, DeviceTypeInfo devInfoTemplate)
        {
            // Keyed by "<vendor>_<device name>" to reject duplicates across assemblies; each value
            // is the seven-string attribute array built in AddDeviceType and later written to
            // Devices.dfo.
            Hashtable htDeviceList = new Hashtable();

            // -----------------
            // Get the directory of device types
            // -----------------
            DirectoryInfo di = new DirectoryInfo(_strDeviceTypePath);
            // When the configured directory is missing, the first sibling named "DDFDTFrameWork"
            // is used instead and remembered for later loads; with no such sibling the original
            // path is kept.
            if (!di.Exists)
            {
                DirectoryInfo parentDi = di.Parent;
                DirectoryInfo[] subDirectoryList = parentDi.GetDirectories("DDFDTFrameWork");
                if (subDirectoryList.Length > 0)
                {
                    di = subDirectoryList[0];
                    _strDeviceTypePath = di.FullName;
                }
            }

            // -----------------
            // Get the subdiretories of the device types directory
            // i.e. get all device types
            // -----------------
            DirectoryInfo[] pSubDirectories = di.GetDirectories();

            // -----------------
            // Loop through all subdirectories of device types directory
            // -----------------
            foreach (DirectoryInfo pSubDirectory in pSubDirectories)
            {
                // Reset for every subdirectory so a driver from a previous directory is never
                // registered twice.
                IDeviceType pDeviceType = null;

                //! is a device type directory recognized thx to its name, i.e.
                //! if it starts with the characters "DT"
                if (pSubDirectory.Name.StartsWith(DEVICETYPE_FILEPREFIX, StringComparison.Ordinal))
                {
                    //! directory parh + dt directory + dt dll name
                    string strDeviceTypeFilePath = di.FullName + @"\" + pSubDirectory.Name + @"\" + pSubDirectory.Name + DEVICETYPE_FILESUFFIX;

                    Tracer.Trace(TRACE_MODULE.DDBase, TRACE_LEVEL.HIGH, "Checking dll '" + strDeviceTypeFilePath + "'");
                    // -----------------
                    // Check device type DLL ("DTDLL.dll)
                    // -----------------
                    if (File.Exists(strDeviceTypeFilePath))
                    {
                        Tracer.Trace(TRACE_MODULE.DDBase, TRACE_LEVEL.HIGH, "Found '" + strDeviceTypeFilePath + "'");
                        // -----------------
                        // Load device type DLL ("DTDLL.dll)
                        // -----------------
                        Assembly assembly = null;
                        // A load failure is only logged; assembly stays null and the directory is
                        // skipped with a "Load failed" trace.
                        try
                        {
                            assembly = Assembly.LoadFrom(strDeviceTypeFilePath);
                        }
                        catch (Exception ex)
                        {
                            Tracer.Exception(TRACE_MODULE.DDBase, ex);
                        }

                        if (assembly != null)
                        {
                            Tracer.Trace(TRACE_MODULE.DDBase, TRACE_LEVEL.HIGH, strDeviceTypeFilePath + " successfully loaded");
                            // ---------------
                            // Create instance of the device driver class (DEVICEDRIVER_CLASSIDENTIFICATION)
                            // ---------------
                            try
                            {
                                // Creates the fixed driver class by full assembly name and type
                                // name; "as" yields null when the object is not an IDeviceDriver,
                                // so such a directory registers nothing.
                                ObjectHandle driverHandle = Activator.CreateInstance(assembly.FullName, DEVICEDRIVER_CLASSIDENTIFICATION);
                                if (driverHandle != null)
                                {
                                    Tracer.Trace(TRACE_MODULE.DDBase, TRACE_LEVEL.HIGH, "Activation successful " + strDeviceTypeFilePath);
                                    pDeviceType = driverHandle.Unwrap() as IDeviceDriver;
                                }
                                else
                                {
                                    Tracer.Trace(TRACE_MODULE.DDBase, TRACE_LEVEL.HIGH, "Activation failed " + strDeviceTypeFilePath);
                                }
                            }
                            catch (Exception ex)
                            {
                                Tracer.Exception(TRACE_MODULE.DDBase, ex);
                            }

                            // -----------------
                            // Export of device type
                            // the device type(s) can now be exported one by one under
                            // their (hopefully) unique DeviceName
                            // -----------------
                            if (pDeviceType != null)
                            {
                                // Tracks whether any enumerated item was registered; this decides
                                // whether the driver itself is registered instead.
                                bool bAssignedDTsFound = false;

                                // A driver that enumerates several device types registers each
                                // item; items that are not IDeviceType arrive as null and
                                // AddDeviceType returns false for them.
                                if (pDeviceType is IEnumerable)
                                {
                                    IEnumerable enumAssignedDeviceTypes = pDeviceType as IEnumerable;
                                    foreach (object item in enumAssignedDeviceTypes)
                                    {
                                        bAssignedDTsFound |= AddDeviceType(DtmInfo, devInfoTemplate, item as IDeviceType, htDeviceList, pSubDirectory.Name, strDeviceTypeFilePath);
                                    }    
                                }

                                // Covers drivers that are not enumerable, enumerate nothing, or
                                // whose items were all rejected or duplicates: the driver object
                                // is then registered as the single device type.
                                if (!bAssignedDTsFound)
                                {
                                    AddDeviceType(DtmInfo, devInfoTemplate, pDeviceType, htDeviceList, pSubDirectory.Name, strDeviceTypeFilePath);
                                }

                                pDeviceType = null;
                            }
                            assembly = null;
                            // Drops the references before the next directory; the loaded assembly
                            // itself stays loaded in the application domain, since
                            // Assembly.LoadFrom cannot be undone.
                            System.GC.Collect();
                        }
                        else
                        {
                            Tracer.Trace(TRACE_MODULE.DDBase, TRACE_LEVEL.HIGH, "Load failed: " + strDeviceTypeFilePath);
                        }
                    }
                    else
                    {
                        Tracer.Trace(TRACE_MODULE.DDBase, TRACE_LEVEL.HIGH, "Not Found '" + strDeviceTypeFilePath + "'");
                    }
                }
            }
            // -----------------
            // Export the overall device list in one xml-element!
            // -----------------
            try
            {
                // The list is always rewritten from scratch: File.CreateText replaces any existing
                // Devices.dfo with only the device types found in this scan.
                string strAppPath = GetDFOPath();
                string strXMLPath = strAppPath + @"\" + DEVICELIST_FILE;

                if (!Directory.Exists(strAppPath))
                    Directory.CreateDirectory(strAppPath);

                StreamWriter deviceListWriter = File.CreateText(strXMLPath);

                if (deviceListWriter != null)
                {
                    // Builds the XML as text; every attribute value goes through
                    // SecurityElement.Escape so ampersands, angle brackets and quotes in names do
                    // not break the markup.
                    string strCDBuffer = "<?xml version=\"1.0\"?>";
                    strCDBuffer += @"<Devices version=""1.2"">";

                    // Entries follow Hashtable enumeration order, not the order in which the
                    // directories were scanned.
                    foreach (DictionaryEntry item in htDeviceList)
                    {
                        string[] strArray = (string[])item.Value;
                        // Indices follow the array built in AddDeviceType: 0 name, 1 assembly file
                        // name, 2 manufacturer id, 3 device type id, 4 device revision, 5 DD
                        // revision, 6 classification id.
                        strCDBuffer += @"<Device name=""" + SecurityElement.Escape(strArray[0]) + @""" assembly=""" + SecurityElement.Escape(strArray[1]) +
                                                       @""" manufacturerid=""" + SecurityElement.Escape(strArray[2]) + @""" devicetypeid=""" + SecurityElement.Escape(strArray[3]) +
                                                       @""" devicetyperev=""" + SecurityElement.Escape(strArray[4]) + @""" ddrev=""" + SecurityElement.Escape(strArray[5]) +
                                        @""" classificationid=""" + SecurityElement.Escape(strArray[6]) + @"""" + @"/>" + "\n";
                    }

                    strCDBuffer += @"</Devices>";

                    deviceListWriter.Write(strCDBuffer);
                    deviceListWriter.Close();
                }

            }
            catch (Exception ex)
            {
                // Writing failures are only logged; device types already added to DtmInfo remain
                // registered even if the list file could not be written.
                Tracer.Exception(TRACE_MODULE.DDBase, ex);
            }
        }

        //---------------------
        // LoadDeviceTypeAssembly
        //---------------------
        private bool LoadDeviceTypeAssembly(string strAssemblyName)
        {
            bool bResult = false;

            // Kept as the reported path only when a driver is already loaded and no path is built
            // below.
            string strDeviceTypeFilePath = strAssemblyName;  // that's worst case - should never used but as a fall back

            DirectoryInfo di = new DirectoryInfo(_strDeviceTypePath);
            // Same redirection as in AddDeviceTypeAssemblies, so both loaders resolve assemblies
            // against the same root.
            if (!di.Exists)  // if not found, then check parent directory for DDF directories in there
            {
                DirectoryInfo parentDi = di.Parent;
                DirectoryInfo[] subDirectoryList = parentDi.GetDirectories("DDFDTFrameWork");
                if (subDirectoryList.Length > 0)
                {
                    di = subDirectoryList[0];
                    _strDeviceTypePath = di.FullName;
                }
            }


            // Only the first successful load is kept; a second call just reports an error and
            // returns false.
            if (_pDeviceDriver == null)
            {
                // Rebuilds the scan layout from the file name: "DTFoo.dll" becomes
                // "<root>\DTFoo\DTFoo.dll"; strAssemblyName must contain a dot for the Substring
                // call.
                strDeviceTypeFilePath = _strDeviceTypePath + @"\" +
                                        strAssemblyName.Substring(0, strAssemblyName.LastIndexOf('.')) + @"\" + strAssemblyName;

                if (File.Exists(strDeviceTypeFilePath))
                {
                    // -----------------
                    // Load device type DLL ("DTDLL.dll)
                    // -----------------
                    Assembly assembly = null;
                    try
                    {
                        assembly = Assembly.LoadFrom(strDeviceTypeFilePath);
                    }
                    catch (Exception ex)
                    {
                        Tracer.Exception(TRACE_MODULE.DDBase, ex);
                    }

                    if (assembly != null)
                    {
                        Tracer.Trace(TRACE_MODULE.DDBase, TRACE_LEVEL.HIGH, strDeviceTypeFilePath + " successfully loaded");

                        // ---------------
                        // Create instance of the device driver class (DEVICEDRIVER_CLASSIDENTIFICATION)
                        // ---------------
                        try
                        {
                            ObjectHandle driverHandle = Activator.CreateInstance(assembly.FullName, DEVICEDRIVER_CLASSIDENTIFICATION);
                            // A null handle or an object that is not an IDeviceDriver throws here;
                            // the exception is logged and _pDeviceDriver stays null, so false is
                            // returned.
                            _pDeviceDriver = (IDeviceDriver)driverHandle.Unwrap();
                        }
                        catch (Exception ex)
                        {
                            Tracer.Exception(TRACE_MODULE.DDBase, ex);
                        }

                        if (_pDeviceDriver != null)
                        {
                            bResult = true;

                            //this would have been set initially, but the assembly name
                            //was not known that time - i.e. the DTMDataPath was wrong!
                            SetDtmDataPath = strDeviceTypeFilePath.Substring(0, strDeviceTypeFilePath.LastIndexOf("."));
                        }
                    }
                }
                else
                {
                    Events.OnErrorMessage("The device type assembly \"" + strDeviceTypeFilePath + "\" was not found.");
                }
            }
            else
            {
                Events.OnErrorMessage("A device type assembly was already loaded.");
            }
            return bResult;
        }
        #endregion Constructor

        #region CWDeviceDTM
        /// <summary>
        /// The driver is looked up through Devices.dfo only after the base initialisation
        /// succeeded; LoadDeviceOverDeviceDFO searches by DtmDeviceName, not by the strDeviceType
        /// argument.
        /// </summary>
        protected override bool HandleIDtm_InitNew(string strDeviceType)
        {
            bool bResult = false;
            //upon creation (IDtmNew) one would send the device type name as a DeviceName, as no name exists yet	

            if (base.HandleIDtm_InitNew(strDeviceType))
            {
                bResult = LoadDeviceOverDeviceDFO();
            }
            return bResult;
        }

        /// <summary>
        /// Tries the stored assembly name directly first, then the Devices.dfo lookup, which may
        /// replace _strAssemblyName with the list's value. Only when both fail is a message box
        /// shown. The base data is loaded in every case, even without a driver.
        /// </summary>
        internal protected override void Handle_LoadPersistentData(Hashtable xmlres)
        {
            if (xmlres.Contains(PERSISTENT_ASSEMBLYNAME))
            {
                _strAssemblyName = (string)xmlres[PERSISTENT_ASSEMBLYNAME];

                // When a driver is already present only the stored name is taken over; no second
                // load is attempted.
                if (_pDeviceDriver == null)
                {
                    if (!LoadDeviceTypeAssembly(_strAssemblyName))
                    {
                        if (!LoadDeviceOverDeviceDFO())
                        {
                            MessageBox.Show("The device type assembly \"" + _strAssemblyName + "\" was not found.");
                        }
                    }
                }
            }
            else
            {
                Tracer.Error(TRACE_MODULE.DDBase, TRACE_LEVEL.ERROR, "AssemblyName could not be read from persistent data set");
            }

            base.Handle_LoadPersistentData(xmlres);
        }

        /// <summary>
        /// Saves whatever name is current, which may be null if no assembly was ever resolved for
        /// this instance.
        /// </summary>
        internal protected override void Handle_SavePersistentData(ResXResourceWriter xmlres)
        {
            xmlres.AddResource(PERSISTENT_ASSEMBLYNAME, _strAssemblyName);
            base.Handle_SavePersistentData(xmlres);
        }
        #endregion CWDeviceDTM
        #region Utilities

        /// <summary>
        /// Default copies the driver's own name and information; an override can change them or
        /// return false to keep the device type out of the list and out of DtmInfo.
        /// </summary>
        protected virtual bool GenerateDeviceName(IDeviceType pDeviceType,
                                                        ref string strDeviceName,
                                                        ref string strDeviceTypeInformation)
        {
            strDeviceName = pDeviceType.DeviceName;
            strDeviceTypeInformation = pDeviceType.Information;
            return true;
        }

     

        /// <summary>
        /// Returns true only when the device type was new and was registered in both htDeviceList
        /// and DtmInfo; null input, a false GenerateDeviceName or a duplicate key yields false.
        /// </summary>
        private bool AddDeviceType(InformationInfo DtmInfo, DeviceTypeInfo devInfoTemplate, IDeviceType pDeviceType, Hashtable htDeviceList, string strDirectoryName, string strFilePath)
        {
            bool bResult = false;

            if (pDeviceType != null)
            {
                DeviceTypeInfo di;

                string strDeviceName = string.Empty;
                string strDeviceTypeInformation = string.Empty;

                if (GenerateDeviceName(pDeviceType, ref strDeviceName, ref strDeviceTypeInformation))
                {
                    // The key is built before the placeholder replacement below, so it uses the
                    // name as generated; a null name gives a key such as "Vendor_".
                    string strKey = pDeviceType.VendorName + "_" + strDeviceName;
                    // A missing or placeholder name becomes e.g. "NameNotSet_DTFoo" for directory
                    // "DTFoo", which is what gets displayed and written to the list.
                    if (strDeviceName == null || strDeviceName == "the DeviceName")
                        strDeviceName = "NameNotSet_" + strDirectoryName;

                    //devices may not have the same name, because identification
                    //for a device is based upon the DeviceName!!!
                    if (!htDeviceList.Contains(strKey))
                    {
                        string vendor = pDeviceType.VendorName;
                        // Only the DeviceTypeInfo loses the placeholder vendor; the key above
                        // still contains it.
                        if (vendor == "the VendorName")
                            vendor = null;

                        // Numeric identifiers are turned into strings, the classification is cast
                        // to CLASSIFICATION, and access is fixed to CLASS1DEVICE for every device
                        // type.
                        di = new DeviceTypeInfo(
                                    strDeviceName,
                                    vendor,
                                    pDeviceType.ManufacturerId.ToString(),
                                    (CLASSIFICATION)pDeviceType.ClassificationId,
                                    pDeviceType.DeviceTypeId.ToString(),
                                    pDeviceType.SubDeviceType,
                                    DTMACCESS.CLASS1DEVICE,
                                    pDeviceType.DeviceTypeVersion,
                                    pDeviceType.CompileDate);

                        if (strDeviceTypeInformation != null)
                            di.Information = strDeviceTypeInformation;

                        // The per-type data directory is the DLL path without its extension, e.g.
                        // "...\DTFoo\DTFoo.dll" gives "...\DTFoo\DTFoo"; icon, identdata.dat and
                        // languages are looked up there.
                        string strDTDirectory = strFilePath.Substring(0, strFilePath.LastIndexOf("."));

                        string strIconPath = strDTDirectory + @"\" + "Device.ico";
                        if (File.Exists(strIconPath))
                        {
                            di.SetIcon(strIconPath);
                        }

                        string strGSDFile = strDTDirectory + @"\" + IDENTDATADAT_FILE;

                        if (File.Exists(strGSDFile))
                        {
                            di.AddGSDFile(strGSDFile);
                        }

                        // The template is copied in one of two ways, chosen by whether
                        // AddLanguages reports success for the data directory.
                        if (di.AddLanguages(strDTDirectory))
                        {
                            di.CopyDeviceTypeInfo2(devInfoTemplate);
                        }
                        else
                        {
                            di.CopyDeviceTypeInfo(devInfoTemplate);
                        }

                        // Order must match the attribute order written to Devices.dfo; the
                        // assembly entry "<dir>.dll" is what LoadDeviceTypeAssembly later turns
                        // back into a full path.
                        String[] strArray = new String[] {
                                strDeviceName, 
                                strDirectoryName + DEVICETYPE_FILESUFFIX, 
                                pDeviceType.ManufacturerId.ToString(), 
                                pDeviceType.DeviceTypeId.ToString(), 
                                pDeviceType.DeviceRevisionId.ToString(),
                                pDeviceType.DDRevisionId.ToString(), 
                                pDeviceType.ClassificationId.ToString()
                            };
                        htDeviceList.Add(strKey, strArray);

                        // DtmInfo receives the device type only after its list entry was added, so
                        // the two stay in step.
                        DtmInfo.AddDeviceType(di);
                        bResult = true;
                    }
                    else
                    {
                        Events.OnErrorMessage("The device type " + strDeviceName + " was already found in another device type assembly.\n"
                     + "The device type found in " + strFilePath + " is ignored!");
                    }
                }
            }
            return bResult;
        }

        //---------------------
        // LoadDeviceOverDeviceDFO
        //---------------------
        private bool LoadDeviceOverDeviceDFO()
        {
            bool bResult = false;
            bool bFound = false;

            // -----------------
          // Read Devices.dfo
          // -----------------
            // try to load it from the path where the devices are installed
            string strPath = GetDFOPath() + @"\" + DEVICELIST_FILE;
            if (File.Exists(strPath))
                bFound = true;
            else
            {
                // try to load it from the Fdt programm directory
                strPath = DtmDataPath + @"\" + DEVICELIST_FILE;
                if (File.Exists(strPath))
                    bFound = true;
            }

            if (!bFound)
            {
                Events.OnErrorMessage("Severe error: DeviceList not found (" + strPath + ")");
                return bResult;
            }

            string xmlstrDeviceList = null;
            // A read failure is only logged and leaves the list text null before it is handed to
            // XmlSeeker.
            try
            {
                StreamReader sr = File.OpenText(strPath);
                xmlstrDeviceList = sr.ReadToEnd();
                sr.Close();
            }
            catch (Exception ex)
            {
                Tracer.Exception(TRACE_MODULE.DDBase, ex);
            }


            XmlSeeker xmlDeviceList = new XmlSeeker(xmlstrDeviceList);

            // Selects the first Device element whose name attribute equals DtmDeviceName; with no
            // match the method returns false without loading anything.
            string strXPath = DEVICELIST_ELEMENT_PATH + @"[@name='" + DtmDeviceName + @"']";
            XmlElement element = xmlDeviceList.SelectSingleNode(strXPath) as XmlElement;
            if (element != null)
            {
                // The assembly attribute is required; everything else is optional.
                _strAssemblyName = element.Attributes[DEVICELIST_ATTRIBUTE_ASSEMBLYNAME].InnerText;
                // Entries with only name and assembly skip this block; otherwise only fields still
                // empty (or classification -1) are filled, so values already set on ThisDeviceType
                // win.
                if (element.Attributes.Count > 2)
                {
                    if (ThisDeviceType.ManufacturerId == "")
                        ThisDeviceType.SetManufacturerId = element.Attributes[DEVICELIST_ATTRIBUTE_MANUFACTURERID].InnerText;
                    if (ThisDeviceType.DeviceTypeId == "")
                        ThisDeviceType.SetDeviceTypeId = element.Attributes[DEVICELIST_ATTRIBUTE_DEVICETYPEID].InnerText;
                    if (ThisDeviceType.DeviceTypeRev == "")
                        ThisDeviceType.SetDeviceTypeRev = element.Attributes[DEVICELIST_ATTRIBUTE_DEVICETYPEREV].InnerText;
                    if (ThisDeviceType.DDRev == "")
                        ThisDeviceType.SetDDRev = element.Attributes[DEVICELIST_ATTRIBUTE_DDREV].InnerText;
                    // The classification is parsed as a 16-bit integer before the cast, e.g. "3"
                    // becomes CLASSIFICATION value 3.
                    if ((int)(ThisDeviceType.ClassificationId) == -1)
                        ThisDeviceType.SetClassificationId = (CLASSIFICATION)Convert.ToInt16(element.Attributes[DEVICELIST_ATTRIBUTE_CLASSIFICATIONID].InnerText);
                }

                // The result reflects only the assembly load; filled identifiers stay set even if
                // loading fails.
                bResult = LoadDeviceTypeAssembly(_strAssemblyName);
            }

            return bResult;
        }
        #endregion Utilities

        #endregion Init
    }
}
