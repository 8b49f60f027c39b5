using System;

namespace Types
{
/// <summary>
/// Handling Bit-Mask describing which operation are allowed to be performed on the
/// value of this parameter (R, W) similar to the following description
/// </summary>

[Flags]
    public enum eHandling
    {
        /// <summary>
        /// A parameter with neither bit set can be neither read nor written.
        /// </summary>
        none = 0x00,
        READ = 0x01,
        WRITE = 0x02
    }

[Flags]
    public enum eVarMetClass
    {
        none = 0x00000000,
        ALARM = 0x00000001,
        ANALOG_INPUT = 0x00000002,
        ANALOG_OUTPUT = 0x00000004,
        COMPUTATION = 0x00000008,
        CONTAINED = 0x00000010,
        CORRECTION = 0x00000020,
        DEVICE = 0x00000040,
        DIAGNOSTIC = 0x00000080,
        DIGITAL_INPUT = 0x00000100,
        DIGITAL_OUTPUT = 0x00000200,
        DISCRETE = 0x00000400,
        DISCRETE_INPUT = 0x00000800,
        DISCRETE_OUTPUT = 0x00001000,
        DYNAMIC = 0x00002000,
        FREQUENCY = 0x00004000,
        FREQUENCY_INPUT = 0x00008000,
        FREQUENCY_OUTPUT = 0x00010000,
        HART = 0x00020000,
        INPUT = 0x00040000,
        LOCAL = 0x00080000,
        LOCAL_DISPLAY = 0x00100000,
        LOCAL_INTERFACE = 0x00200000,
        OPERATE = 0x00400000,
        OUTPUT = 0x00800000,
        SERVICE = 0x01000000,
        TUNE = 0x02000000,
        /// <summary>
        /// The CW_ bits match the storage-related tParamFlags set by the parser, such as
        /// is_single_storage.
        /// </summary>
        CW_SINGLE_STORAGE = 0x04000000,
        CW_IGNORE_SETDEFAULT = 0x08000000,
        CW_UNSYNCHRONIZED_STORAGES = 0x10000000,
    }

    public struct eTLOIdx_constPart
    {
        /// <summary>
        /// dummy to identify if no data exists for attribute
        /// </summary>
        public const Int16 noTLOIdx = 0;
    }// for better intellisense inside of Syntax
}

namespace Types       // to find this class in C# more easily
{
/// <summary>
/// Type of the dynamic linked DeviceType (implementation) not
/// that of the table + attributes etc... which in fact is the same (1-1) relation
/// there can be different tables --- of different type --- for one DeviceDriver implementation
/// </summary>
    public enum eTLOKind
    {
        /// <summary>
        /// Zero marks an unknown kind; the kinds that follow take 1 to 8 in the order listed.
        /// </summary>
        kUnknown = 0,
        kVariable,
        kMenu,
        kMethod,
        kRecord,
        kItemArray,
        kCollection,
        kEditDisplay,
        kWriteAsOne
    }
}// namespace Types

namespace Types       // to find this class in C# more easily
{
/// <summary>
/// used to store the Parameter Base Type in the ParameterAttribute Class
/// this Base Type is build to define the Rule how to communicate with device,
/// how to convert bit-oriented values into natives, how to display the attribute
/// where does the attribut start end end in the transmitted or receiced bit-Block.
/// </summary>
    public enum tParamType : byte
    {
        /// <summary>
        /// The byte base type must stay in this order because the underlying values are implied by
        /// position, from 0 to 10.
        /// </summary>
        e_Signed,
        e_Unsigned,
        e_Index,
        e_Unsigned_time,
        e_FloatingPoint,
        e_VisibleString,
        e_Date,
        e_Time,
        e_DATE_AND_TIME,
        e_Duration,
        e_TimeValue
    }

/// <summary>
/// this enum is sent all the time as a call back to all components processing methods
/// ( inspection, s.CallBack(...) ) to describe in which state it was returning a value
/// </summary>
    public enum eMethodExecStatus
    {
        TerminateNormal,
        TerminateAbort,
        TerminateException
    }

    public delegate void tMethodExecCallBack( eMethodExecStatus enStatus );

/// <summary>
/// similar as above but for change Scope
/// </summary>
    public enum eChangeScopeStatus
    {
        Success,
        Fail
    }

    public delegate void tChangeScopeCallback( eChangeScopeStatus enStatus );
}// namespace Types

namespace Types
{
    public enum eOnOfflineIdx
    { 
        /// <summary>
        /// Offline is 0 and Online is 1, so the value can index a two-element array; numStati is
        /// the array length.
        /// </summary>
        firstStatus = 0,
        Offline = 0,
        Online = 1,
        numStati = 2
    };

    public delegate void tSetValueCallBack( IAttributeValueBase value, tParamFlags enFlags, int Attr, eOnOfflineIdx enStatus );

/// <summary>
/// similar as above but for Observe
/// </summary>
[Flags]
    public enum tAttributeFlags
    {
        /// <summary>
        /// Flags for one attribute of an observed value, passed alongside tParamFlags to observers.
        /// </summary>
        IsConstant = 0x01,   // only the first Observer gets the i_Flags_dynamic -- does not modify i_Params_dynamic
        IsObserved = 0x02,   // only the first Observer gets the i_Flags_dynamic -- does not modify i_Params_dynamic
        IsDirty = 0x04,
        IsValid = 0x08,
        IsValueRelated = 0x10,
        IsAttributeRelated = 0x20,
        IsQueued = 0x40,
        IsInWork = 0x80,
        IsOnlineChanged = 0x100,
        IsOfflineChanged = 0x200,
        None = 0x00
    }

    public enum eOperation
    {
        none,
        READ,
        WRITE,
        COMMAND,
        DATA_EXCHANGE,
        /// <summary>
        /// This member is an extra name that does not match any of the operation kinds above it.
        /// </summary>
        __string__
    }

[Flags]
    public enum tParamFlags
    { // changes moeglich bei folge von read...write
        is_online_dirty = 0x00000001,             // since decom will take new value
        [Obsolete("was designed for DeviceDriver internal use only -- not longer in use -- will be wiped out", false)]
            is_online_valid = 0x00000002,             // obsolete --- was used internally but the declared state - since driver
        // does not check for new values initiated by obeserver
        
        [Obsolete("Not supported by DeviceDriver anymore since there was a mass of Updates and nobody was interested in this information", false)]
            is_write_cmd_known = 0x00000004,          // obsolete loop Up/Down
        [Obsolete("Not supported by DeviceDriver anymore since there was a mass of Updates and nobody was interested in this information", false)]
            is_read_cmd_known = 0x00000008,           // obsolete loop Up/Down
        [Obsolete("Not supported by DeviceDriver of FF -- it is intended for logging purpose only", false)]
            req_params_ready = 0x00000010,            // obsolete since currently only Read_Once is used (no cyclic access)
        is_write_cmd_active = 0x00000020,         // obsolete for first FF, since there are only synchronized operations
        is_read_cmd_active = 0x00000040,          // obsolete for first FF, since there are only synchronized operations
        is_over_refreshtime = 0x00000080,         // obsolete since it is decided that all dynamic attributes re read at attributelevel run
        is_offline_dirty = 0x00000100,            // o. importance ( modify of OfflineValue previous to reload)
        [Obsolete("was designed for DeviceDriver internal use only -- not longer in use -- will be wiped out", false)]
            is_offline_valid = 0x00000200,            // o. importance ( modify of OfflineValue previous to reload)
        is_from_device = 0x00000400,              // o. importance ( modify of OfflineValue previous to reload)
        is_online_initial_value = 0x00000800,     // o. importance --> derived from ConDat-Assembler
        is_offline_initial_value = 0x00001000,    // since device/persistency value is same as assembler value of Online after start
        is_online_edited = 0x00002000,
        is_offline_edited = 0x00004000,
        is_CommErrorOccured = 0x00008000,
        is_online_dynamic = 0x00010000,     // unused: Mask_ParameterRelated
        is_from_persistency = 0x00020000,         // since testresult can be uploaded into TRANSDUCER.Data_Index_Information
        is_written_to_device = 0x00040000,        // for later reason: currently not checked
        is_local_param = 0x00080000,              // stored in on and OFFLINE Class for any param having local class
        is_offline_from_upload = 0x00100000,      // path upload to update persitent paramspace is shown by Driver on GUI (Param namespace will not change by any of these flags)
        is_single_storage = 0x00200000,           // + Parser
        is_ignore_set_default = 0x00400000,       // + Parser
        is_unsynchronized_storages = 0x00800000,  // + Parser
        is_NonPersistent = 0x01000000,            // + Parser
        is_offline_out_of_range = 0x02000000,            // offline range violated
        is_online_out_of_range = 0x04000000,            // online range violated
        /// <summary>
        /// The set of all offline-related flags, used to test or clear the offline state as a
        /// whole; it includes the obsolete is_offline_valid bit.
        /// </summary>
        Mask_OfflineRelated = is_offline_dirty | is_offline_edited | is_offline_initial_value | is_offline_from_upload | is_offline_valid | is_from_persistency
    };

    [Flags]
    public enum tListItemFlags
    {
        /// <summary>
        /// Flags for one list item, read through GetItem_Flags for the chosen online or offline
        /// side.
        /// </summary>
        present = 0x0001,
        unconditioned = 0x0002,
        hidden = 0x0004,
        editable = 0x0008,
        variable = 0x0010
    };

    public enum eAccessType
    {
        Offline = 0,
        Online = 1
    }

    [Flags]
    public enum eBlockType
    {
        none = 0x00,
        PHYSICAL = 0x01,
        TRANSDUCER = 0x02,
        FUNCTION = 0x04
    }

    [Flags]
    public enum eMenuItemQualifier
    {
        iqNoQualifier = 0x00,
        iqDisplayValue = 0x01,
        iqReadOnly = 0x02,
        iqHidden = 0x04,
        iqReview = 0x08,
        iqNoLabel = 0x10,
        iqUnit = 0x20,
        iqInline = 0x40
    }

#region not intended to be in export 
    /// <summary>
    /// Called on each change of an observed attribute, with the new value, both flag sets, the
    /// attribute id and the side.
    /// </summary>
    public delegate void tObserverCallBack(
            IAttributeValueBase value,
            tAttributeFlags enAttrflags,
            tParamFlags enParamflags,
            int Attr,
            eOnOfflineIdx enStatus);



#endregion not intended to be in export
}
