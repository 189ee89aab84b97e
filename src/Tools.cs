/*
 * Reads update details from an XML file, finds the installed version among the registry's
 * uninstall entries, and classifies how two version strings differ.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using System.Xml;
using Microsoft.Win32;

namespace Minecraft_Tweaker_Updater
{
	class Tools
	{
		const string controlBitsRight = "010110111";
		public UpdateInfo parseUpdateFile(string fileLocation)
		{
			try
			{
				XmlDocument doc = new XmlDocument();
				doc.Load(fileLocation);

				string newestVer = doc.GetElementsByTagName("NewestVer")[0].InnerText;
				string news = doc.GetElementsByTagName("News")[0].InnerText;
				string linkToFile = doc.GetElementsByTagName("LinkToUpdate")[0].InnerText;
				string controlBits = doc.GetElementsByTagName("ControlBits")[0].InnerText;

				// Any other ControlBits text gives null, as do a missing element or a load
				// failure.
				if (controlBits == controlBitsRight)
				{
					return new UpdateInfo(newestVer, news, linkToFile);
				}
				else
				{
					return null;
				}
			}
			catch
			{
				return null;
			}
		}

		public string getActualVer()
		{
			string version = "N/A";
			string subKeyPath = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall";
			using (RegistryKey parent = Registry.LocalMachine.OpenSubKey(subKeyPath))
			{
				foreach (string subKeyName in parent.GetSubKeyNames())
				{
					using (RegistryKey subKey = parent.OpenSubKey(subKeyName))
					{
						try
						{
							string displayName = (string)subKey.GetValue("DisplayName");
							// An entry without DisplayName gives null here, so Contains throws and
							// the empty catch skips that entry.
							if (displayName.Contains("Minecraft Tweaker"))
							{
								// Takes the text after the first "ver. "; without that marker the
								// indexing throws and the search continues.
								version = displayName.Split(new string[] { "ver. " }, StringSplitOptions.None)[1];
								break;
							}
						}
						catch { }
					}
				}
			}
			return version;
		}

		public int fetchUpdates(string yoursVer,string UpdatedVer)
		{
			// Different strings give 2 when their parts before the first '_' differ (e.g. "1.11_3"
			// vs "1.12_1"), else 1 (e.g. "1.12_3" vs "1.12_4").
			if (yoursVer != UpdatedVer)
			{
				string MCver = UpdatedVer.Split('_')[0];
				string MCyourver = yoursVer.Split('_')[0];

				if(MCver != MCyourver)
				{
					return 2;
				}
				else
				{
					return 1;
				}

			
			}
			return 0;
		}


	}
}
