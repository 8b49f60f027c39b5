using System;
using DeviceDriver;
using DeviceDriver.AttributeIdTable;

namespace DeviceDriver.Types
{
	/// <summary>
	///   <para>The class CAttributeIdx provides static methods to verify the index values of the attributes ("AttributeIds").
	/// The idx values are essential for accessing the attributes (see CDeviceDriver.GetAttribute()/CDeviceDriver.SetAttribute()). 
	/// In the driver code, please call this methods with the eAttributeIdx parameter 
	///to find out unique information about the attribute the idx belongs to.
	/// Do not write arithmetics like "myIdx > ATTRIBUTE_ID_TABLE.VALUE_IDX - 1000" or 
	/// "myIdx < ATTRIBUTE_ID_TABLE.VALUE_IDX + 1000 * GetNVar()".</para>
	/// 
	/// <para>Index convention (true for most attributes): <br>
	/// Each attribute belongs to a single device variable (CDeviceVariable), defined by "nVarIdx". <br>
	/// Each device variable has a pseudo-array with multiple dimensions. One dimension is defined 
	/// by the method (available methods of a variable: enum eMethod, e.g. eMethod.VARIABLE or cTotalizer). 
	/// In the VARIABLE-method dimension of a device variable 11 attributes can be accessed, therefore "VariableId" has 
	/// max. 11 possible values.</para>
	/// 
	/// <para>Index convention (true for attributes belonging to variables with 'enum eMethod.VARIABLE'): <br>
	/// ValueAttrIdx = nVarIdx * eMethod.VARIABLE + eVariableId.VALUE </para>
	/// 
	/// <para>
	/// Concrete to get a field index for 
	///variable
	///VAR_MMPHIGP_RES_FREQ (nVarIdx = eVarIdx.VAR_MMPHIGP_RES_FREQ), attribute VALUE_RANGE_LOW of this
	///variable (eVariableId.VALUE_RANGE_LOW), the formula will be:
	///</para>
	///<para>
	///fieldIdx = eVarIdx.VAR_MMPHIGP_RES_FREQ * eMethod.VARIABLE + eVariableId.VALUE_RANGE_LOW;
	///</para>
	///
	/// <para>
	/// In other words, the list of constants given in attribute_id_table.h is sorted by attribute
	///and each single attribute contains the list of all nVarIdx belonging to this attribute.
	///</para>
	/// <para>
	/// This concept allows a simple verification of valid idx values.
	///</para>
	/// </summary>
	public class CAttributeIdx
	{
		//Test if attribute index belongs to a Value-Parameter
		internal static bool IsValueAttrIdx(eAttributeIdx attr){return attr >= eAttributeIdx.VALUE_IDX && attr <= eAttributeIdx.VALUE_IDX+( (int)eParamIdx.PN - 1);}
		//test if attribute index belongs to a Method
		internal static bool IsMethodAttrIdx(eAttributeIdx attr){return attr >= eAttributeIdx.CALIBRATION_IDX && attr <= eAttributeIdx.TOTALIZER_RESET_TOTALIZER_METHOD;}
		//test if attribute index belongs to a Parameter MenuItem
		internal static bool IsMenuItemsAttrIdx(eAttributeIdx attr){return attr >= eAttributeIdx.UNITS_IDX && attr <= eAttributeIdx.MMPHIGP_RANGE_PRESSURE_MENUITEMS;}
		// test if attribute index belongs to a Unit relation
		internal static bool IsUnitRelation(eAttributeIdx attr){return attr >= eAttributeIdx.UNIT_RELATION_IDX && attr <= eAttributeIdx.MME_LEVEL_PRESSURE_RELATION;}

		/// <summary>
		/// Maps a value attribute index to its parameter index by subtracting VALUE_IDX. For
		/// example, VALUE_IDX + 5 gives parameter 5.
		/// </summary>
		internal static eParamIdx ValueAttrIdx2ParamIdx(eAttributeIdx valueattr)
		{
			// Indices outside VALUE_IDX through VALUE_IDX + PN - 1 are asserted before the
			// subtraction. Without this check, the result would be a meaningless parameter number.
			CDeviceDriver.Assert(IsValueAttrIdx(valueattr),"ParameterValue-ID out of range");
			// This is the inverse of ParamIdx2ValueAttrIdx, so a round trip returns the original
			// index.
			return (eParamIdx) ( valueattr - (int)eAttributeIdx.VALUE_IDX );			
		}
		
		//Liefert das erste Attribut eines ValueParameters als AttributIndex eAttributeIdx
		internal static eAttributeIdx ParamIdx2ValueAttrIdx(eParamIdx paramIdx){return (eAttributeIdx)( (int)paramIdx + (int)eAttributeIdx.VALUE_IDX  );}		
	}
}
