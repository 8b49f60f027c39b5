using System;

/// <summary>
/// DeviceDriver API
/// </summary>
/// 
namespace Types
{
    /// <summary>
    /// Root of every attribute value that the device driver hands out.
    /// </summary>
    public interface IAttributeValueBase
    {
    }

    /// <summary>
    /// Root of every attribute value that holds exactly one value; each typed sub-interface adds a
    /// GetValue with the concrete .NET type.
    /// </summary>
    public interface IAttrValueSingleValueBase : IAttributeValueBase
    {
        /// <summary>
        /// Returns the value boxed as a ValueType, so callers that do not know the concrete
        /// sub-interface can still read it.
        /// </summary>
        ValueType GetValueAnyType();

        /// <summary>
        /// simplified access for user -- no valid Handle or Size is returned
        /// - intended to get a string formatted as it should be printed according
        ///   to the specification by Fieldbus Foundation (only available between
        ///   Release 4.3 and Release 4.7)
        /// - surprisingly this function isn't supposed to be used for the
        ///   Parameter type TIME_VALUE similar to GetValueAnyType()
        /// - multi strings for DD-Resource files aren't yet supported by this DD
        /// </summary>
        /// <returns>string with the formatted value, common to display</returns>
        string GetValueString();
    }

    public interface IAttrValueHandling : IAttrValueSingleValueBase   // Variable.HANDLING
    {
        eHandling GetValue();
    }

    public interface IAttrValueClass : IAttrValueSingleValueBase  // Variable.CLASS
    {
        eVarMetClass GetValue();
    }

    public interface IAttrValueStringId : IAttrValueSingleValueBase     // for strings
    {
        string GetValue();
    }

    public interface IAttrValueSignedInteger1 : IAttrValueSingleValueBase
    {
        System.SByte GetValue();
    }

    public interface IAttrValueSignedInteger2 : IAttrValueSingleValueBase
    {
        System.Int16 GetValue();
    }

    /// <summary>
    /// The 3-byte signed integer is widened to Int32, the same return type as the 4-byte variant,
    /// so the width cannot be told from the return type.
    /// </summary>
    public interface IAttrValueSignedInteger3 : IAttrValueSingleValueBase
    {
        System.Int32 GetValue();
    }

    public interface IAttrValueSignedInteger4 : IAttrValueSingleValueBase
    {
        System.Int32 GetValue();
    }

    public interface IAttrValueUnsignedInteger1 : IAttrValueSingleValueBase
    {
        System.Byte GetValue();
    }

    public interface IAttrValueUnsignedInteger2 : IAttrValueSingleValueBase
    {
        System.UInt16 GetValue();
    }

    /// <summary>
    /// The 3-byte unsigned integer is widened to UInt32, the same return type as the 4-byte
    /// variant.
    /// </summary>
    public interface IAttrValueUnsignedInteger3 : IAttrValueSingleValueBase
    {
        System.UInt32 GetValue();
    }

    public interface IAttrValueUnsignedInteger4 : IAttrValueSingleValueBase
    {
        System.UInt32 GetValue();
    }

    public interface IAttrValueReal4 : IAttrValueSingleValueBase
    {
        System.Single GetValue();
    }

    public interface IAttrValueReal8 : IAttrValueSingleValueBase
    {
        System.Double GetValue();
    }

    public interface IAttrValueOperation : IAttrValueSingleValueBase // operation quantifier Req/RespCodes
    {
        /// <summary>
        /// The Req/RespCodes operation quantifier, read as an eOperation value.
        /// </summary>
        eOperation GetValue();

        /// <summary>
        /// intended to get a string formatted as it might be on a website or paper
        /// - just for documentation purpose it is equivalent to GetValueString()
        /// </summary>
        /// <returns>string with the formatted value, common to display</returns>
        string GetString();
    }

    public interface IAttrValueAccessType : IAttrValueSingleValueBase
    {
        eAccessType GetValue();
    }

    public interface IAttrValueBoolean : IAttrValueSingleValueBase
    {
        System.Boolean GetValue();
    }

    public interface IAttrValueBlockType : IAttrValueSingleValueBase
    {
        eBlockType GetValue();
    }

    /// <summary>
    /// Base for all list-valued attributes; items are reached one at a time by a UInt16 index, so a
    /// list holds at most 65535 items.
    /// </summary>
    public interface IAttrValueListValueBase : IAttributeValueBase
    {
        /// <summary>
        /// provides one-by-one access to 
        /// the subelements of any list type of attribute
        /// - legal list types are the following 'Attributes': Variable.ENUMS, Menu.ITEMS,
        /// Method.ITEMS, Record.MEMBERS, Item_Array.ELEMENTS, Collection.MEMBERS,
        /// VariableList.MEMBERS, EditDisplay.EDIT_ITEMS, EditDisplay.DISPLAY_ITEMS
        /// </summary>
        /// <returns>number of items of the list</returns>
        UInt16 GetItemCount();
        /// <summary>
        /// Item flags can differ between the online and offline value, so the driver and the
        /// on/offline side must be passed for each query.
        /// </summary>
        tListItemFlags GetItem_Flags(UInt16 ItemNo, DeviceDriverAccess.IDeviceDriver me, eOnOfflineIdx Status);
    }

    public interface IAttrValueEnumList : IAttrValueListValueBase
    {
        /// <summary>
        /// Label and help come back as Int32 values, not as text.
        /// </summary>
        Int32 GetItem_Label(UInt16 ItemNo);
        Int32 GetItem_Help(UInt16 ItemNo);
        /// <summary>
        /// Enumerator values are UInt64 so that the widest integer and bit-enum values fit without
        /// sign loss.
        /// </summary>
        UInt64 GetItem_Value(UInt16 ItemNo);
    }

    /// <summary>
    /// Menu items extend the reference list, so TLO id, name and kind are also available for each
    /// item.
    /// </summary>
    public interface IAttrValueMenuItems : IAttrValueReferenceList
    {
        Int32 GetItemAttribute_Type(UInt16 ItemNo);
        Int32 GetItemAttribute_Label(UInt16 ItemNo);
        Int32 GetItemAttribute_Help(UInt16 ItemNo);
        Int32 GetItemAttribute_Value(UInt16 ItemNo);
        Int32 GetItemAttribute_Unit(UInt16 ItemNo);
        /// <summary>
        /// The qualifier is a flag set, so one item can, for example, be both read-only and without
        /// a label.
        /// </summary>
        eMenuItemQualifier GetItemAttribute_Qualifier(UInt16 ItemNo);
    }

    /// <summary>
    /// Each list item refers to a top level object, given by its Int16 TLO id, its name and its
    /// kind.
    /// </summary>
    public interface IAttrValueReferenceList : IAttrValueListValueBase
    {
        Int16 GetItemAttribute_TLOId(UInt16 ItemNo);
        string GetItemAttribute_Name(UInt16 ItemNo);
        eTLOKind GetItemAttribute_Kind(UInt16 ItemNo);
    }

    public interface IAttrValueIndexedMembers : IAttrValueReferenceList
    {
        /// <summary>
        /// Indexed members carry a numeric qualifier, while named members carry a string qualifier.
        /// </summary>
        UInt16 GetItemAttribute_Qualifier(UInt16 ItemNo);
        Int32 GetItemAttribute_Label(UInt16 ItemNo);
        Int32 GetItemAttribute_Help(UInt16 ItemNo);
    }

    public interface IAttrValueNamedMembers : IAttrValueReferenceList
    {
        String GetItemAttribute_Qualifier(UInt16 ItemNo);
        Int32 GetItemAttribute_Label(UInt16 ItemNo);
        Int32 GetItemAttribute_Help(UInt16 ItemNo);
    }

    public interface IAttrValueRange : IAttrValueListValueBase
    {
        /// <summary>
        /// Each range item holds a value of its own type, so callers must cast it to the matching
        /// single-value interface.
        /// </summary>
        IAttrValueSingleValueBase GetItem_Value(UInt16 ItemNo);
        Int32 GetMinimumAttributeId(UInt16 ItemNo);
        Int32 GetMaximumAttributeId(UInt16 ItemNo);
    }

    public interface IAttrVariableType : IAttrValueSingleValueBase
    {
        Int32 GetByteSize();
        /// <summary>
        /// This declaration hides object.GetType, so a call through this interface gets the
        /// parameter's type and not the runtime type of the implementing object.
        /// </summary>
        System.Type GetType();
        tParamType GetBaseType();
        /// <summary>
        /// Gives only the count of enumerators and ranges; the items themselves are read through
        /// the list attributes.
        /// </summary>
        Int16 GetEnumerators();
        Int16 GetRanges();
    }

    public interface IParamValueDate : IAttrValueSingleValueBase
    {
        System.Byte[] GetValueBytes();
        System.DateTime GetDateValue();
        /// <summary>
        /// The year is stored as an offset from 1900 in one byte, so only years 1900 to 2155 can be
        /// stored.
        /// </summary>
        void GetValueParts(out System.Byte DayOfMonth, out System.Byte Month, out System.Byte YearsSince1900);
        void SetValueParts(System.Byte DayOfMonth, System.Byte Month, System.Byte YearsSince1900);
    }

    public interface IParamValueDateTime : IAttrValueSingleValueBase
    {
        System.Byte[] GetValueBytes();
        void GetValueParts(out System.UInt16 Millisecond, out System.Byte Minute, out System.Byte Hour, out System.Byte DayOfWeek, out System.Byte DayOfMonth, out System.Byte Month, out System.Byte YearSince1900, out System.Boolean DaylightSavingTime);
        void SetValueParts(System.UInt16 Millisecond, System.Byte Minute, System.Byte Hour, System.Byte DayOfWeek, System.Byte DayOfMonth, System.Byte Month, System.Byte YearSince1900, System.Boolean DaylightSavingTime);
        System.DateTime GetDateAndTimeValue();
    }

    public interface IParamValueDuration : IAttrValueSingleValueBase
    {
        System.Byte[] GetValueBytes();
        /// <summary>
        /// A duration is split into whole days and milliseconds within the day.
        /// </summary>
        void GetValueParts(out System.UInt32 NumberOfMillisecondsSinceMidnight, out System.UInt16 NumberOfDays);
        void SetValueParts(System.UInt32 NumberOfMillisecondsSinceMidnight, System.UInt16 NumberOfDays);
    }

    public interface IParamValueString : IAttrValueSingleValueBase
    {
        System.Byte[] GetValue();
        System.Int32 GetLength();
    }

    public interface IParamValueStringBit : IAttrValueSingleValueBase
    {
        System.Collections.BitArray GetValue();
        System.Int32 GetLength();
    }

    public interface IParamValueStringOctet : IAttrValueSingleValueBase
    {
        System.Byte[] GetValue();
        System.Int32 GetLength();
    }

    public interface IParamValueTime : IAttrValueSingleValueBase
    {
        System.Byte[] GetValueBytes();
        /// <summary>
        /// Days are counted from 1 January 1984, so the UInt16 day count reaches up to about 179
        /// years after that date.
        /// </summary>
        void GetValueParts(out System.UInt32 MillisecondsSinceMidnight, out System.UInt16 NumberOfDaysSince1stJan84);
        void SetValueParts(System.UInt32 MillisecondsSinceMidnight, System.UInt16 NumberOfDaysSince1stJan84);
        System.DateTime GetTimeValue();
    }

    public interface IParamValueTimeValue : IAttrValueSingleValueBase
    {
        System.Byte[] GetValueBytes();
        /// <summary>
        /// The raw value counts units of 1/32 millisecond; for example, 32000 stands for one
        /// second.
        /// </summary>
        void GetValueParts(out System.Int64 NumberOfMillisecondsDiv32);
        void SetValueParts(System.Int64 NumberOfMillisecondsDiv32);
        System.TimeSpan GetTimeSpanValue();
    }
}
        /// <summary>
        /// Possible Tags for customer specific Data in DD
        /// DD author can group this prefixed with <eTLOAttributeIdx_C> _<eTLOAttributeIdx_C>  _ <TAG_name> in eTLOAttributeIdx
        /// </summary>
namespace Types       // to find this class in C# more easily
{
    /// <summary>
    /// This class only holds constants; an index is local to one TLO kind, so the same number means
    /// different attributes in different kinds.
    /// </summary>
    public abstract class eTLOAttributeIdx
    {
        // first define public attributes like in DD Syntax Definition to get Intellisense working
        // do not define anything in between {  }
        #pragma warning disable 1591
        public const short attr_Variable_label = 0;
        public const short attr_Variable_help = 1;
        public const short attr_Variable_handling = 2;
        public const short attr_Variable_validity = 3;  // co: optionales public Attribute zur Compilerzeit: eLegalityFlags
        public const short attr_Variable_range = 4;
        public const short attr_Variable_unit = 5;
        public const short attr_Variable_type = 6;
        public const short attr_Variable_value = 7;
        public const short attr_Variable_enums = 8;
        public const short attr_Variable_editformat = 9;
        public const short attr_Variable_displayformat = 10;
        public const short attr_Variable_labelref = 11;
        public const short attr_Variable_style = 12;
        public const short attr_Variable_scalingFactor = 13;
        /// <summary>
        /// Count of the public Variable attributes; it must stay one above the highest Variable
        /// index.
        /// </summary>
        protected const short _num_public_Variable_attrs = 14;  //anzahl aller public Attribute bei Variable

        public const short attr_Menu_label = 0;
        public const short attr_Menu_help = 1;
        public const short attr_Menu_items = 2;
        public const short attr_Menu_validity = 3;  // co: optionales public Attribute zur Compilerzeit: eLegalityFlags
        public const short attr_Menu_labelref = 4;
        public const short attr_Menu_style = 5;         // no-scroll, compact, horizontal, inline/not inline
        protected const short _num_public_Menu_attrs = 6;    //anzahl aller public Attribute bei Menu

        public const short attr_Method_label = 0;
        public const short attr_Method_help = 1;
        public const short attr_Method_exec = 2;
        public const short attr_Method_validity = 3;    // co: optionales public Attribute zur Compilerzeit: eLegalityFlags
        public const short attr_Method_labelref = 4;
        protected const short _num_public_Method_attrs = 5;    //anzahl aller public Attribute bei Method

        public const short attr_Record_label = 0;
        public const short attr_Record_help = 1;
        public const short attr_Record_items = 2;
        public const short attr_Record_labelref = 3;
        protected const short _num_public_Record_attrs = 4;    //anzahl aller public Attribute bei Record

        public const short attr_ItemArray_label = 0;
        public const short attr_ItemArray_help = 1;
        public const short attr_ItemArray_items = 2;
        public const short attr_ItemArray_labelref = 3; // co: optionales public Attribute zur Compilerzeit
        /// <summary>
        /// This count is 5 although the ItemArray indices shown end at 3.
        /// </summary>
        protected const short _num_public_ItemArray_attrs = 5;    //anzahl aller public Attribute bei ItemArray

        public const short attr_Collection_label = 0;
        public const short attr_Collection_help = 1;
        public const short attr_Collection_items = 2;
        public const short attr_Collection_labelref = 3;    // co: optionales public Attribute zur Compilerzeit
        protected const short _num_public_Collection_attrs = 4;    //anzahl aller public Attribute bei Collection

        public const short attr_VarList_label = 0;
        public const short attr_VarList_help = 1;
        public const short attr_VarList_items = 2;
        public const short attr_VarList_labelref = 3;   // co: optionales public Attribute zur Compilerzeit
        protected const short _num_public_VarList_attrs = 4;    //anzahl aller public Attribute bei VarList

        public const short attr_EditDisplay_label = 0;
        public const short attr_EditDisplay_displayitems = 1;
        public const short attr_EditDisplay_edititems = 2;
        public const short attr_EditDisplay_labelref = 3;   // co: optionales public Attribute zur Compilerzeit
        protected const short _num_public_EditDisplay_attrs = 4;    //anzahl aller public Attribute bei EditDisplay

        public const short attr_WriteAsOne_items = 0;
        /// <summary>
        /// Kept as a count of 1 so that WriteAsOne has the same layout as the other kinds, even
        /// with only the items attribute.
        /// </summary>
        protected const short _num_public_WriteAsOne_attrs = 1;    //anzahl aller public Attribute bei WriteAsOne
    }
    #pragma warning restore 1591
}
