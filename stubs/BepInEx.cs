// Stand-in for BepInEx, the plug-in loader: the attributes that name a plug-in and its
// dependencies, the plug-in base class and the plugins folder. The host (here, the example) finds
// the plug-in class by its attribute and adds it to a GameObject, as the loader does.
using System;
using UnityEngine;

namespace BepInEx
{
    public class BaseUnityPlugin : MonoBehaviour
    {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class BepInPlugin : Attribute
    {
        public BepInPlugin(string GUID, string Name, string Version)
        {
            this.GUID = GUID;
            this.Name = Name;
            this.Version = Version;
        }

        public string GUID { get; }
        public string Name { get; }
        public string Version { get; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class BepInDependency : Attribute
    {
        public enum DependencyFlags
        {
            HardDependency = 1
        }

        public BepInDependency(string DependencyGUID, DependencyFlags Flags)
        {
            this.DependencyGUID = DependencyGUID;
            this.Flags = Flags;
        }

        public string DependencyGUID { get; }
        public DependencyFlags Flags { get; }
    }

    public static class Paths
    {
        // The folder that plug-ins and their files are loaded from; the host sets it.
        public static string PluginPath { get; set; }
    }
}

namespace BepInEx.Configuration
{
    public class ConfigFile
    {
    }
}
