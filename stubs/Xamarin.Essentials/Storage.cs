// Stand-in for Xamarin.Essentials' device layer (the package's own members throw off a device): the
// members the app calls. The phone's data lives in the folder PHONE_DATA (default: a folder under the
// user's home): app files, secure storage, preferences and version tracking.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace Xamarin.Essentials
{
    /// <summary>
    /// One JSON file of key/value pairs in the phone's data folder.
    /// </summary>
    class Store
    {
        static readonly object locker = new object();
        readonly string name;

        public Store(string name)
        {
            this.name = name;
        }

        public static string Folder(string sub)
        {
            var root = Environment.GetEnvironmentVariable("PHONE_DATA");
            if (string.IsNullOrEmpty(root))
                root = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".pmp-exam-mentor-phone");
            var folder = Path.Combine(root, sub);
            Directory.CreateDirectory(folder);
            return folder;
        }

        string FilePath => Path.Combine(Folder("shared_prefs"), name + ".json");

        Dictionary<string, string> Read() => File.Exists(FilePath)
            ? JsonConvert.DeserializeObject<Dictionary<string, string>>(File.ReadAllText(FilePath))
            : new Dictionary<string, string>();

        public string Get(string key)
        {
            lock (locker)
                return Read().TryGetValue(key, out var value) ? value : null;
        }

        public void Change(Action<Dictionary<string, string>> change)
        {
            lock (locker)
            {
                var values = Read();
                change(values);
                File.WriteAllText(FilePath, JsonConvert.SerializeObject(values));
            }
        }
    }

    public static class SecureStorage
    {
        /// <summary>
        /// Values are kept as plain JSON in the data folder, not encrypted, whereas
        /// Xamarin.Essentials protects them with the platform's keystore or keychain.
        /// </summary>
        static readonly Store store = new Store("secure_storage");

        public static Task<string> GetAsync(string key) => Task.FromResult(store.Get(key));

        public static Task SetAsync(string key, string value)
        {
            store.Change(values => values[key] = value);
            return Task.CompletedTask;
        }

        public static bool Remove(string key)
        {
            var removed = false;
            store.Change(values => removed = values.Remove(key));
            return removed;
        }

        public static void RemoveAll() => store.Change(values => values.Clear());
    }

    public static class Preferences
    {
        static readonly Store store = new Store("preferences");

        public static bool ContainsKey(string key) => store.Get(key) != null;

        public static void Clear() => store.Change(values => values.Clear());

        public static int Get(string key, int defaultValue) => int.TryParse(store.Get(key), out var value) ? value : defaultValue;

        public static void Set(string key, int value) => store.Change(values => values[key] = value.ToString());
    }

    public static class VersionTracking
    {
        static readonly Store store = new Store("version_tracking");

        static VersionTracking()
        {
            var versions = (store.Get("versions") ?? "").Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
            var builds = (store.Get("builds") ?? "").Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
            IsFirstLaunchEver = !versions.Any();
            IsFirstLaunchForCurrentVersion = !versions.Contains(CurrentVersion);
            IsFirstLaunchForCurrentBuild = !builds.Contains(CurrentBuild);
            store.Change(values =>
            {
                values["versions"] = string.Join("|", versions.Union(new[] { CurrentVersion }));
                values["builds"] = string.Join("|", builds.Union(new[] { CurrentBuild }));
            });
        }

        /// <summary>
        /// Fixed at 1.0 and build 1, where Xamarin.Essentials reads the installed app's own version
        /// and build.
        /// </summary>
        public static string CurrentVersion => "1.0";
        public static string CurrentBuild => "1";
        public static bool IsFirstLaunchEver { get; }
        public static bool IsFirstLaunchForCurrentVersion { get; }
        public static bool IsFirstLaunchForCurrentBuild { get; }

        // The launch is recorded when the class is first used.
        public static void Track()
        {
        }
    }

    public static class FileSystem
    {
        public static string AppDataDirectory => Store.Folder("files");
    }
}
