// Stand-in for JotunnLib, the mod library: a small working replacement written from its callers.
// PrefabManager clones base prefabs into new ones when the game's prefab table wakes, and
// ObjectManager registers items and recipes when the game's item database wakes.
using System;
using System.IO;
using System.Linq;
using BepInEx;
using UnityEngine;

namespace JotunnLib.Entities
{
    public abstract class PrefabConfig
    {
        public PrefabConfig(string name, string baseName)
        {
            Name = name;
            BaseName = baseName;
        }

        public string Name { get; }
        public string BaseName { get; }
        public GameObject Prefab { get; set; }

        public abstract void Register();
    }

    public class RecipeConfig
    {
        public string Name { get; set; }
        public string Item { get; set; }
        public int Amount { get; set; } = 1;
        public string CraftingStation { get; set; }
        public PieceRequirementConfig[] Requirements { get; set; }
    }

    public class PieceRequirementConfig
    {
        public string Item { get; set; }
        public int Amount { get; set; }
    }
}

namespace JotunnLib.Managers
{
    using JotunnLib.Entities;

    public class PrefabManager
    {
        public static PrefabManager Instance { get; } = new PrefabManager();

        public event EventHandler PrefabRegister;

        public void RegisterPrefab(PrefabConfig config)
        {
            GameObject prefab = UnityEngine.Object.Instantiate(ZNetScene.instance.GetPrefab(config.BaseName));
            prefab.name = config.Name;
            config.Prefab = prefab;
            config.Register();
            ZNetScene.instance.m_prefabs.Add(prefab);
        }

        internal void OnPrefabTableAwake() => PrefabRegister?.Invoke(this, EventArgs.Empty);
    }

    public class ObjectManager
    {
        public static ObjectManager Instance { get; } = new ObjectManager();

        public event EventHandler ObjectRegister;

        public void RegisterItem(string name) => ObjectDB.instance.m_items.Add(ZNetScene.instance.GetPrefab(name));

        public void RegisterRecipe(RecipeConfig config)
        {
            Recipe recipe = new Recipe
            {
                name = config.Name,
                m_item = Find<ItemDrop>(config.Item),
                m_amount = config.Amount,
                m_craftingStation = Find<CraftingStation>(config.CraftingStation),
                m_resources = config.Requirements
                    .Select(requirement => new Piece.Requirement { m_resItem = Find<ItemDrop>(requirement.Item), m_amount = requirement.Amount })
                    .ToArray()
            };
            ObjectDB.instance.m_recipes.Add(recipe);
        }

        internal void OnObjectDatabaseAwake() => ObjectRegister?.Invoke(this, EventArgs.Empty);

        private static T Find<T>(string prefabName) where T : Component => ZNetScene.instance.GetPrefab(prefabName).GetComponent<T>();
    }
}

namespace JotunnLib.Utils
{
    public static class AssetUtils
    {
        // Reads a PNG under the plugins folder; its width and height are read from its IHDR chunk.
        public static Texture2D LoadTexture(string path)
        {
            // Unlike JotunnLib, which loads the file's image data into the texture, this stub
            // keeps only the name and size, so the texture has no pixels; a file shorter than 24
            // bytes throws.
            byte[] png = File.ReadAllBytes(Path.Combine(Paths.PluginPath, path));
            return new Texture2D(BigEndian(png, 16), BigEndian(png, 20)) { name = Path.GetFileName(path) };
        }

        private static int BigEndian(byte[] bytes, int offset) =>
            bytes[offset] << 24 | bytes[offset + 1] << 16 | bytes[offset + 2] << 8 | bytes[offset + 3];
    }
}
