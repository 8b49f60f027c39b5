using System;
using DeviceDriver.AttributeIdTable;
namespace DeviceDriver.Types
{
	/// <summary>
	/// The structure tDependendAttributes (short for "The Dependend Attributes") is used to define an inclusive range 
	///of (valid) attribute indeces.
	///
	/// Each such relation is given as an array of tDependendAttributes. Ranges are needed in three cases:
	/// Theres an idx-range between... 
	///ATTRIBUTE_RELATION_IDX 	& 	ATTRIBUTE_REFERENCE_IDX 
	///ATTRIBUTE_REFERENCE_IDX 	& 	ATTRIBUTE_REVRELATION_IDX 
	///ATTRIBUTE_REVRELATION_IDX 	& 	ATTRIBUTE_END_IDX-1
	/// </summary>
	internal struct tDependendAttributes
	{
		/// <summary>
		/// Low and High are both inclusive bounds of the attribute index range.
		/// </summary>
		internal ushort Low;
		internal ushort High;

		internal tDependendAttributes(ushort Low,ushort High)
		{
			this.Low=Low;
			this.High=High;
		}
	}

	/// <summary>
	/// This is an inclusive range of signed indices, where -1 in both bounds marks an empty set.
	/// </summary>
	internal struct tRequiredForComputeSet
	{
		internal short Low;
		internal short High;

		internal tRequiredForComputeSet(short Low,short High)
		{
			this.Low=Low;
			this.High=High;
		}

		/// <summary>
		/// A range is empty only when both bounds are -1. A mix of -1 with a valid bound trips the
		/// assertion.
		/// </summary>
		internal bool isEmpty()
		{
			CDeviceDriver.Assert( (Low==-1&&High==-1) || Low>-1&&High>-1,"illegal Range specifier");
			// Only Low is tested, which relies on the assertion having ruled out a half-empty
			// range.
			return Low==-1;
		}
	}
}
