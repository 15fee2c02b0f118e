// Stand-in for the game's own assembly: the item component, the prefab table (ZNetScene), the
// item database (ObjectDB) and recipes. When ZNetScene wakes it holds the base items that the
// plug-in clones and asks for, each with an icon slot and a model whose material is shared, and
// the cauldron. JotunnLib hooks the two tables' Awake, so each calls the library when it wakes.
using System.Collections.Generic;
using JotunnLib.Managers;
using UnityEngine;

public class ItemDrop : MonoBehaviour
{
    public ItemData m_itemData = new ItemData();

    public class ItemData
    {
        public SharedData m_shared = new SharedData();
        public GameObject m_dropPrefab;

        public enum ItemType
        {
            Material,
            Consumable
        }

        public class SharedData
        {
            public ItemType m_itemType;
            public string m_name;
            public string m_description;
            public float m_weight;
            public int m_maxStackSize;
            public int m_variants;
            public float m_food;
            public float m_foodStamina;
            public float m_foodBurnTime;
            public float m_foodRegen;
            public Color m_foodColor;
            public Sprite[] m_icons = new Sprite[1];
        }
    }
}

public class CraftingStation : MonoBehaviour
{
}

public class Piece
{
    public class Requirement
    {
        public ItemDrop m_resItem;
        public int m_amount;
    }
}

public class Recipe : Object
{
    public ItemDrop m_item;
    public int m_amount;
    public CraftingStation m_craftingStation;
    public Piece.Requirement[] m_resources;
}

public class ZNetScene : MonoBehaviour
{
    private static readonly string[] Consumables =
    {
        "Bread", "CarrotSoup", "FishWraps", "Honey", "LoxPie", "MeadHealthMinor", "NeckTailGrilled", "QueensJam",
        "Sausages", "Blueberries", "Carrot", "Cloudberry", "CookedLoxMeat", "CookedMeat", "Mushroom",
        "MushroomYellow", "Raspberry", "Turnip"
    };

    private static readonly string[] Materials =
    {
        "CarrotSeeds", "Tankard", "BarleyFlour", "Bloodbag", "Dandelion", "DragonEgg", "Entrails", "FishRaw", "Flax",
        "NeckTail", "RawMeat", "Thistle", "TrophyBoar", "TrophyDeer"
    };

    public static ZNetScene instance;

    public List<GameObject> m_prefabs = new List<GameObject>();

    public GameObject GetPrefab(string name) => m_prefabs.Find(prefab => prefab.name == name);

    private void Awake()
    {
        instance = this;
        foreach (string name in Consumables)
        {
            m_prefabs.Add(BaseItem(name, ItemDrop.ItemData.ItemType.Consumable));
        }
        foreach (string name in Materials)
        {
            m_prefabs.Add(BaseItem(name, ItemDrop.ItemData.ItemType.Material));
        }
        GameObject cauldron = new GameObject("piece_cauldron");
        cauldron.AddComponent<CraftingStation>();
        m_prefabs.Add(cauldron);
        PrefabManager.Instance.OnPrefabTableAwake();
    }

    private static GameObject BaseItem(string name, ItemDrop.ItemData.ItemType type)
    {
        GameObject item = new GameObject(name);
        ItemDrop itemDrop = item.AddComponent<ItemDrop>();
        itemDrop.m_itemData.m_shared.m_name = name;
        itemDrop.m_itemData.m_shared.m_itemType = type;
        itemDrop.m_itemData.m_dropPrefab = item;
        GameObject model = new GameObject("model");
        model.AddComponent<MeshRenderer>().sharedMaterial = new Material { name = name };
        item.m_children.Add(model);
        return item;
    }
}

public class ObjectDB : MonoBehaviour
{
    public static ObjectDB instance;

    /// <summary>
    /// Unlike the game, whose item database lists every item from the start, this stub's list
    /// starts empty and holds only what ObjectManager.RegisterItem adds.
    /// </summary>
    public List<GameObject> m_items = new List<GameObject>();
    public List<Recipe> m_recipes = new List<Recipe>();

    public GameObject GetItemPrefab(string name) => m_items.Find(item => item.name == name);

    private void Awake()
    {
        instance = this;
        ObjectManager.Instance.OnObjectDatabaseAwake();
    }
}
