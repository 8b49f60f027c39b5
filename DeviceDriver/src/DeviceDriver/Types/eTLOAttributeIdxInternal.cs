/*
 * Adds internal attribute indices to the public index class: six variable hooks numbered 14 to 19
 * and six menu hooks chained from a private base count.
 */
using System;

using AttributeId = System.Int16;

namespace DeviceDriver.Types
{
	/// <summary>
	/// internal Attribute Indexe.
	/// </summary>
	internal class eTLOAttributeIdxInternal : global::Types.eTLOAttributeIdx
	{
		internal const AttributeId attr_Variable_pre_edit  = 14;
		internal const AttributeId attr_Variable_post_edit = 15;
		internal const AttributeId attr_Variable_pre_read  = 16;
		internal const AttributeId attr_Variable_post_read = 17;
		internal const AttributeId attr_Variable_pre_write = 18;
		internal const AttributeId attr_Variable_post_write = 19;

		/// <summary>
		/// The menu hooks start right after this count of public menu attributes.
		/// </summary>
		private const AttributeId _num_public_Menu_attrs  =  4;

		/// <summary>
		/// With a base of 4, the menu hooks run from 4 (pre_edit) to 9 (post_write).
		/// </summary>
		internal const AttributeId attr_Menu_pre_edit = _num_public_Menu_attrs;
		internal const AttributeId attr_Menu_post_edit = attr_Menu_pre_edit + 1;
		internal const AttributeId attr_Menu_pre_read = attr_Menu_post_edit + 1;
		internal const AttributeId attr_Menu_post_read = attr_Menu_pre_read + 1;
		internal const AttributeId attr_Menu_pre_write = attr_Menu_post_read + 1;
		internal const AttributeId attr_Menu_post_write = attr_Menu_pre_write + 1;

		/// <summary>
		/// The private constructor stops instances from being created, so only the constants are
		/// used.
		/// </summary>
		private eTLOAttributeIdxInternal()
		{ ; }
	}
}
