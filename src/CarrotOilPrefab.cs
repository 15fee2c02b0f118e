/*
 * Turns a cloned prefab into a crafting material rather than a food. Register sets the item type,
 * name, weight, stacking and icon. The food fields are left as they came on the base prefab.
 */
using BepInEx;
using BepInEx.Configuration;
using UnityEngine;
using JotunnLib.Entities;
using JotunnLib.Utils;


namespace MasterChef
{
    public class CarrotOilPrefab : PrefabConfig
    {
        /// <summary>
        /// Passes the new prefab name and its base prefab name to PrefabConfig.
        /// </summary>
        public CarrotOilPrefab() : base("CarrotOil", "MeadHealthMinor") { }

        public override void Register()
        {
            ItemDrop itemDrop = base.Prefab.GetComponent<ItemDrop>();
            // Material type with no food stats set below, unlike the consumable items.
            itemDrop.m_itemData.m_shared.m_itemType = ItemDrop.ItemData.ItemType.Material;
            itemDrop.m_itemData.m_shared.m_name = "胡萝卜油";
            itemDrop.m_itemData.m_shared.m_description = "很好的调料";
            itemDrop.m_itemData.m_dropPrefab = base.Prefab;
            itemDrop.m_itemData.m_shared.m_weight = 0.2f;
            itemDrop.m_itemData.m_shared.m_maxStackSize = 20;
            itemDrop.m_itemData.m_shared.m_variants = 1;

            Texture2D texture2D = AssetUtils.LoadTexture("MasterChef/Assets/carrotoil-sprite.png");
            Sprite sprite = Sprite.Create(texture2D, new Rect(0f, 0f, texture2D.width, texture2D.height), Vector2.zero);
            // Overwrites the first icon, so the icons array must already hold at least one entry.
            itemDrop.m_itemData.m_shared.m_icons[0] = sprite;
        }
    }
}
