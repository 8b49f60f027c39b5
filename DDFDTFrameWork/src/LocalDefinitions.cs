/*
 * Holds compile-time constants that identify this DTM: its display name, COM class and program
 * identifiers, and the GUI and about-box program identifiers with their settings. It also holds
 * the vendor name, developer key and the customer GUI container identifiers. Because these are
 * const, their values are copied into any code that uses them when that code is compiled.
 */
namespace DDFDTFrameWork
{
	/// <summary>
	/// Constant local definitions to prevent
	/// some of the generated code being modified.
	/// </summary>
 	public class LocalDefinitions
	{
		public const string DEVICE_NAME_DDFDTFrameWork = "Talvetix LX3400 FF DTM";

		public const string DTM_CLASSID = "F1DFBCEF-9DC0-4ed3-A25B-AC7ACD48FA7D";
		public const string DTM_PROGID = "DDFDTFrameWork.JALTELINStandardCode";

		public const string GUI_PROGID = "FLSFFDEVGUI.EHGenericDtmGUI";

		public const string VENDORNAME = "Talvetix";
		public const string DEVELOPERKEY = "TALVETIX_FF";

		public const bool bOpenFunctionIDsOnce = false;

		// The AboutBox parameters.
		public const string AboutBox_PROGID = "CodeWrights.AboutBox.FLSFFAboutBox";
		public const string AboutBox_Initial = "EnableMenuBar=Disabled";
		public const string AboutBox_IconPath = "Manufacturer.ico";
		public const int ABoutBox_FunctionID = 20002;

		public const string _cstrProgIdCustomerGUIContainer = "CWGUICONTAINER.FLSFFGUIContainer";
		public const string _cstrGUIDCustomerGUIContainer = "02D2C5CA-589A-42BF-ABAD-9A60D612EF27";

	}
}
