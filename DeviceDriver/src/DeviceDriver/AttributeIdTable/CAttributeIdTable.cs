using System;
using System.Collections;
using System.Collections.Generic;
using Types;
using DeviceDriver.Types;

namespace DeviceDriver.AttributeIdTable
{
    /// <summary>
    /// The DD items (top level objects, TLO) by item id and by name, and where their attributes
    /// stand in eAttributeIdx. The tables themselves are generated (DDTables.cs).
    /// </summary>
    public static partial class CAttributeIdTable
    {
        internal struct tVariable
        {
            internal string name;
            internal short tlo;
            internal char type;
            internal short size;
            internal string flags;
            internal int block;
            internal uint index;
            internal uint subIndex;
            internal object init;
            internal int enums;
            internal int unit;
        }

        private struct tTLO
        {
            internal readonly short id;
            internal readonly string name;
            internal readonly eTLOKind kind;
            internal readonly int attr;

            internal tTLO(short id, string name, eTLOKind kind, int attr)
            {
                this.id = id;
                this.name = name;
                this.kind = kind;
                this.attr = attr;
            }
        }

        private static tVariable V(string name, short tlo, string type, string flags, int block, uint index, uint subIndex,
            object init, int enums = -1, int unit = -1)
        {
            tVariable v;
            v.name = name;
            v.tlo = tlo;
            v.type = type[0];
            v.size = short.Parse(type.Substring(1));
            v.flags = flags;
            v.block = block;
            v.index = index;
            v.subIndex = subIndex;
            v.init = init;
            v.enums = enums;
            v.unit = unit;
            return v;
        }

        // item id -> row: >= 0 a variable (its eParamIdx), < 0 ~index into TLOs
        private static readonly Dictionary<short, int> s_ById = new Dictionary<short, int>();
        private static readonly Dictionary<string, short> s_ByName = new Dictionary<string, short>();

        static CAttributeIdTable()
        {
            for (int i = 0; i < Variables.Length; i++)
            {
                s_ById.Add(Variables[i].tlo, i);
                s_ByName.Add(Variables[i].name, Variables[i].tlo);
            }
            for (int i = 0; i < TLOs.Length; i++)
            {
                s_ById.Add(TLOs[i].id, ~i);
                s_ByName.Add(TLOs[i].name, TLOs[i].id);
            }
        }

        /// <summary>
        /// The item id of a DD item by its name, 0 when the DD holds no item of this name.
        /// </summary>
        public static short GetTLOId(string TLOName)
        {
            short id;
            return (TLOName != null && s_ByName.TryGetValue(TLOName, out id)) ? id : (short)0;
        }

        public static string GetTLOName(short TLO)
        {
            int row;
            if (!s_ById.TryGetValue(TLO, out row))
                return null;
            return (row >= 0) ? Variables[row].name : TLOs[~row].name;
        }

        public static eTLOKind GetTLOKind(short TLO)
        {
            int row;
            if (!s_ById.TryGetValue(TLO, out row))
                return eTLOKind.kUnknown;
            return (row >= 0) ? eTLOKind.kVariable : TLOs[~row].kind;
        }

        public static IEnumerator GetTLOEnumerator()
        {
            return s_ById.Keys.GetEnumerator();
        }

        /// <summary>
        /// The attribute of a DD item; Attribute is local to the kind of the item (eTLOAttributeIdx).
        /// noAttribute when the item has no such attribute.
        /// </summary>
        public static eAttributeIdx GetTLOAttributeId(short TLO, int Attribute)
        {
            int row;
            if (!s_ById.TryGetValue(TLO, out row))
                return eAttributeIdx.noAttribute;
            if (row < 0)
            {
                tTLO t = TLOs[~row];
                if ((t.kind == eTLOKind.kMenu && Attribute == eTLOAttributeIdx.attr_Menu_items)
                    || (t.kind == eTLOKind.kMethod && Attribute == eTLOAttributeIdx.attr_Method_exec))
                    return (eAttributeIdx)t.attr;
                return eAttributeIdx.noAttribute;
            }
            tVariable v = Variables[row];
            switch (Attribute)
            {
                case eTLOAttributeIdx.attr_Variable_value:
                    return CAttributeIdx.ParamIdx2ValueAttrIdx((eParamIdx)row);
                case eTLOAttributeIdx.attr_Variable_handling:
                    return (v.flags.IndexOf('W') >= 0) ? eAttributeIdx.attrIdx_HandlingReadWrite : eAttributeIdx.attrIdx_HandlingRead;
                case eTLOAttributeIdx.attr_Variable_validity:
                    return eAttributeIdx.attrIdx_ValidityTrue;
                case eTLOAttributeIdx.attr_Variable_enums:
                    return (eAttributeIdx)v.enums;
                case eTLOAttributeIdx.attr_Variable_unit:
                    return (eAttributeIdx)v.unit;
                default:
                    return eAttributeIdx.noAttribute;
            }
        }

        /// <summary>
        /// The value attribute of the variable of this name.
        /// </summary>
        internal static eAttributeIdx GetParameterValueAttribute(string name)
        {
            return GetTLOAttributeId(GetTLOId(name), eTLOAttributeIdx.attr_Variable_value);
        }

        /// <summary>
        /// The items attribute of the menu of this name.
        /// </summary>
        internal static eAttributeIdx GetMenuItemlistAttribute(string name)
        {
            return GetTLOAttributeId(GetTLOId(name), eTLOAttributeIdx.attr_Menu_items);
        }

        /// <summary>
        /// The name of the DD item that an attribute of a menu item stands for (its value, items or
        /// definition), null for none.
        /// </summary>
        internal static string GetNameOfAttribute(int attr)
        {
            if (CAttributeIdx.IsValueAttrIdx((eAttributeIdx)attr))
                return Variables[(int)CAttributeIdx.ValueAttrIdx2ParamIdx((eAttributeIdx)attr)].name;
            foreach (tTLO t in TLOs)
                if (t.attr == attr)
                    return t.name;
            return null;
        }

        /// <summary>
        /// The text of the DD that has this string id.
        /// </summary>
        internal static string GetString(ushort id)
        {
            return (id < Strings.Length) ? Strings[id] : null;
        }
    }
}
