/*
 * Defines the value types of DD attributes. CParamValueBase turns each device parameter into the
 * big-endian bytes of the bus and back through a Raw ulong, which each numeric subclass packs and
 * unpacks. CParamValueString and its time subclasses keep their own byte buffer and bypass Raw.
 * The remaining classes carry text ids, booleans, handling and list items, none of which has a
 * byte form here. Clone gives each holder its own copy, and types with a byte array copy that
 * array as well.
 */
using System;
using System.Text;
using Types;

namespace DeviceDriver.Types
{
    /// <summary>
    /// An enumerated value held in one byte, read as its byte.
    /// </summary>
    public interface IAttrValueEnum1 : IAttrValueSingleValueBase
    {
        byte GetValue();
    }

    /// <summary>
    /// Root of every attribute value of the driver; the offline and the online side each hold their
    /// own copy, made by Clone from the value of the generated tables.
    /// </summary>
    public abstract class CAttributeValueBase : IAttributeValueBase, ICloneable
    {
        public virtual object Clone()
        {
            // MemberwiseClone copies fields shallowly: numbers are duplicated, but an array field
            // would be shared, so classes holding one override Clone.
            return MemberwiseClone();
        }
    }

    /// <summary>
    /// A single value that the device holds: it is read and written as the bytes of the bus
    /// (big-endian), ByteSize bytes long.
    /// </summary>
    public abstract class CParamValueBase : CAttributeValueBase, IParamValue
    {
        public abstract int ByteSize { get; }
        public abstract ValueType GetValueAnyType();
        public virtual string GetValueString()
        {
            // InvariantCulture keeps the decimal point a dot whatever the host locale, so 2.5f
            // becomes "2.5".
            return Convert.ToString(GetValueAnyType(), System.Globalization.CultureInfo.InvariantCulture);
        }
        /// <summary>
        /// Holds the bus bits right-aligned in a ulong; only the low ByteSize bytes are used.
        /// </summary>
        protected abstract ulong Raw { get; set; }

        public virtual byte[] GetValueBytes()
        {
            // The loop fills from the last byte backward, shifting 8 bits each step, so the most
            // significant byte comes first: Raw 0x1234 with ByteSize 2 yields {0x12, 0x34}.
            byte[] bytes = new byte[ByteSize];
            ulong raw = Raw;
            for (int i = ByteSize - 1; i >= 0; i--, raw >>= 8)
                bytes[i] = (byte)raw;
            return bytes;
        }

        public virtual bool SetValueBytes(byte[] bytes, ref int StartIndex)
        {
            ulong raw = 0;
            // Reads ByteSize bytes from StartIndex, most significant first, then advances
            // StartIndex so that consecutive values can be parsed from one buffer. A buffer
            // shorter than StartIndex + ByteSize throws IndexOutOfRangeException, and this base
            // always returns true.
            for (int i = 0; i < ByteSize; i++)
                raw = (raw << 8) | bytes[StartIndex + i];
            StartIndex += ByteSize;
            Raw = raw;
            return true;
        }
    }

    public class CAttrValueSignedInteger1 : CParamValueBase, IAttrValueSignedInteger1
    {
        internal sbyte value;
        public CAttrValueSignedInteger1(sbyte v) { value = v; }
        public override int ByteSize { get { return 1; } }
        /// <summary>
        /// Casting to byte keeps the two's-complement pattern: -2 goes on the bus as 0xFE, and 0xFE
        /// read back casts to -2.
        /// </summary>
        protected override ulong Raw { get { return (byte)value; } set { this.value = (sbyte)value; } }
        public sbyte GetValue() { return value; }
        public override ValueType GetValueAnyType() { return value; }
    }

    public class CAttrValueSignedInteger2 : CParamValueBase, IAttrValueSignedInteger2
    {
        internal short value;
        public CAttrValueSignedInteger2(short v) { value = v; }
        public override int ByteSize { get { return 2; } }
        protected override ulong Raw { get { return (ushort)value; } set { this.value = (short)value; } }
        public short GetValue() { return value; }
        public override ValueType GetValueAnyType() { return value; }
    }

    /// <summary>
    /// Three bytes on the bus, held as Int32.
    /// </summary>
    public class CAttrValueSignedInteger3 : CParamValueBase, IAttrValueSignedInteger3
    {
        internal int value;
        public CAttrValueSignedInteger3(int v) { value = v; }
        public override int ByteSize { get { return 3; } }
        /// <summary>
        /// The getter keeps the low 24 bits. The setter shifts left 8 and then arithmetically right
        /// 8 to sign-extend bit 23: raw 0xFFFFFE becomes 0xFFFFFE00 and then -2, while 0x7FFFFF
        /// stays 8388607.
        /// </summary>
        protected override ulong Raw { get { return (uint)value & 0xFFFFFF; } set { this.value = ((int)value << 8) >> 8; } }
        public int GetValue() { return value; }
        public override ValueType GetValueAnyType() { return value; }
    }

    public class CAttrValueSignedInteger4 : CParamValueBase, IAttrValueSignedInteger4
    {
        internal int value;
        public CAttrValueSignedInteger4(int v) { value = v; }
        public override int ByteSize { get { return 4; } }
        protected override ulong Raw { get { return (uint)value; } set { this.value = (int)value; } }
        public int GetValue() { return value; }
        public override ValueType GetValueAnyType() { return value; }
    }

    public class CAttrValueUnsignedInteger1 : CParamValueBase, IAttrValueUnsignedInteger1
    {
        internal byte value;
        public CAttrValueUnsignedInteger1(byte v) { value = v; }
        public override int ByteSize { get { return 1; } }
        protected override ulong Raw { get { return value; } set { this.value = (byte)value; } }
        public byte GetValue() { return value; }
        public override ValueType GetValueAnyType() { return value; }
    }

    public class CAttrValueUnsignedInteger2 : CParamValueBase, IAttrValueUnsignedInteger2
    {
        internal ushort value;
        public CAttrValueUnsignedInteger2(ushort v) { value = v; }
        public override int ByteSize { get { return 2; } }
        protected override ulong Raw { get { return value; } set { this.value = (ushort)value; } }
        public ushort GetValue() { return value; }
        public override ValueType GetValueAnyType() { return value; }
    }

    /// <summary>
    /// Three bytes on the bus, held as UInt32.
    /// </summary>
    public class CAttrValueUnsignedInteger3 : CParamValueBase, IAttrValueUnsignedInteger3
    {
        internal uint value;
        public CAttrValueUnsignedInteger3(uint v) { value = v; }
        public override int ByteSize { get { return 3; } }
        /// <summary>
        /// Only the low 24 bits reach the bus, so a value above 0xFFFFFF loses its top byte when
        /// written.
        /// </summary>
        protected override ulong Raw { get { return value & 0xFFFFFF; } set { this.value = (uint)value; } }
        public uint GetValue() { return value; }
        public override ValueType GetValueAnyType() { return value; }
    }

    public class CAttrValueUnsignedInteger4 : CParamValueBase, IAttrValueUnsignedInteger4
    {
        internal uint value;
        public CAttrValueUnsignedInteger4(uint v) { value = v; }
        public override int ByteSize { get { return 4; } }
        protected override ulong Raw { get { return value; } set { this.value = (uint)value; } }
        public uint GetValue() { return value; }
        public override ValueType GetValueAnyType() { return value; }
    }

    public class CAttrValueReal4 : CParamValueBase, IAttrValueReal4
    {
        internal float value;
        public CAttrValueReal4(float v) { value = v; }
        public override int ByteSize { get { return 4; } }
        protected override ulong Raw
        {
            // GetBytes and ToInt32 use the same machine byte order, so this pair moves the IEEE
            // 754 bit pattern into Raw unchanged. GetValueBytes then orders it big-endian, so 1.0f
            // gives 3F 80 00 00.
            get { return (uint)BitConverter.ToInt32(BitConverter.GetBytes(value), 0); }
            // The cast to uint keeps the low 32 bits of Raw before the same round trip back to a
            // float.
            set { this.value = BitConverter.ToSingle(BitConverter.GetBytes((uint)value), 0); }
        }
        public float GetValue() { return value; }
        public override ValueType GetValueAnyType() { return value; }
    }

    public class CAttrValueReal8 : CParamValueBase, IAttrValueReal8
    {
        internal double value;
        public CAttrValueReal8(double v) { value = v; }
        public override int ByteSize { get { return 8; } }
        protected override ulong Raw
        {
            // DoubleToInt64Bits yields the IEEE 754 bit pattern directly, with no dependence on
            // byte order.
            get { return (ulong)BitConverter.DoubleToInt64Bits(value); }
            set { this.value = BitConverter.Int64BitsToDouble((long)value); }
        }
        public double GetValue() { return value; }
        public override ValueType GetValueAnyType() { return value; }
    }

    /// <summary>
    /// An enumerated value of one byte; its number is its value.
    /// </summary>
    public class CAttrValueEnum1 : CAttrValueUnsignedInteger1, IAttrValueEnum1
    {
        /// <summary>
        /// Reads and writes exactly like a one-byte unsigned integer; only the interface it exposes
        /// differs.
        /// </summary>
        public CAttrValueEnum1(byte v) : base(v) { }
    }

    public class CAttrValueEnum2 : CAttrValueUnsignedInteger2
    {
        public CAttrValueEnum2(ushort v) : base(v) { }
    }

    /// <summary>
    /// A visible string of fixed length, padded with blanks as on the bus.
    /// </summary>
    public class CParamValueString : CParamValueBase, IParamValueString
    {
        private byte[] m_Bytes;
        public CParamValueString(int length, string init)
        {
            // The buffer length is fixed here and never changes afterwards; every assignment and
            // byte copy keeps to it.
            m_Bytes = new byte[length];
            AssignString(init);
        }
        public override object Clone()
        {
            CParamValueString c = (CParamValueString)MemberwiseClone();
            // The byte array is copied too; otherwise the clone and the original would write into
            // one buffer.
            c.m_Bytes = (byte[])m_Bytes.Clone();
            return c;
        }
        public override int ByteSize { get { return m_Bytes.Length; } }
        /// <summary>
        /// Raw is bypassed because GetValueBytes and SetValueBytes are overridden to use m_Bytes,
        /// so this getter's 0 and the ignored setter never reach the bus.
        /// </summary>
        protected override ulong Raw { get { return 0; } set { } }
        /// <summary>
        /// Text has no ValueType form, so callers get null and must use GetValueString or GetValue.
        /// </summary>
        public override ValueType GetValueAnyType() { return null; }

        internal void AssignString(string str)
        {
            // Code page 1252 gives one byte per character, and null is treated as no text. Longer
            // text is cut to the buffer length and shorter text is padded with blanks: length 4
            // and "ab" give 'a','b',' ',' '.
            byte[] src = Encoding.GetEncoding(1252).GetBytes(str ?? "");
            for (int i = 0; i < m_Bytes.Length; i++)
                m_Bytes[i] = (i < src.Length) ? src[i] : (byte)' ';
        }
        public override string GetValueString()
        {
            // Trailing blanks and NUL bytes are stripped, so the padded "ab  " reads back as "ab".
            return Encoding.GetEncoding(1252).GetString(m_Bytes).TrimEnd(' ', '\0');
        }
        /// <summary>
        /// Returns a copy, so a caller cannot change the stored bytes through it.
        /// </summary>
        public override byte[] GetValueBytes() { return (byte[])m_Bytes.Clone(); }
        public override bool SetValueBytes(byte[] bytes, ref int StartIndex)
        {
            // Copies exactly the buffer length from StartIndex and advances StartIndex by it;
            // bytes after that span are left for the next value.
            Array.Copy(bytes, StartIndex, m_Bytes, 0, m_Bytes.Length);
            StartIndex += m_Bytes.Length;
            return true;
        }
        public byte[] GetValue() { return GetValueBytes(); }
        public int GetLength() { return m_Bytes.Length; }
    }

    /// <summary>
    /// An octet string of fixed length.
    /// </summary>
    public class CParamValueStringOctet : CParamValueString, IParamValueStringOctet
    {
        public CParamValueStringOctet(int length) : base(length, "")
        {
            int start = 0;
            // Replaces the blanks written by the base constructor with zero bytes, so a new octet
            // string is all zeros.
            SetValueBytes(new byte[length], ref start);
        }
    }

    /// <summary>
    /// Base of the time types: the bytes as the bus carries them, changed by the Assign methods.
    /// </summary>
    public abstract class CParamValueTimeBase : CParamValueString
    {
        /// <summary>
        /// The reference day for the day count of CParamValueTime and for the DateTime form of
        /// CParamValueTimeValue.
        /// </summary>
        protected static readonly DateTime Epoch1984 = new DateTime(1984, 1, 1);
        protected CParamValueTimeBase(int length) : base(length, "")
        {
            int start = 0;
            // Time values also start as all-zero bytes rather than the blanks of the string base.
            SetValueBytes(new byte[length], ref start);
        }
        protected void SetBytes(ulong raw)
        {
            byte[] b = new byte[ByteSize];
            // Writes raw big-endian into ByteSize bytes, so any bits above ByteSize * 8 are
            // dropped. Going through SetValueBytes keeps m_Bytes the only storage.
            for (int i = ByteSize - 1; i >= 0; i--, raw >>= 8)
                b[i] = (byte)raw;
            int start = 0;
            SetValueBytes(b, ref start);
        }
        protected static DateTime ParseDate(string s)
        {
            // The invariant culture fixes the accepted format whatever the locale; unparsable text
            // throws FormatException.
            return DateTime.Parse(s, System.Globalization.CultureInfo.InvariantCulture);
        }
        protected static TimeSpan ParseSpan(string s)
        {
            return TimeSpan.Parse(s, System.Globalization.CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// FF Date (7 bytes): milliseconds of the minute, minute, hour, day of week and month, month,
    /// years since 1900.
    /// </summary>
    public class CParamValueDate : CParamValueTimeBase
    {
        public CParamValueDate() : base(7) { }
        protected CParamValueDate(int length) : base(length) { }
        internal void AssignDateTime(DateTime dt)
        {
            // Seconds and milliseconds merge into one count within the minute: second 12 and
            // millisecond 345 give 12345, stored in the two leading bytes.
            ulong ms = (ulong)(dt.Second * 1000 + dt.Millisecond);
            // DayOfWeek numbers Sunday as 0, so Sunday is moved to 7, while Monday to Saturday
            // keep 1 to 6.
            ulong dow = (ulong)(dt.DayOfWeek == DayOfWeek.Sunday ? 7 : (int)dt.DayOfWeek);
            // From the top byte down: two bytes of milliseconds, then minute, then hour, then day
            // of week in the top 3 bits with day of month in the low 5 bits (a Sunday the 5th
            // gives (7 << 5) | 5 = 0xE5), then month, then years since 1900.
            SetBytes((ms << 40) | ((ulong)dt.Minute << 32) | ((ulong)dt.Hour << 24) | (((dow << 5) | (ulong)dt.Day) << 16)
                     | ((ulong)dt.Month << 8) | (ulong)(dt.Year - 1900));
        }
        internal void AssignDateTime(string dt) { AssignDateTime(ParseDate(dt)); }
    }

    public class CParamValueDateTime : CParamValueDate
    {
        /// <summary>
        /// Uses the same seven-byte layout and the same AssignDateTime as CParamValueDate.
        /// </summary>
        public CParamValueDateTime() : base(7) { }
    }

    /// <summary>
    /// FF Time of day (6 bytes): milliseconds since midnight, days since 1 January 1984.
    /// </summary>
    public class CParamValueTime : CParamValueTimeBase
    {
        public CParamValueTime() : base(6) { }
        internal void AssignDateTime(DateTime dt)
        {
            // Milliseconds since midnight fill the upper 4 bytes and days since Epoch1984 the
            // lower 2, so 01:00 gives 3,600,000 ms. The day count uses the date part only, so the
            // time of day cannot round it up.
            SetBytes(((ulong)dt.TimeOfDay.TotalMilliseconds << 16) | (ulong)(dt.Date - Epoch1984).Days);
        }
        internal void AssignDateTime(string dt) { AssignDateTime(ParseDate(dt)); }
    }

    /// <summary>
    /// FF Time difference (6 bytes): milliseconds of the day, whole days.
    /// </summary>
    public class CParamValueDuration : CParamValueTimeBase
    {
        public CParamValueDuration() : base(6) { }
        internal void AssignTimeSpan(TimeSpan ts)
        {
            // Whole days go in the low 2 bytes and the remainder, in milliseconds, above them: 1
            // day 2 hours gives days 1 and 7,200,000 ms.
            SetBytes(((ulong)(ts - TimeSpan.FromDays(ts.Days)).TotalMilliseconds << 16) | (ulong)ts.Days);
        }
        internal void AssignTimeSpan(string ts) { AssignTimeSpan(ParseSpan(ts)); }
    }

    /// <summary>
    /// FF Time value (8 bytes): units of 1/32 millisecond.
    /// </summary>
    public class CParamValueTimeValue : CParamValueTimeBase
    {
        public CParamValueTimeValue() : base(8) { }
        /// <summary>
        /// A tick is 100 ns, so ticks * 32 / 10,000 counts units of 1/32 ms: 1 ms (10,000 ticks)
        /// gives 32. Integer division drops any finer remainder.
        /// </summary>
        internal void AssignTimeSpan(TimeSpan ts) { SetBytes((ulong)(ts.Ticks * 32 / TimeSpan.TicksPerMillisecond)); }
        /// <summary>
        /// A point in time is stored as its distance from Epoch1984.
        /// </summary>
        internal void AssignTimeSpan(DateTime dt) { AssignTimeSpan(dt - Epoch1984); }
        internal void AssignTimeSpan(string ts) { AssignTimeSpan(ParseSpan(ts)); }
    }

    /// <summary>
    /// A text of the DD: the value is the string id, GetValue the text that the string table holds
    /// for it.
    /// </summary>
    public class CAttrValueStringId : CAttributeValueBase, IAttrValueStringId
    {
        internal ushort value;
        public CAttrValueStringId(ushort v) { value = v; }
        /// <summary>
        /// Only the id is stored; the text is looked up each time GetValue runs.
        /// </summary>
        public string GetValue() { return AttributeIdTable.CAttributeIdTable.GetString(value); }
        /// <summary>
        /// The ValueType form is the id itself, not the text.
        /// </summary>
        public ValueType GetValueAnyType() { return value; }
        public string GetValueString() { return GetValue(); }
    }

    public class CAttrValueBoolean : CAttributeValueBase, IAttrValueBoolean
    {
        internal bool value;
        public CAttrValueBoolean(bool v) { value = v; }
        public bool GetValue() { return value; }
        public ValueType GetValueAnyType() { return value; }
        public string GetValueString() { return value.ToString(); }
    }

    public class CAttrValueHandling : CAttributeValueBase, IAttrValueHandling
    {
        internal eHandling value;
        public CAttrValueHandling(eHandling v) { value = v; }
        public eHandling GetValue() { return value; }
        public ValueType GetValueAnyType() { return value; }
        public string GetValueString() { return value.ToString(); }
    }

    /// <summary>
    /// Base of the list attributes (enumerators, menu items, members).
    /// </summary>
    public abstract class CAttrValueListValueBase : CAttributeValueBase, IAttrValueListValueBase
    {
        public abstract ushort GetItemCount();
        public virtual tListItemFlags GetItem_Flags(ushort ItemNo, DeviceDriverAccess.IDeviceDriver me, eOnOfflineIdx Status)
        {
            // By default every item counts as present, for either side; subclasses can override
            // this per item.
            return tListItemFlags.present;
        }
    }

    public partial class CAttrValueEnumList
    {
        /// <summary>
        /// m_Values and m_Labels are parallel: item n pairs m_Values[n] with m_Labels[n].
        /// </summary>
        private readonly ulong[] m_Values;
        private readonly int[] m_Labels;

        /// <summary>
        /// One item per value; the label of an item is the attribute that holds its text.
        /// </summary>
        internal CAttrValueEnumList(ulong[] values, int[] labels)
        {
            m_Values = values;
            m_Labels = labels;
        }
        public override ushort GetItemCount() { return (ushort)m_Values.Length; }
        public int GetItem_Label(ushort ItemNo) { return m_Labels[ItemNo]; }
        /// <summary>
        /// Help returns the same attribute as the label.
        /// </summary>
        public int GetItem_Help(ushort ItemNo) { return m_Labels[ItemNo]; }
        public ulong GetItem_Value(ushort ItemNo) { return m_Values[ItemNo]; }

        /// <summary>
        /// The number of the item that has this value, or -1.
        /// </summary>
        internal int GetItem_ItemNo(ulong value)
        {
            // Array.IndexOf returns the first match, so a duplicated value always maps to its
            // first item.
            return Array.IndexOf(m_Values, value);
        }
    }

    public partial class CAttrValueMembers
    {
        private readonly tMember_const[] m_Members;
        private DeviceInteraction.CTransactionInfo m_TransactionInfo;

        internal CAttrValueMembers(tMember_const[] members)
        {
            m_Members = members;
        }
        public override ushort GetItemCount() { return (ushort)m_Members.Length; }
        internal int GetItem_Reference(ushort ItemNo) { return (int)m_Members[ItemNo].reference; }

        /// <summary>
        /// The transaction that reads the members together.
        /// </summary>
        internal DeviceInteraction.CTransactionInfo GetTransactionInfo() { return m_TransactionInfo; }
    }

    /// <summary>
    /// The items of a menu; an item is a variable (its value attribute), a method (its execute
    /// attribute) or a menu (its items attribute).
    /// </summary>
    public class CAttrValueMenuItems : CAttrValueListValueBase
    {
        [Flags]
        internal enum enumAttrValueMenuItems
        {
            MenuItemsAttr_Item = 0,
            MenuItemsAttr_Separator = 1
        }

        internal readonly enumAttrValueMenuItems[] myFlags;
        private readonly int[] m_Values;

        internal CAttrValueMenuItems(int[] values)
        {
            m_Values = values;
            myFlags = new enumAttrValueMenuItems[values.Length];
            // A value equal to noAttribute marks a separator; every other value marks an item.
            for (int i = 0; i < values.Length; i++)
                myFlags[i] = (values[i] == (int)eAttributeIdx.noAttribute) ? enumAttrValueMenuItems.MenuItemsAttr_Separator : enumAttrValueMenuItems.MenuItemsAttr_Item;
        }
        public override ushort GetItemCount() { return (ushort)m_Values.Length; }
        internal int GetItemAttribute_Value(ushort ItemNo) { return m_Values[ItemNo]; }
        /// <summary>
        /// The name is looked up through the attribute table, using the item's stored attribute
        /// value.
        /// </summary>
        internal string GetItemAttribute_Name(ushort ItemNo) { return AttributeIdTable.CAttributeIdTable.GetNameOfAttribute(m_Values[ItemNo]); }
    }
}
