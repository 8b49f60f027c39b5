namespace ValveSightModules
{
	/// <summary>
	/// Foundation Fieldbus block modes as MODE_BLK carries them: one bit per mode.
	/// </summary>
	public class Mode
	{
		public const byte MODE_ROUT = 0x01;
		public const byte MODE_RCAS = 0x02;
		public const byte MODE_CAS = 0x04;
		public const byte MODE_AUTO = 0x08;
		public const byte MODE_MAN = 0x10;
		public const byte MODE_LO = 0x20;
		public const byte MODE_IMAN = 0x40;
		public const byte MODE_OOS = 0x80;
	}
}
