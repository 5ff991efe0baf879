using Zenlerix.AutoUpdate;
using System;
using System.Collections.Generic;
using System.Xml;

namespace Zenlerix
{
	/// <summary>
	/// Static holder for the settings the updater reads from its server; every member is shared
	/// process-wide, so one set of values serves all callers.
	/// </summary>
	public class ServiceSetting
	{
		/// <summary>
		/// Instance form of the same settings, with one property per static counterpart.
		/// </summary>
		public class ServiceSettingData
		{
			public string EntryPoint
			{
				get;
				set;
			}

			public Version Version
			{
				get;
				set;
			}

			public Version UpdateExeVersion
			{
				get;
				set;
			}

			public Version DbVersion
			{
				get;
				set;
			}

			public string HostUrl
			{
				get;
				set;
			}

			public string UpdateDirUrl
			{
				get;
				set;
			}

			public string UpdateFile
			{
				get;
				set;
			}

			public string SocketIP
			{
				get;
				set;
			}

			public int SocketPort
			{
				get;
				set;
			}

			public List<string> LstDesc
			{
				get;
				set;
			}

			/// <summary>
			/// Files to fetch, one UpdateFileInfo each.
			/// </summary>
			public List<UpdateFileInfo> LstFile
			{
				get;
				set;
			}
		}

		private static ServiceSettingData _data = new ServiceSettingData();

		public static XmlDocument XmlDoc
		{
			get;
			set;
		}

		public static string EntryPoint
		{
			get;
			set;
		}

		/// <summary>
		/// As System.Version, values compare component by component, so 1.10 ranks above 1.9,
		/// unlike a string comparison.
		/// </summary>
		public static Version Version
		{
			get;
			set;
		}

		public static Version UpdateExeVersion
		{
			get;
			set;
		}

		public static Version DbVersion
		{
			get;
			set;
		}

		public static string UpdateInfoFileUrl
		{
			get;
		}

		public static string UpdateHostDirUrl
		{
			get;
			set;
		}

		public static string UpdateExeUrl
		{
			get;
		}

		public static string UpdateFilesDirUrl
		{
			get;
		}

		public static string UpdateDbSqlUrl
		{
			get;
		}

		public static string UpdateDbFileUrl
		{
			get;
		}

		public static string SocketIP
		{
			get;
			set;
		}

		public static int SocketPort
		{
			get;
			set;
		}

		public static List<string> LstDesc
		{
			get;
			set;
		}

		public static List<UpdateFileInfo> LstFile
		{
			get;
			set;
		}

		public static bool GetServiceSettingInfo()
		{
			return false;
		}

		public static bool GetUpdateDesc()
		{
			return false;
		}

		public static bool GetFiles()
		{
			return false;
		}

		public static bool GetXmlDoc(string url)
		{
			return false;
		}
	}
}
