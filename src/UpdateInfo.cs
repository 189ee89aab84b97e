namespace Minecraft_Tweaker_Updater
{
	/// <summary>
	/// The values of one update file, as Tools.parseUpdateFile reads them.
	/// </summary>
	public class UpdateInfo
	{
		string version;
		string news;
		string url;

		public UpdateInfo(string version, string news, string url)
		{
			this.version = version;
			this.news = news;
			this.url = url;
		}

		public string getVersion()
		{
			return version;
		}

		public string getNews()
		{
			return news;
		}

		public string getURL()
		{
			return url;
		}
	}
}
