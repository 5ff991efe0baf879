/*
 * Holds the service's settings as static properties that the update code reads.
 * GetServiceSettingInfo must run first: it loads the settings XML from SwSetting.ServiceSettingUrl
 * and sets UpdateHostDirUrl, which every derived update URL is built from. GetUpdateDesc and
 * GetFiles then each fetch UpdateInfo.xml again. All loads go through GetXmlDoc into the shared
 * XmlDoc, so each call replaces the document the previous one read.
 */
using Zenlerix.AutoUpdate;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace Zenlerix
{
	public class ServiceSetting
	{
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
			// If UpdateHostDirUrl is "srv/upd", this gives "srv/upd/UpdateInfo.xml". If it is
			// unset, it gives only "/UpdateInfo.xml".
			get { return UpdateHostDirUrl + "/UpdateInfo.xml"; }
		}

		public static string UpdateHostDirUrl
		{
			get;
			set;
		}

		public static string UpdateExeUrl
		{
			get { return UpdateHostDirUrl + "/Zenlerix.AutoUpdate.exe"; }
		}

		public static string UpdateFilesDirUrl
		{
			get { return UpdateHostDirUrl + "/Files"; }
		}

		public static string UpdateDbSqlUrl
		{
			get { return UpdateHostDirUrl + "/UpdateDb.sql"; }
		}

		public static string UpdateDbFileUrl
		{
			get { return UpdateHostDirUrl + "/Zenlerix.db"; }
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
			if (!GetXmlDoc(SwSetting.ServiceSettingUrl))
			{
				return false;
			}
			// Only a failed fetch or parse returns false. A missing element, or a malformed
			// version or port below, throws instead.
			XmlElement root = XmlDoc.DocumentElement;
			EntryPoint = root["EntryPoint"].InnerText;
			Version = new Version(root["Version"].InnerText);
			UpdateExeVersion = new Version(root["UpdateExeVersion"].InnerText);
			DbVersion = new Version(root["DbVersion"].InnerText);
			UpdateHostDirUrl = root["UpdateHostDirUrl"].InnerText;
			SocketIP = root["SocketIP"].InnerText;
			SocketPort = int.Parse(root["SocketPort"].InnerText);
			return true;
		}

		public static bool GetUpdateDesc()
		{
			if (!GetXmlDoc(UpdateInfoFileUrl))
			{
				return false;
			}
			// Collects every Desc element anywhere in the document, in document order. The list is
			// empty if there are none.
			LstDesc = XmlDoc.GetElementsByTagName("Desc").Cast<XmlNode>().Select(n => n.InnerText).ToList();
			return true;
		}

		public static bool GetFiles()
		{
			if (!GetXmlDoc(UpdateInfoFileUrl))
			{
				return false;
			}
			// A File element without a Version attribute yields an empty string, which the Version
			// constructor rejects by throwing.
			LstFile = XmlDoc.GetElementsByTagName("File").Cast<XmlElement>()
				.Select(e => new UpdateFileInfo { Name = e.GetAttribute("Name"), Version = new Version(e.GetAttribute("Version")) }).ToList();
			return true;
		}

		/// <summary>
		/// Loads the XML document at url into XmlDoc; false when it can't be fetched or parsed.
		/// </summary>
		public static bool GetXmlDoc(string url)
		{
			var doc = new XmlDocument();
			try
			{
				doc.Load(url);
			}
			catch (Exception)
			{
				return false;
			}
			// XmlDoc is assigned only after a successful load, so a failed call keeps the earlier
			// document.
			XmlDoc = doc;
			return true;
		}
	}
}
