using System.IO;
using System.Net;

namespace Minecraft_Tweaker_Updater
{
	class UpdateDownloader
	{
		/// <summary>
		/// Tries the URLs in their order and saves the first one that answers as fileName in the
		/// temp folder. Returns that file's path, or null when none answers.
		/// </summary>
		public string downloadUpdateFile(string[] urls, string fileName)
		{
			string fileLocation = Path.Combine(Path.GetTempPath(), fileName);
			foreach (string url in urls)
			{
				try
				{
					using (WebClient client = new WebClient())
					{
						client.DownloadFile(url, fileLocation);
					}
					return fileLocation;
				}
				catch { }
			}
			return null;
		}
	}
}
