using Types;


namespace DeviceDriver.Types {
	/// <summary>
	/// Describes one menu entry as a value type. Assigning or passing it copies all of the fields,
	/// so changing a copy leaves the original entry as it was.
	/// </summary>
	internal struct tMenuItem_const {
		internal string name; // symbolic name from EDDL code
		/// <summary>
		/// Signed 16-bit value that identifies the top menu this entry belongs to.
		/// </summary>
		internal short tlo_id;    // topmenu
		internal eMenuItemQualifier qualifier;
		internal eAttributeIdx type_id;     // id of the type struct
		internal eAttributeIdx label_id;    // pointer to the label of this menu entry
		internal eAttributeIdx help_id;     // pointer to the help
		internal eAttributeIdx value_id;    // pointer to the value
		internal eAttributeIdx unit_id;     // pointer to the unit
		/// <summary>
		/// Only the starting flags are stored here. The flags that change for online and offline
		/// use are read and written through tMenuItem_var.
		/// </summary>
		internal tListItemFlags initial_flags; // initial flags of the menu item

		internal tMenuItem_const(
			string name,
			short tlo_id,
			eMenuItemQualifier qualifier,
			eAttributeIdx type_id,
			eAttributeIdx label_id,
			eAttributeIdx help_id,
			eAttributeIdx value_id,
			eAttributeIdx unit_id,
			tListItemFlags initial_flags
		) {
			this.name = name;
			this.tlo_id = tlo_id;
			this.qualifier = qualifier;
			this.type_id = type_id;
			this.label_id = label_id;
			this.help_id = help_id;
			this.value_id = value_id;
			this.unit_id = unit_id;
			this.initial_flags = initial_flags;
		} // ctor


	} // tMenuItem_const


	internal struct tMenuItem_var {

		/// <summary>
		/// As written, this returns no flags for every idx and ignores both the index and SetFlags.
		/// </summary>
		internal tListItemFlags GetFlags(eOnOfflineIdx idx) {
			return (0);
		} // GetFlags


		internal void SetFlags(eOnOfflineIdx idx, tListItemFlags flags) {
		} // SetFlags


		internal void DelFlags(eOnOfflineIdx idx, tListItemFlags flags) {
		} // DelFlags


	} // tMenuItem_var

}
