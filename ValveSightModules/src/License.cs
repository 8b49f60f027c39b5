using System;
using System.Globalization;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using log4net;
using Microsoft.Win32;

namespace Utility
{
	/// <summary>
	/// The pages' licence: the DTM version and the device upgrades purchased come from the licence
	/// file (ValveSight.lic in the common home path), which counts only when the vendor's signature
	/// over its contents verifies. The upgrades used, the free trial's start and the language
	/// choice are kept in the registry (HKLM\SOFTWARE\ValveSight\DTM). Without a verified licence
	/// file the DTM is basic and no upgrade remains.
	/// </summary>
	public class License
	{
		public const string dtmVersionBasic = "Basic";
		public const string dtmVersionAdvanced = "Advanced";
		public const string dtmVersionPro = "Pro";
		private static readonly string[] dtmVersions = { dtmVersionBasic, dtmVersionAdvanced, dtmVersionPro };

		public const string LANGUAGE_PATH = @"SOFTWARE\ValveSight\DTM";
		public const string DTM_LANGUAGE = "Language";
		private const string FREE_VERSION_START = "TrialStart";
		private const string ADVANCED_USED = "AdvancedUpgradesUsed";
		private const string PRO_USED = "ProUpgradesUsed";
		private const int FREE_VERSION_DAYS = 90;
		private const string LICENSE_FILE = "ValveSight.lic";

		/// <summary>
		/// The vendor's public RSA key (XML form) that verifies a licence file's signature. It is
		/// not part of this source: no key ships, so no licence file verifies.
		/// </summary>
		private static readonly string VendorPublicKey = null;

		private static readonly ILog log = LogManager.GetLogger(typeof(License).FullName);

		public string dtmVersion = dtmVersionBasic;
		public int advPurchased = 0;
		public int advUsed = 0;
		public int advRemain = 0;
		public int proPurchased = 0;
		public int proUsed = 0;
		public int proRemain = 0;

		public License()
		{
			readLicenseOnly();
		}

		/// <summary>
		/// Reads the licence file and the upgrade counts; changes nothing.
		/// </summary>
		public void readLicenseOnly()
		{
			dtmVersion = dtmVersionBasic;
			advPurchased = 0;
			proPurchased = 0;
			XmlElement license = readVerifiedLicense();
			if (license != null)
			{
				dtmVersion = dtmVersions[getDTMIndex(license.GetAttribute("DTM"))];
				advPurchased = Math.Max(0, toInt(license.GetAttribute("Advanced")));
				proPurchased = Math.Max(0, toInt(license.GetAttribute("Pro")));
			}
			advUsed = Math.Min(advPurchased, Math.Max(0, toInt(ReadFromRegistry(LANGUAGE_PATH, ADVANCED_USED))));
			proUsed = Math.Min(proPurchased, Math.Max(0, toInt(ReadFromRegistry(LANGUAGE_PATH, PRO_USED))));
			advRemain = advPurchased - advUsed;
			proRemain = proPurchased - proUsed;
		}

		/// <summary>
		/// True when the licence file exists and its signature verifies.
		/// </summary>
		public bool checkLicenseFile()
		{
			return readVerifiedLicense() != null;
		}

		public void spendAdvance()
		{
			readLicenseOnly();
			if (0 < advRemain)
			{
				WriteToRegistry(LANGUAGE_PATH, ADVANCED_USED, (advUsed + 1).ToString(CultureInfo.InvariantCulture));
			}
			readLicenseOnly();
		}

		public void spendPro()
		{
			readLicenseOnly();
			if (0 < proRemain)
			{
				WriteToRegistry(LANGUAGE_PATH, PRO_USED, (proUsed + 1).ToString(CultureInfo.InvariantCulture));
			}
			readLicenseOnly();
		}

		/// <summary>
		/// Position of a DTM version in the version lists: 0 basic, 1 advanced, 2 pro. An unknown
		/// version counts as basic.
		/// </summary>
		public static int getDTMIndex(string version)
		{
			int index = Array.IndexOf(dtmVersions, version);
			return index < 0 ? 0 : index;
		}

		public static string GetCommonHOMEPATH()
		{
			return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "ValveSight");
		}

		public static bool RegisterExist(string path, string name)
		{
			try
			{
				using (RegistryKey key = Registry.LocalMachine.OpenSubKey(path))
				{
					return key != null && key.GetValue(name) != null;
				}
			}
			catch (Exception exc)
			{
				log.Error("Unable to read the registry key " + path, exc);
				return false;
			}
		}

		public static string ReadFromRegistry(string path, string name)
		{
			try
			{
				using (RegistryKey key = Registry.LocalMachine.OpenSubKey(path))
				{
					object value = key == null ? null : key.GetValue(name);
					return value == null ? "" : value.ToString();
				}
			}
			catch (Exception exc)
			{
				log.Error("Unable to read the registry value " + path + "\\" + name, exc);
				return "";
			}
		}

		private static void WriteToRegistry(string path, string name, string value)
		{
			try
			{
				using (RegistryKey key = Registry.LocalMachine.CreateSubKey(path))
				{
					key.SetValue(name, value);
				}
			}
			catch (Exception exc)
			{
				log.Error("Unable to write the registry value " + path + "\\" + name, exc);
			}
		}

		/// <summary>
		/// The free trial runs FREE_VERSION_DAYS days from the start date (yyyy-MM-dd) that the
		/// installation wrote; no date, or one in the future, means no trial.
		/// </summary>
		public static Config.FreeSetting ReadFreeVersionFromRegistry()
		{
			Config.FreeSetting setting = new Config.FreeSetting();
			DateTime start;
			if (DateTime.TryParseExact(ReadFromRegistry(LANGUAGE_PATH, FREE_VERSION_START), "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out start)
				&& start <= DateTime.Today)
			{
				setting.Days = Math.Max(0, FREE_VERSION_DAYS - (DateTime.Today - start).Days);
			}
			return setting;
		}

		private static int toInt(string text)
		{
			int value;
			return int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : 0;
		}

		/// <summary>
		/// The licence file is one License element: the DTM version, the advanced and pro upgrades
		/// purchased, and the vendor's signature (base 64, RSA with SHA-256) over
		/// "DTM|Advanced|Pro". Returns it only when the signature verifies.
		/// </summary>
		private static XmlElement readVerifiedLicense()
		{
			string fileName = Path.Combine(GetCommonHOMEPATH(), LICENSE_FILE);
			if (!File.Exists(fileName))
			{
				return null;
			}
			if (VendorPublicKey == null)
			{
				log.Info("No vendor key to verify the licence file " + fileName + " with; the licence is refused.");
				return null;
			}
			try
			{
				XmlDocument doc = new XmlDocument();
				doc.Load(fileName);
				XmlElement license = doc.DocumentElement;
				byte[] content = Encoding.UTF8.GetBytes(license.GetAttribute("DTM") + "|" + license.GetAttribute("Advanced") + "|" + license.GetAttribute("Pro"));
				using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
				{
					rsa.FromXmlString(VendorPublicKey);
					if (rsa.VerifyData(content, "SHA256", Convert.FromBase64String(license.GetAttribute("Signature"))))
					{
						return license;
					}
				}
				log.Info("The licence file " + fileName + " does not verify; the licence is refused.");
			}
			catch (Exception exc)
			{
				log.Error("Unable to read the licence file " + fileName, exc);
			}
			return null;
		}
	}
}
