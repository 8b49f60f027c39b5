using System.Drawing;
using AxisAnalogLibrary;
using Utility;

namespace StatusBits
{
	/// <summary>
	/// One bit of the device's status bytes: whether it is set (state), whether its mask enables
	/// it (enable), and whether this device can report it at all (its hardware and MD level).
	/// Status byte n holds the bits of errors 8n to 8n+7; the device sends bit 0 as the byte's
	/// most significant bit, hence masks.
	/// </summary>
	public class StatusBit
	{
		#region Status bytes
		public const int CONTROLLER_STATUS = 0;
		public const int POSITIONER_STATUS = 1;
		public const int MECHANICAL_STATUS = 2;
		public const int CALIBRATION_STATUS = 3;
		public const int ELECTRONIC_STATUS = 4;
		public const int PRESSURE_STATUS = 5;
		public const int INNERLOOP_STATUS = 6;
		public const int OUTERLOOP_STATUS = 7;
		public const int CONFIGURATION_STATUS = 9;
		#endregion Status bytes

		#region Bits
		public const int coINITIALIZING = 0;
		public const int coFACTORY_RESET_STATE = 1;
		public const int coJOG_COMMAND_MODE = 4;
		public const int coSIGNATURE_IN_PROGRESS = 5;
		public const int coCONTINUOUS_FRICTION_MODE = 6;

		public const int psPOSITION_DEVIATION_ALARM = 0;
		public const int psSOFT_STOP_UPPER_LIMIT = 1;
		public const int psSOFT_STOP_LOWER_LIMIT = 2;
		public const int psPOSITION_UPPER_LIMIT = 3;
		public const int psPOSITION_LOWER_LIMIT = 4;
		public const int psFINAL_VALUE_CUTOFF_ACTIVE = 5;
		public const int psLOACAL_INTERFACE_DISABLED = 6;
		public const int psERROR_HISTORY_RESET = 7;

		public const int msACTUATION_RATIO_WARNING = 0;
		public const int msPNEUMATIC_INABILITY_TO_FAIL_SAFE = 1;
		public const int msFRICTION_HIGH_WARNING = 2;
		public const int msFRICTION_LOW_WARNING = 3;
		public const int msFRICTION_HIGH_ALARM = 4;
		public const int msFRICTION_LOW_ALARM = 5;
		public const int msVALVE_CYCLES_WARNING = 6;
		public const int msVALVE_TRAVEL_WARNING = 7;

		public const int csSTROKE_CALIBRATION_IN_PROGRESS = 0;
		public const int csPRESSURE_CALIBRATION_IN_PROGRESS = 2;
		public const int csSETTING_INNER_LOOP_OFFSET = 4;
		public const int csPRESSURE_CALIBRATION_REQUIRED = 5;
		public const int csSTROKE_CALIBRATION_REQUIRED = 6;

		public const int esTEMPRATURE_HIGH_WARNING = 0;
		public const int esTEMPRATURE_LOW_WARNING = 1;
		public const int esSHUNT_VOLTAGE_REFERENCE_ERROR = 2;
		public const int esPIEZO_VOLTAGE_ERROR = 3;
		public const int esWATCH_DOG_TIME_OUT = 4;
		public const int esNV_RAM_CHECKSUM_ERROR = 5;
		public const int esLOSS_OF_INTER_PCP_COMMUNICATIONS = 6;
		public const int esELECTRIC_INABILITY_TO_FAIL_SAFE = 7;

		public const int psSUPPLY_PRESSURE_LOW_ALARM = 0;
		public const int psSUPPLY_PRESSURE_HIGH_WARNING = 1;
		public const int psSUPPLY_PRESSURE_LOW_WARNING = 2;
		public const int psPORT_1_VALUE_OUT_OF_RANGE = 3;
		public const int psPORT_2_VALUE_OUT_OF_RANGE = 4;
		public const int psPORT_1_RANGE_TOO_SMALL = 5;
		public const int psPORT_2_RANGE_TOO_SMALL = 6;
		public const int psPNUMATIC_LEAK_WARNING = 7;

		public const int ilSPOOL_STICKING_WARNING = 0;
		public const int ilSPOOL_STICKING_ALARM = 1;
		public const int ilSPOOL_CYCLES_WARNING = 2;
		public const int ilSPOOL_TRAVEL_WARNING = 3;
		public const int ilHALL_SENSOR_UPPER_POSITION = 4;
		public const int ilHALL_SENSOR_LOWER_POSITION = 5;

		public const int olFEEDBACK_RANGE_TOO_SMALL = 0;
		public const int olPOSITION_OUT_OF_RANGE_0 = 1;
		public const int olPOSITION_OUT_OF_RANGE_100 = 2;
		public const int olNO_MOTION_TIME_OUT = 3;
		public const int olNON_SETTLE_TIME_OUT = 4;
		public const int olINNER_LOOP_OFFSET_TIME_OUT = 5;
		public const int olJOG_CALIBRATE_SET_100_POSITION = 6;

		public const int cfPRESSURE_SENSOR_BOARD_PRESENT = 0;
		public const int cfANALOG_OUTPUT_BOARD_PRESENT = 1;
		public const int cfPRESSURE_CONTROL_LOCKED = 2;
		public const int cfREVERSED_POT_ROTATION = 3;
		public const int cfREVERSED_SPRING = 4;
		public const int cfINSUFFICIENT_SPRING = 5;
		public const int cfNO_SPRING = 6;
		#endregion Bits

		public static readonly byte[] masks = { 0x80, 0x40, 0x20, 0x10, 0x08, 0x04, 0x02, 0x01 };

		/// <summary>
		/// Hardware a bit needs: none, or the pressure sensor board.
		/// </summary>
		public const int hfNone = 0;
		public const int hfPressure = 1;

		private readonly int byteNumber;
		private readonly byte mask;

		public bool state = false;
		public bool enable = false;
		public bool hardwareEnable = true;
		public int hardwareFlag = hfNone;
		public Config.mdStates MDLevelRequired = Config.mdStates.Basic;
		public Config.mdStates md = Config.mdStates.Basic;
		public string errorText = "";

		public StatusBit(int byteNumber, byte mask)
		{
			this.byteNumber = byteNumber;
			this.mask = mask;
		}

		public void setState(byte status)
		{
			state = (status & mask) != 0;
		}

		public void setEnable(byte enableMask)
		{
			enable = (enableMask & mask) != 0;
		}

		public void setHardwareEnable(Config.mdStates md, bool bPressureSensor, bool bDoubleActing)
		{
			this.md = md;
			hardwareEnable = hardwareFlag != hfPressure || bPressureSensor;
		}

		/// <summary>
		/// Whether this device reports the bit: its hardware is present and its MD level reached.
		/// </summary>
		public bool available
		{
			get { return hardwareEnable && Config.getMDIndex(MDLevelRequired) <= Config.getMDIndex(md); }
		}
	}

	/// <summary>
	/// Shows a status bit as the colour of a display: grey when the device cannot report it,
	/// silver when its mask disables it, green while clear, and the bit's own colour while set.
	/// </summary>
	public abstract class StatusBitColor
	{
		private readonly AxiEditX display;
		private readonly StatusBit bit;

		protected StatusBitColor(AxiEditX display, StatusBit bit)
		{
			this.display = display;
			this.bit = bit;
		}

		protected abstract Color activeColor { get; }

		public void updateUI()
		{
			if (bit == null || !bit.available)
			{
				display.Color = Color.Gray;
			}
			else if (!bit.enable)
			{
				display.Color = Color.Silver;
			}
			else
			{
				display.Color = bit.state ? activeColor : Color.Lime;
			}
		}
	}

	/// <summary>
	/// An alarm bit: red while set.
	/// </summary>
	public class StatusBitAlarm : StatusBitColor
	{
		public StatusBitAlarm(AxiEditX display, StatusBit bit) : base(display, bit)
		{
		}

		protected override Color activeColor
		{
			get { return Color.Red; }
		}
	}
}
