using System;
using System.IO;
using System.Reflection;
using System.Xml;
using log4net;

namespace Utility
{
	/// <summary>
	/// What every page shares: the device state the pages last read (online, MD level, pressure
	/// sensor board, actuator), the language document, and the feature switches. A feature of a page
	/// is enabled when the device's MD level, the DTM version of the licence and the pressure sensor
	/// board meet what the settings file (ValveSightConfig.xml, beside this assembly) asks for it.
	/// A feature the settings file does not name asks for the highest level, so it stays off.
	/// </summary>
	public class Config
	{
		/// <summary>
		/// Diagnostic level of the device (XDTB_MD.0.LD_MD_MODE, index 2313); the values are the
		/// device's codes, in rising order.
		/// </summary>
		public enum mdStates
		{
			Basic = 0,
			AdvDiagnostic = 1,
			ProDiagnostic = 2
		}

		/// <summary>
		/// The free trial as read from the registry: Days is the number of trial days left, counting
		/// today; 0 when no trial runs.
		/// </summary>
		public class FreeSetting
		{
			public int Days = 0;
		}

		public const string SETTINGS_FILE = "ValveSightConfig.xml";
		public const string LANGUAGE_FILE = "ValveSightLanguage.xml";

		public static bool bOnline = false;
		public static mdStates md = mdStates.Basic;
		public static bool bPressureSensor = false;
		public static bool bDoubleActing = false;
		public static bool bReversePotRotation = false;

		/// <summary>
		/// The language file: string elements, each with its key in an attribute and one child per
		/// language holding the text.
		/// </summary>
		public static XmlDocument xdoc = new XmlDocument();

		private static XmlDocument settings = new XmlDocument();
		private static readonly ILog log = LogManager.GetLogger(typeof(Config).FullName);

		static Config()
		{
			string directory = Path.GetDirectoryName(Assembly.GetAssembly(typeof(Config)).Location);
			xdoc = load(Path.Combine(directory, LANGUAGE_FILE));
			settings = load(Path.Combine(directory, SETTINGS_FILE));
		}

		private static XmlDocument load(string fileName)
		{
			XmlDocument doc = new XmlDocument();
			try
			{
				doc.Load(fileName);
			}
			catch (Exception exc)
			{
				log.Error("Unable to read " + fileName, exc);
			}
			return doc;
		}

		private static XmlElement findFeature(string page, string feature)
		{
			return settings.SelectSingleNode("/Features/Page[@name='" + page + "']/Feature[@name='" + feature + "']") as XmlElement;
		}

		public static mdStates getMinimumDeviceRequired(string page, string feature)
		{
			XmlElement entry = findFeature(page, feature);
			if (entry == null || !Enum.IsDefined(typeof(mdStates), entry.GetAttribute("Device")))
			{
				return mdStates.ProDiagnostic;
			}
			return (mdStates)Enum.Parse(typeof(mdStates), entry.GetAttribute("Device"));
		}

		public static string getMinimumDTMRequired(string page, string feature)
		{
			XmlElement entry = findFeature(page, feature);
			if (entry == null || !entry.HasAttribute("DTM"))
			{
				return License.dtmVersionPro;
			}
			return entry.GetAttribute("DTM");
		}

		/// <summary>
		/// Position of a level in the device level lists: 0 basic, 1 advanced, 2 pro. An unknown
		/// code counts as basic.
		/// </summary>
		public static int getMDIndex(mdStates state)
		{
			switch (state)
			{
				case mdStates.AdvDiagnostic:
					return 1;
				case mdStates.ProDiagnostic:
					return 2;
				default:
					return 0;
			}
		}

		public static bool isDeviceDisabled(string page, string feature)
		{
			return getMDIndex(md) < getMDIndex(getMinimumDeviceRequired(page, feature));
		}

		public static bool isDTMDisabled(string page, string feature)
		{
			License license = new License();
			return License.getDTMIndex(license.dtmVersion) < License.getDTMIndex(getMinimumDTMRequired(page, feature));
		}

		public static bool isDisablePressureBoard(string page, string feature)
		{
			XmlElement entry = findFeature(page, feature);
			bool required = entry == null || !"false".Equals(entry.GetAttribute("PressureBoard"), StringComparison.OrdinalIgnoreCase);
			return required && !bPressureSensor;
		}

		public static bool isDisabled(string page, string feature)
		{
			return isDeviceDisabled(page, feature) || isDTMDisabled(page, feature) || isDisablePressureBoard(page, feature);
		}

		public static bool isEnabled(string page, string feature)
		{
			return !isDisabled(page, feature);
		}
	}
}
