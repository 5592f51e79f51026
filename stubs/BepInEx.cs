// Stand-in for the BepInEx mod loader, with only the members the plugin uses.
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
        protected ConfigFile Config { get; } = new();
        protected ManualLogSource Logger { get; }
        protected BaseUnityPlugin() => Logger = new(GetType().GetCustomAttribute<BepInPlugin>().Name);
    }
}

namespace BepInEx.Configuration
{
    public class ConfigFile
    {
        public ConfigEntry<T> Bind<T>(string section, string key, T defaultValue, ConfigDescription description) => new(defaultValue);
    }

    public class ConfigEntry<T>(T value) { public T Value => value; }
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
