// Stand-in for BepInEx, the mod loader that finds and starts the game's plug-ins; not the real BepInEx.
// Only what the pack uses: the two attributes that describe a plug-in, and its base class with its logger.
using System;

namespace BepInEx
{
    [AttributeUsage(AttributeTargets.Class)]
    public class BepInPlugin : Attribute
    {
        public string Name { get; }

        /// <summary>
        /// Keeps only the name, while BepInEx's attribute also exposes GUID and Version.
        /// </summary>
        public BepInPlugin(string guid, string name, string version) => Name = name;
    }

    // The stand-in host loads every plug-in it finds, so it reads no dependency.
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class BepInDependency : Attribute
    {
        public enum DependencyFlags { HardDependency }

        public BepInDependency(string guid, DependencyFlags flags) { }
    }

    public abstract class BaseUnityPlugin
    {
        protected PluginLogger Logger { get; }

        protected BaseUnityPlugin()
        {
            BepInPlugin info = (BepInPlugin)Attribute.GetCustomAttribute(GetType(), typeof(BepInPlugin));
            Logger = new PluginLogger(info.Name);
        }
    }

    // Writes a plug-in's lines to the console under the plug-in's name.
    public class PluginLogger
    {
        private readonly string source;

        public PluginLogger(string source) => this.source = source;

        public void LogInfo(object data) => Console.WriteLine($"[Info: {source}] {data}");
    }
}
