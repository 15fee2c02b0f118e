/*
 * Sets up a crafting material item on a cloned prefab. Register fills in the type, name, weight,
 * stacking and icon. No food values are assigned here.
 */
using BepInEx;
using BepInEx.Configuration;
using UnityEngine;
using JotunnLib.Entities;
using JotunnLib.Utils;
   

namespace MasterChef
{
    public class FlaxSeedsPrefab : PrefabConfig
    {
        /// <summary>
        /// Passes the new prefab name and the existing prefab it is based on to PrefabConfig.
        /// </summary>
        public FlaxSeedsPrefab() : base("FlaxSeeds", "CarrotSeeds") { }
        public override void Register()
        {
            ItemDrop itemDrop = base.Prefab.GetComponent<ItemDrop>();
            // Material rather than Consumable, so the food fields stay as the base prefab left
            // them.
            itemDrop.m_itemData.m_shared.m_itemType = ItemDrop.ItemData.ItemType.Material;
            itemDrop.m_itemData.m_shared.m_name = "亚麻种子";
            itemDrop.m_itemData.m_shared.m_description = "对你的身体有益";
            itemDrop.m_itemData.m_dropPrefab = base.Prefab;
            itemDrop.m_itemData.m_shared.m_weight = 0.1f;
            itemDrop.m_itemData.m_shared.m_maxStackSize = 20;
            itemDrop.m_itemData.m_shared.m_variants = 1;

            Texture2D texture2D = AssetUtils.LoadTexture("MasterChef/Assets/flaxseeds-sprite.png");
            Sprite sprite = Sprite.Create(texture2D, new Rect(0f, 0f, texture2D.width, texture2D.height), Vector2.zero);
            // Assumes the icons array already has an entry at index 0.
            itemDrop.m_itemData.m_shared.m_icons[0] = sprite;
        }
    }
}
