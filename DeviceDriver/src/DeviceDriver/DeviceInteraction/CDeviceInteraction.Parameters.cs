/*
 * Builds the template parameter table from the generated variable table, one entry per eParamIdx,
 * where entry i is built from variable row i. Each row gives a value object from its type letter,
 * size and initial value, flags from its flag letters, a bus address and the value attribute that
 * belongs to that index.
 */
using System;
using Types;
using DeviceDriver.Types;
using AttrIdTable = DeviceDriver.AttributeIdTable.CAttributeIdTable;

namespace DeviceDriver.DeviceInteraction
{
    public partial class CDeviceInteraction
    {
        /// <summary>
        /// The parameters as the generated variable table describes them; each instance clones
        /// them (RefClone).
        /// </summary>
        private static tParameter[] InitDevParameters_const()
        {
            // The table is sized by PN and indexed in step with Variables, so the variable table
            // must have at least PN rows in eParamIdx order.
            tParameter[] t = new tParameter[(int)eParamIdx.PN];
            for (int i = 0; i < t.Length; i++)
            {
                AttrIdTable.tVariable v = AttrIdTable.Variables[i];
                IParamValue value = NewValue(v.type, v.size, v.init);
                tParamFlags flags = 0;
                // Each letter found anywhere in the flag string adds one flag. For example, "DS"
                // gives online-dynamic and single-storage together.
                if (v.flags.IndexOf('D') >= 0) flags |= tParamFlags.is_online_dynamic;
                if (v.flags.IndexOf('L') >= 0) flags |= tParamFlags.is_local_param;
                if (v.flags.IndexOf('S') >= 0) flags |= tParamFlags.is_single_storage;
                // The value array holds the new value and a clone of it, so both entries start
                // from the same initial value and can later change apart. The status array gets
                // one slot per on/offline index.
                t[i] = new tParameter(v.name, v.tlo, new IParamValue[] { value, (IParamValue)value.Clone() },
                    ParamTypeOf(v.type), v.size, new ushort[(int)eOnOfflineIdx.numStati], flags, 0, 0,
                    new CCommAddress(v.block, v.index, v.subIndex), CAttributeIdx.ParamIdx2ValueAttrIdx((eParamIdx)i),
                    eAttributeIdx.noAttribute, eAttributeIdx.noAttribute, eAttributeIdx.noAttribute,
                    eAttributeIdx.noAttribute, eAttributeIdx.noAttribute, eAttributeIdx.noAttribute);
            }
            return t;
        }

        /// <summary>
        /// 'f', 'd' and any letter not listed here all map to floating point.
        /// </summary>
        private static tParamType ParamTypeOf(char type)
        {
            switch (type)
            {
                case 'u': return tParamType.e_Unsigned;
                case 'e': return tParamType.e_Index;
                case 'i': return tParamType.e_Signed;
                case 's': return tParamType.e_VisibleString;
                default: return tParamType.e_FloatingPoint;
            }
        }

        /// <summary>
        /// Convert turns the initial value into the exact type the constructor needs, whatever type
        /// it was stored as. A null initial value gives zero, and a value out of range throws. Any
        /// size other than those listed takes the largest form: 'i' with size 8 gives a 4-byte
        /// signed value, and 'f' with size 8 gives an 8-byte real.
        /// </summary>
        private static IParamValue NewValue(char type, short size, object init)
        {
            switch (type)
            {
                case 's':
                    return new CParamValueString(size, (string)init);
                case 'f':
                case 'd':
                    if (size == 4)
                        return new CAttrValueReal4(Convert.ToSingle(init));
                    return new CAttrValueReal8(Convert.ToDouble(init));
                case 'i':
                    if (size == 1) return new CAttrValueSignedInteger1(Convert.ToSByte(init));
                    if (size == 2) return new CAttrValueSignedInteger2(Convert.ToInt16(init));
                    return new CAttrValueSignedInteger4(Convert.ToInt32(init));
                case 'e':
                    if (size == 1) return new CAttrValueEnum1(Convert.ToByte(init));
                    return new CAttrValueEnum2(Convert.ToUInt16(init));
                default:
                    if (size == 1) return new CAttrValueUnsignedInteger1(Convert.ToByte(init));
                    if (size == 2) return new CAttrValueUnsignedInteger2(Convert.ToUInt16(init));
                    return new CAttrValueUnsignedInteger4(Convert.ToUInt32(init));
            }
        }
    }
}
