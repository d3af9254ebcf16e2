/*
 * Writes a registration key into the chart files of terminal profiles, both under the given folder
 * and under its roaming-folder counterpart. In each profile it sets the key on a recognized
 * expert, rewrites the .chr file and saves the expert settings. fcsys.dll supplies the hardware ID
 * used for key requests.
 */
using System;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using NorraLio.Lib;
using NorraLio.Lib.Interfaces;
using Utils = NorraLio.Lib.Utils;

namespace NorraLio.LicenseInstaller {
	public sealed class LicenseInstaller {
		public LicenseInstaller() {}

		[DllImport("fcsys.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
		public static extern string GetHardwareID();

		[DllImport("fcsys.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
		public static extern bool CheckRegistrationKey(string key, string licenseType);

		static readonly LicenseInstaller instance = new LicenseInstaller();

		public static LicenseInstaller Instance {
			get {
				return instance;
			}
		}

		/// <summary>
		/// One try covers both paths, so an exception in the first skips the roaming one; errors
		/// are logged, not thrown.
		/// </summary>
		public void InstallLicense(string path, string license) {
			try {

			InstallLicenseByMtPath(path, license);
			string appDataMtPath = Terminal.GetTerminalPathInRoamingFolder(path);
			InstallLicenseByMtPath(appDataMtPath, license);
			} catch (Exception exc) {
				Logger.Instance.LogException(exc);
			}
		}

		private static void InstallLicenseByMtPath(string path, string license) {
			string activeProfilePath = Utils.GetActiveProfilePath(path);

			if (!Directory.Exists(activeProfilePath))
				return;

			string lastUsedProfileDir = Utils.GetLastUsedProfileDir(path);
			// When the last-used profile differs from the active one, it also gets the key, and
			// the active profile is written last.
			if (activeProfilePath != lastUsedProfileDir) {
				DoInstallLicense(license, lastUsedProfileDir);
			}
			DoInstallLicense(license, activeProfilePath);
		}

		private static void DoInstallLicense(string license, string activeProfilePath) {
            string searcPattern = string.Format("*{0}", ".chr");
			string[] chrFilesPaths = Directory.GetFiles(activeProfilePath, searcPattern, SearchOption.TopDirectoryOnly);
			if(chrFilesPaths == null)
				return;

			foreach (string chrFilePath in chrFilesPaths) {
				// A pattern like *.chr also matches longer extensions such as .chrx, so the suffix
				// is checked again, ignoring case.
				if (!chrFilePath.EndsWith(".chr", true, CultureInfo.InvariantCulture))
					continue;
				using (ChrReader chrReader = new ChrReader(chrFilePath)) {
					chrReader.Read();
					Chart chart = chrReader.GetChart();
					// Only charts whose expert has a known name are changed.
					if (chart.Expert != null && Utils.IsKnownExpertName(chart.Expert.Name)) {
						((IRegisterable)chart.Expert).RegKey = license;
						using (ChrWriter chrWriter = new ChrWriter(chrFilePath)) {
							chrWriter.Write(chart);
						}
						chart.SaveExpertSettingsFile("");
					}
				}
			}
		}
	}
}
