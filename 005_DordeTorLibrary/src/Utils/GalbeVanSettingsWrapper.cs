/*
 * Exposes the GalbeVanSettings store of an ISettings through the IKeyValueStore interface. Each
 * operation logs its key, and reads fall back to a default supplied by the caller. Every write or
 * removal calls Settings.Save at once, so each change is persisted by its own call. Integers are
 * stored in their string form and parsed back on read.
 */
using DordeTor.Foundation;
using DordeTor.Library.Properties;

using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;

namespace DordeTor.Library.Utils
{
    public class GalbeVanSettingsWrapper : IKeyValueStore {
        private readonly ISettings Settings;

        public GalbeVanSettingsWrapper(ISettings settings = null) {
            Settings = settings;
        }

        public int GetInt(string key, int defaultValue) {
            Logger.LogInfo("GalbeVanSettingsWrapper, getting int for key: " + key);
            // The fallback is null, and int.TryParse fails on null, so a missing key and an
            // unparseable value such as "abc" both give defaultValue, while "42" gives 42.
            var value = Settings.GalbeVanSettings.Get(key, () => (string) null);
            return int.TryParse(value, out var intOutput) ? intOutput : defaultValue;
        }

        public string GetString(string key, string defaultValue) {
            Logger.LogInfo("GalbeVanSettingsWrapper, getting string for key: " + key);
            return Settings.GalbeVanSettings.Get(key, () => defaultValue);
        }

        public bool HasKey(string key) => Settings.GalbeVanSettings.ContainsKey(key);

        public void PutInt(string key, int value) => PutString(key, value.ToString());

        public void PutString(string key, string value) {
            Logger.LogInfo($"GalbeVanSettingsWrapper, writing \"" + value + "\" for key: " + key);
            Settings.GalbeVanSettings[key] = value;
            Settings.Save();
        }

        public void Remove(string key) {
            Logger.LogInfo("GalbeVanSettingsWrapper, removing value for key: " + key);
            Settings.GalbeVanSettings.Remove(key);
            Settings.Save();
        }
    }
}
