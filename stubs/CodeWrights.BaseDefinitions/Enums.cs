// Stands in for: CodeWrights.BaseDefinitions (the FDT framework's shared enums), the members that
// the DTM (CWGenericBase, DDFDTFrameWork) and the SDK manager name.
namespace CodeWrights.BaseDefinitions
{
    /// <summary>FDT state of a DTM instance, raised through Delegates.DelegateStateChanged.</summary>
    public enum FDT_STATE
    {
        FDT_STATE_CREATED,
        FDT_STATE_DEVICE_DB_INITIALIZED,
        FDT_STATE_DEVICE_REAL_DB_INITIALIZED,
        FDT_STATE_OFFLINE,
        /// <summary>Offline, a connection is being opened.</summary>
        FDT_STATE_OFFLINE_OPEN,
        FDT_STATE_ONLINE,
        /// <summary>Online, the connection is being closed.</summary>
        FDT_STATE_ONLINE_CLOSE,
        FDT_STATE_ONLINE_BROKEN,
    }

    public enum GUI_CONTAINER { FDTBrowser }

    /// <summary>Device classification; the values come from the device driver (-1: not set).</summary>
    public enum CLASSIFICATION { }

    public enum DTMACCESS { DTMACCESS_MASTER, CLASS1DEVICE }

    /// <summary>Languages by their Windows LCID.</summary>
    public enum LANGUAGE_ID { LANGUAGE_ID_DEU = 1031, LANGUAGE_ID_US_ENGLISH = 1033 }

    public enum BUSCATEGORIES { BUSCATEGORY_FOUNDATION_FIELDBUS }

    public enum COMMTYPE { COMMTYPE_UNSPECIFIED }

    public enum STATUS { STATUS_SUPPORTED, STATUS_SUPPORTED_BUT_DISALLOWED }

    public enum FEATURE { FEATURE_INVOKEWITHOUTDEVICE }

    /// <summary>Data set a function works on: the device (unspecified) or the stored (flash) data.</summary>
    public enum DATASET { DATASET_UNSPECIFIED, DATASET_FLASH }

    /// <summary>Function ids of the standard functions the framework adds.</summary>
    public enum IDtmCallBack { CALLBACKID_ABOUT = 20000 }

    public enum EXPORT { EXPORT_STANDARD, EXPORT_INFOOFUPLOAD }

    public enum USERLEVEL { eGuest, eMaintenance, ePlantSpecialist, eSuper }

    public enum MSGBOXTYPE { eMB_NONE, eMB_ERROR, eMB_WARNING, eMB_INFO, eMB_QUESTION }

    public enum MSGBOXBTNGROUP { eMBBG_NONE, eMBBG_OK, eMBBG_OKABORT, eMBBG_OKCANCEL, eMBBG_YESNO, eMBBG_YESNOCANCEL, eMBBG_YESNOTOALL }

    public enum MSGBOXBTN { eMBBTN_NONE, eMBBTN_OK, eMBBTN_ABORT, eMBBTN_CANCEL, eMBBTN_YES, eMBBTN_NO, eMBBTN_YES_TO_ALL }
}
