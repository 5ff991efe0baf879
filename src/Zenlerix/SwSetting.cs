/*
 * Keeps the program's settings in one static SettingData instance, stored as JSON in config.json
 * beside the executable. ReadConfigFile is the entry point: it replaces the instance with the
 * file's contents, or with defaults, writes it straight back through SaveConfig, and then brings
 * HostUrl into an http or https form. SaveConfig stamps the version fields and BaseDir before each
 * write. Only HostUrl, StartService and IsUpdateDb reach the file, because the other SettingData
 * properties carry JsonIgnore. The public properties read and write the shared instance, and only
 * IsUpdatedDb saves on its own.
 */
using Newtonsoft.Json;
using System;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Zenlerix
{
    public class SwSetting
    {
        /// <summary>
        /// Starts with BaseDir set, so ReadConfigFile can find config.json; ReadConfigFile then
        /// loads the rest.
        /// </summary>
        private static SwSetting.SettingData _data = new SwSetting.SettingData { BaseDir = AppDomain.CurrentDomain.BaseDirectory };

        public static Version ExeVersion
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return SwSetting._data.ExeVersion;
            }
            // The value is held in memory only, because SaveConfig overwrites it with the
            // executing assembly's version on every write.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SwSetting._data.ExeVersion = value;
            }
        }

        public static string BaseDir
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return SwSetting._data.BaseDir;
            }
        }

        public static string HostUrl
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return SwSetting._data.HostUrl;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SwSetting._data.HostUrl = value;
            }
        }

        public static string ServiceSettingUrl
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return SwSetting.HostUrl + "/fastupdate/settingservice.ashx";
            }
        }

        public static int StartService
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return SwSetting._data.StartService;
            }
            // Not written to disk here; the new value is saved only by the next SaveConfig call.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SwSetting._data.StartService = value;
            }
        }

        public static int IsUpdatedDb
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return SwSetting._data.IsUpdateDb;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // The file is rewritten only on a change, so setting 0 to 1 saves and setting 1
                // again does not.
                if (SwSetting._data.IsUpdateDb != value)
                {
                    SwSetting._data.IsUpdateDb = value;
                    SwSetting.SaveConfig();
                }
            }
        }

        public static string ConfigFilePath
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // BaseDir is never read from the file; it is the program's folder.
                return Path.Combine(SwSetting.BaseDir, "config.json");
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ReadConfigFile()
        {
            string configFilePath = SwSetting.ConfigFilePath;
            // A missing file and a blank or whitespace-only file both lead to default settings.
            string json = File.Exists(configFilePath) ? File.ReadAllText(configFilePath) : "";
            // Both branches build a SettingData without BaseDir, since BaseDir is JsonIgnore and
            // never read from the file.
            SwSetting._data = (string.IsNullOrWhiteSpace(json) ? new SwSetting.SettingData() : JsonConvert.DeserializeObject<SwSetting.SettingData>(json));
            // SaveConfig sets BaseDir and the version fields again before building the path, so it
            // must run before any code that relies on them.
            SwSetting.SaveConfig();
            try
            {
                if (SwSetting._data.HostUrl == null)
                    SwSetting._data.HostUrl = "";
                if (!SwSetting._data.HostUrl.TrimStart().ToLower().StartsWith("http://") && !SwSetting._data.HostUrl.TrimStart().ToLower().StartsWith("https://"))
                    SwSetting._data.HostUrl = SwSetting._data.HostUrl.TrimStart().ToLower().StartsWith("localhost") ? ("http://" + SwSetting._data.HostUrl) : ("http://" + ZenlerixAutoUpdateDefine.UpdateFileHost);
                if (SwSetting._data.HostUrl.StartsWith("http://up.example"))
                    SwSetting._data.HostUrl = SwSetting._data.HostUrl.Replace("http://", "http://192.168.10.15:");
                if (SwSetting._data.HostUrl.StartsWith("http://update.example"))
                    SwSetting._data.HostUrl = SwSetting._data.HostUrl.Replace("http://", "http://192.168.10.15:");
                if (SwSetting._data.HostUrl.StartsWith("http://updatec.example:8000"))
                    SwSetting._data.HostUrl = SwSetting._data.HostUrl.Replace("http://", "http://192.168.10.15:");
            }
            catch (Exception ex)
            {
                // Errors during HostUrl normalization are shown to the user and do not stop the
                // method. Exceptions from reading, deserializing or saving happen before the try
                // and propagate.
                MessageBox.Show(ex.ToString());
            }
            // Returns true whenever it finishes, so the result does not report whether a file
            // existed.
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SaveConfig()
        {
            // ExeVersion always reflects the running assembly after a save, whatever was assigned
            // before.
            SwSetting._data.ExeVersion = Assembly.GetExecutingAssembly().GetName().Version;
            if (SwSetting._data.DbVersion == null)
                SwSetting._data.DbVersion = new Version("1.0.0.0");
            // The Version constructor throws if CurrentAppVersion is not a valid version string,
            // which aborts the save.
            SwSetting._data.UpdateExeVersion = new Version(ZenlerixAutoUpdateDefine.CurrentAppVersion);
            // This has to come before the write, because ConfigFilePath is built from BaseDir and
            // would otherwise use a null folder after a reload.
            SwSetting._data.BaseDir = AppDomain.CurrentDomain.BaseDirectory;
            // JObject.FromObject uses the Json.NET serializer, so the JsonIgnore properties are
            // left out of the written file.
            File.WriteAllText(SwSetting.ConfigFilePath, Newtonsoft.Json.Linq.JObject.FromObject(SwSetting._data).ToString());
            return true;
        }

        /// <summary>
        /// Private, so callers reach the data only through SwSetting's static properties.
        /// </summary>
        private class SettingData
        {
            private Version _exeVersion;
            private Version _updateExeVersion;
            private Version _dbVersion;
            private string _baseDir;
            private string _hostUrl;
            private int _startService;
            private int _isUpdateDb;

            /// <summary>
            /// JsonIgnore on this and the next three properties keeps them out of both reading and
            /// writing, and SaveConfig recomputes them instead.
            /// </summary>
            [JsonIgnore]
            public Version ExeVersion
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    return this._exeVersion;
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set
                {
                    this._exeVersion = value;
                }
            }

            [JsonIgnore]
            public Version UpdateExeVersion
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    return this._updateExeVersion;
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set
                {
                    this._updateExeVersion = value;
                }
            }

            [JsonIgnore]
            public Version DbVersion
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    return this._dbVersion;
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set
                {
                    this._dbVersion = value;
                }
            }

            [JsonIgnore]
            public string BaseDir
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    return this._baseDir;
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set
                {
                    this._baseDir = value;
                }
            }

            /// <summary>
            /// Persisted, and ReadConfigFile rewrites it after every load, so the stored form can
            /// differ from what the file holds.
            /// </summary>
            public string HostUrl
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    return this._hostUrl;
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set
                {
                    this._hostUrl = value;
                }
            }

            public int StartService
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    return this._startService;
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set
                {
                    this._startService = value;
                }
            }

            public int IsUpdateDb
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    return this._isUpdateDb;
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set
                {
                    this._isUpdateDb = value;
                }
            }
        }
    }
}
