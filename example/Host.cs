using System.Reflection;
using BepInEx;
using UnityEngine;

/// <summary>
/// Does the part of the game and of BepInEx: loads the plug-in from the plugins folder onto a
/// GameObject, then wakes the game's prefab table and item database, which raise JotunnLib's
/// PrefabRegister and ObjectRegister events.
/// </summary>
public static class Host
{
    public static BepInPlugin Start()
    {
        Paths.PluginPath = AppContext.BaseDirectory;
        Assembly assembly = Assembly.LoadFrom(Path.Combine(Paths.PluginPath, "MasterChef.dll"));
        Type pluginType = assembly.GetTypes().First(type => type.GetCustomAttribute<BepInPlugin>() != null);
        new GameObject(pluginType.FullName).AddComponent(pluginType);
        new GameObject("_NetScene").AddComponent<ZNetScene>();
        new GameObject("_ObjectDB").AddComponent<ObjectDB>();
        return pluginType.GetCustomAttribute<BepInPlugin>();
    }
}
