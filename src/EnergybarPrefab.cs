/*
 * Configures a light, stamina-heavy consumable food item on a prefab provided by PrefabConfig.
 * Register edits the ItemDrop shared data, then sets its icon from a PNG asset. It needs an
 * ItemDrop component on base.Prefab.
 */
using BepInEx;
using BepInEx.Configuration;
using UnityEngine;
using JotunnLib.Entities;
using JotunnLib.Utils;

namespace MasterChef
{
    public class EnergybarPrefab : PrefabConfig
    {
        /// <summary>
        /// The first argument is this prefab's name, here the same text as m_name; the second names
        /// the prefab it is based on.
        /// </summary>
        public EnergybarPrefab() : base("能量棒", "NeckTailGrilled") { }
        public override void Register()
        {
            ItemDrop itemDrop = base.Prefab.GetComponent<ItemDrop>();
            itemDrop.m_itemData.m_shared.m_itemType = ItemDrop.ItemData.ItemType.Consumable;
            itemDrop.m_itemData.m_shared.m_name = "能量棒";
            itemDrop.m_itemData.m_shared.m_description = "充满能量";
            itemDrop.m_itemData.m_dropPrefab = base.Prefab;
            itemDrop.m_itemData.m_shared.m_weight = 0.1f;
            itemDrop.m_itemData.m_shared.m_maxStackSize = 20;
            itemDrop.m_itemData.m_shared.m_variants = 1;
            itemDrop.m_itemData.m_shared.m_food = 20f;
            // Stamina of 110 here is larger than the food value of 20.
            itemDrop.m_itemData.m_shared.m_foodStamina = 110f;
            itemDrop.m_itemData.m_shared.m_foodBurnTime = 1800f;
            itemDrop.m_itemData.m_shared.m_foodRegen = 5f;
            // 102 / 255.0f is exactly 0.4; the channels are scaled into Color's 0–1 range.
            itemDrop.m_itemData.m_shared.m_foodColor = new Color(102 / 255.0f, 83 / 255.0f, 56 / 255.0f);

            Texture2D texture2D = AssetUtils.LoadTexture("MasterChef/Assets/energybar-sprite.png");
            Sprite sprite = Sprite.Create(texture2D, new Rect(0f, 0f, texture2D.width, texture2D.height), Vector2.zero);
            // Writes slot 0 only, consistent with the single variant.
            itemDrop.m_itemData.m_shared.m_icons[0] = sprite;
        }
    }
}
