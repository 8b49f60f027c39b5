using System;

/// <summary>
/// Serialises trace output; LockTrace and UnlockTrace let several Trace calls appear as one block.
/// </summary>
public interface IDebuggerLayer
{
    void LockTrace();
    void UnlockTrace();
    void Trace(string txt);
    void TraceLn(string txt);
    bool isEnabled(eTRACESEL select);
}

[Flags]
public enum eTRACESEL
{
    OFF = 0x00,
    DevDrv_AttrComp = 0x01,
    DevDrv_DevInter = 0x02,
    /// <summary>
    /// Combined selector that turns on both DevDrv trace groups.
    /// </summary>
    DevDrv = DevDrv_AttrComp | DevDrv_DevInter
}

namespace DeviceDriverAccess
{
    public interface IAttributeIDTable
    {
        Int16 GetTLOId(string TLOName);
        string GetTLOName( Int16 TLO );
        /// <summary>
        /// Maps a TLO and a kind-local attribute index from eTLOAttributeIdx to the global
        /// attribute id used by the observe calls.
        /// </summary>
        Int32 GetTLOAttributeId( Int16 TLO, Int16 Attribute );
        Types.eTLOKind GetTLOKind( Int16 TLO);

        System.Collections.IEnumerator GetTLOEnumerator();
    }

/// <summary>
/// to be implemented by the device specialist
/// If further functionality is requested for their DeviceDriver,
/// use this Controler_Interface to build it in
/// </summary>
    public interface IControlManagement
    { 
        //definitions of these functions bind only on Enum and Enum_Item List-Types (referring to Attributes != [OperList, EnumList-Attribute])
        /// <summary>
        /// turns all the rest to be silent after publication of UIDL.
        /// eOnOfflineIdx selects between value on 'Live Device' ( Online ) or in cashed memory ( Offline )
        /// </summary>
        void ValueMenuItemSetValue(int item, Types.eOnOfflineIdx idx, object value, Types.tSetValueCallBack callback);

        /// <summary>
        /// Device specialist should use this as one entry point for DuA
        /// </summary>
        void MethodMenuItemExecute(int item, Types.eOnOfflineIdx idx, Types.tMethodExecCallBack callback);

        /// <summary>
        /// Enter and exit scope of a menu item; the result arrives through the callback as Success
        /// or Fail.
        /// </summary>
        void AnyMenuItemEnterScope( int item, Types.eOnOfflineIdx idx, Types.tChangeScopeCallback callback);
        void AnyMenuItemExitScope(  int item, Types.eOnOfflineIdx idx, Types.tChangeScopeCallback callback);
    }

    public interface IDebugger
    {
        void BreakPoint();
        void SingleStep();
        void Continue();
        void Query();
        void Modify();
    }

/// <summary>
/// to be implemented by the device specialist
/// this interface is used to display a DeviceDescription to the user
/// </summary>
    public interface IDeviceType
    {
        string DeviceName    // works only after StartDD
        {
            get;
        }
        string Information
        {
            get;
        }
        UInt32 ManufacturerId
        {
            get;
        }
        UInt32 DeviceTypeId
        {
            get;
        }
        UInt32 DeviceRevisionId
        {
            get;
        }
        /// <summary>
        /// The revision is held in the high 16 bits and the DD version in the low bits; for
        /// example, revision 2 with version 3 gives 0x20003.
        /// </summary>
        UInt32 DDRevisionId  // * 0x10000 + DD-Version
        {
            get;
        }
        string SubDeviceType
        {
            get;
        }
        string VendorName
        {
            get;
        }
        Int32 ClassificationId
        {
            get;
        }
        string ClassificationName
        {
            get;
        }
        DateTime CompileDate
        {
            get;
        }
        string DeviceTypeVersion
        {
            get;
        }
    }

/// <summary>
/// deviceSpecialist should use this to allow driver to go offline and read
/// or write Data offline to/from persistency
/// </summary>
    public interface IDriverManagement
    {
        void StartDeviceDriver();
        void StopDeviceDriver();

        /// <summary>
        /// Returns bool to report whether the persistency object could be loaded.
        /// </summary>
        bool ReadPersistency( object Data );
        object CreatePersistency();

        // useful during StartDD
        void StopTransactionCreation();
        bool PerformUploadFromDevice();
        /// <summary>
        /// With CopyToOffline the uploaded values are also placed in the offline value set.
        /// </summary>
        bool PerformUploadFromDevice( bool CopyToOffline );
        bool PerformDownloadToDevice();
        void CancelUpDownload();
    }

    public interface ICommunicationCallback
    {
        void TransactionEnd( object s );
    }

    public interface ISimpleObserve
    {
        /// <summary>
        /// Returns the current value at once and sets both flag sets as out parameters; every
        /// StartObserve should be paired with a StopObserve using the same attr, side and observer.
        /// </summary>
        Types.IAttributeValueBase StartObserve(
            int attr, Types.eOnOfflineIdx enOnOffline,
            Types.tObserverCallBack observer,
            out Types.tAttributeFlags enAttrflags,
            out Types.tParamFlags enParamflags );

        Types.IAttributeValueBase TriggerObserve(
            int attr, Types.eOnOfflineIdx onOffline,
            Types.tObserverCallBack observer,
            out Types.tAttributeFlags enAttrflags,
            out Types.tParamFlags enParamflags );

        /// <summary>
        /// This overload reads the current value and flags without naming an observer.
        /// </summary>
        Types.IAttributeValueBase TriggerObserve(
            int attr, Types.eOnOfflineIdx onOffline,
            out Types.tAttributeFlags enAttrflags,
            out Types.tParamFlags enParamflags );

        void StopObserve(
            int attr, Types.eOnOfflineIdx onOffline,
            Types.tObserverCallBack observer );
   }

    /// <summary>
    /// The device driver as a whole, as the DTM loads it from its DT folder and the SDK manager
    /// uses it.
    /// </summary>
    public interface IDeviceDriver : IDeviceType, IDriverManagement, IAttributeIDTable, IControlManagement
    {
    }
}
