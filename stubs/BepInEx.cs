// Stand-in for the BepInEx mod loader. Config reads the plugin's .cfg file, one "Key = Value" a line;
// it neither writes the file nor keeps values to their ranges.
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using BepInEx.Configuration;
using BepInEx.Logging;

namespace BepInEx
{
    public class BepInPlugin(string guid, string name, string version) : Attribute
    {
        public string GUID = guid, Name = name, Version = version;
    }

    public abstract class BaseUnityPlugin : UnityEngine.MonoBehaviour
    {
        protected ConfigFile Config { get; }
        protected ManualLogSource Logger { get; }
        protected BaseUnityPlugin()
        {
            var plugin = GetType().GetCustomAttribute<BepInPlugin>();
            Config = new($"BepInEx/config/{plugin.GUID}.cfg");
            Logger = new(plugin.Name);
        }
    }
}

namespace BepInEx.Configuration
{
    public class ConfigFile(string path)
    {
        readonly string[] lines = File.Exists(path) ? File.ReadAllLines(path) : [];
        /// <summary>
        /// Matches the key in any section and ignores the section name, unlike BepInEx, which keys
        /// entries by section and key.
        /// </summary>
        public ConfigEntry<T> Bind<T>(string section, string key, T defaultValue, ConfigDescription description)
        {
            foreach (var line in lines)
                if (line.Split('=') is [var k, var v] && k.Trim() == key)
                    return new((T)Convert.ChangeType(v.Trim(), typeof(T), CultureInfo.InvariantCulture));
            return new(defaultValue);
        }
    }

    public record ConfigEntry<T>(T Value);
    public record ConfigDescription(string Description, object AcceptableValues);
    public record AcceptableValueRange<T>(T MinValue, T MaxValue);
}

namespace BepInEx.Logging
{
    public class ManualLogSource(string sourceName)
    {
        public void LogInfo(object data) => Console.WriteLine($"[Info: {sourceName}] {data}");
    }
}
