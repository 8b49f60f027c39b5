using System;
using Types;

namespace DeviceDriver.Types
{
    internal struct TypeAttrInitValue
    {
        /// <summary>
        /// Default values for the attributes of a new variable.
        /// </summary>
        internal const eAccessType cil_access_type_attr = eAccessType.Offline;

        /// <remarks>
        /// after upload with FLUID the offline value takes the online value.
        /// </remarks>
        internal const eVarMetClass cil_class_attr = eVarMetClass.DEVICE;

        internal const UInt16 cil_constant_unit_attr = 0;

        internal const eHandling cil_handling_attr = eHandling.READ | eHandling.WRITE;

        internal const UInt16 cil_help_attr = 0;

        /// <remarks>
        /// Label int16 relative unidef
        /// </remarks>
        internal const UInt16 cil_label_attr = 0;

        internal const Boolean cil_validity_attr = true;

        internal const UInt16 cil_unit_relation_attr = 0;

        /// <summary>
        /// A scale of 1.0 leaves values unchanged.
        /// </summary>
        internal const System.Double cil_scaling_factor_attr = 1.000000;

        /// <summary>
        /// Int32.MinValue and Int32.MaxValue, so no limit applies by default.
        /// </summary>
        internal const Int32 cil_minimum_value_attr = -2147483648;

        internal const Int32 cil_maximum_value_attr = 2147483647;
    }

    /// <remarks>
    ///  This file contains the data types for DDOD used for LT301.
    /// </remarks>
    internal struct TypeInitValue
    {
        /// <remarks>
        /// all init values for integer are 1.
        /// </remarks>
        internal const Int32 ivINTEGER = 1;

        /// <remarks>
        /// all init values for float are 1.
        /// </remarks>
        internal const System.Single ivFLOAT = 1.000000f;

        /// <remarks>
        /// all init values for bitenum are 0.
        /// </remarks>
        internal const Int32 ivBITENUM = 0;

        /// <remarks>
        /// all init values for enum are 1.
        /// </remarks>
        internal const Int32 ivENUM = 1;

        /// <remarks>
        /// all init values for stringid are 0.
        /// </remarks>
        internal const UInt16 ivSTRINGID = 0;

        /// <remarks>
        /// all init values for string are " ".
        /// </remarks>
        internal const String ivSTRING = " ";

        /// <remarks>
        /// all init values for time are " ".
        /// </remarks>
        internal const String ivTIME = " ";

        /// <remarks>
        /// all init values for timevalue are 0.
        /// </remarks>
        internal const Int64 ivTIMEVALUE = 0;

        /// <remarks>
        /// all init values for datetime are " ".
        /// </remarks>
        internal const String ivDATETIME = " ";

        /// <remarks>
        /// all init values for duration are " ".
        /// </remarks>
        internal const String ivDURATION = " ";
    }
}
