/*
 * Keeps one shared dictionary that maps a band name to its last frequency, mode and sideband. Save
 * writes the shared instance as XML to ConfigPaths.BandsHistoryPath, and Load replaces the
 * instance with the file's contents.
 */
using LoggerNET.Core;
using System.IO;
using System.Xml.Serialization;
using LoggerNET.Configuration;

namespace LoggerNET.CAT
{
	/// <summary>
	/// Struct for storing information about band. Freq, Mode and Sideband.
	/// </summary>
	[System.Serializable]
    public struct BandInfo
	{
		public BandInfo(int freq, Mode mode, Sideband sideband)
			: this()
		{
            Freq = freq;
            Mode = mode;
            Sideband = sideband;
		}

        public int Freq { get; set; }

        public Mode Mode { get; set; }

        public Sideband Sideband { get; set; }
	}

	public sealed class BandsHistory
		: SerializableDictionary<string, BandInfo>
	{
		#region ctor

        private BandsHistory()
		{
 
		}
		#endregion

		#region Singleton

		private static BandsHistory fInstance = null;

		/// <summary>
		/// Created empty on first access. If Load's cast yields null, the next access here starts a
		/// fresh empty history.
		/// </summary>
		public static BandsHistory Instance
		{
			get
			{
				if(fInstance == null)
					fInstance = new BandsHistory();

				return fInstance;
			}
		}
		#endregion

		#region Save & Load

		/// <summary>
		/// Creates the target directory if needed. A serialization error is swallowed and shows
		/// only as false, and the writer is closed either way.
		/// </summary>
		public static bool Save()
		{
			string directory = Path.GetDirectoryName(ConfigPaths.BandsHistoryPath);
			bool result = false;

			if (!Directory.Exists(directory))
				Directory.CreateDirectory(directory);

			XmlSerializer sr = new XmlSerializer(typeof(BandsHistory));
			TextWriter tw = new StreamWriter(ConfigPaths.BandsHistoryPath);

			try
			{
				sr.Serialize(tw, BandsHistory.Instance);
				result = true;
			}
			catch
			{ /* empty */ }

			tw.Close();

			return result;
		}

		public static bool Load()
		{
			bool result = false;

			// With no file, the current instance is kept and false is returned.
			if (!File.Exists(ConfigPaths.BandsHistoryPath))
				return result;

			XmlSerializer sr = new XmlSerializer(typeof(BandsHistory));
			TextReader tr = new StreamReader(ConfigPaths.BandsHistoryPath);

			try
			{
                fInstance = sr.Deserialize(tr) as BandsHistory;
				result = true;
			}
			catch
			{ /* empty */ }

			tr.Close();

			return result;
		}
		#endregion
	}
}
