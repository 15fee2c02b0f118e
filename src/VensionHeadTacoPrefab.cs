/*
 * Turns a prefab cloned via PrefabConfig into a consumable food item. Register sets the ItemDrop
 * shared stats and colour, then loads a PNG and installs it as the first inventory icon. Register
 * requires base.Prefab to carry an ItemDrop, since GetComponent would otherwise return null.
 */
using BepInEx;
using BepInEx.Configuration;
using UnityEngine;
using JotunnLib.Entities;
using JotunnLib.Utils;


namespace MasterChef
{
    public class VensionHeadTacoPrefab : PrefabConfig
    {
        /// <summary>
        /// Passes the new prefab name and the existing prefab it is built from to PrefabConfig.
        /// </summary>
        public VensionHeadTacoPrefab() : base("VensionHeadTaco", "FishWraps") { }
        public override void Register()
        {
            ItemDrop itemDrop = base.Prefab.GetComponent<ItemDrop>();
            itemDrop.m_itemData.m_shared.m_itemType = ItemDrop.ItemData.ItemType.Consumable;
            itemDrop.m_itemData.m_shared.m_name = "鹿肉玉米卷";
            itemDrop.m_itemData.m_shared.m_description = "狂野的味道";
            itemDrop.m_itemData.m_dropPrefab = base.Prefab;
            itemDrop.m_itemData.m_shared.m_weight = 0.6f;
            itemDrop.m_itemData.m_shared.m_maxStackSize = 20;
            itemDrop.m_itemData.m_shared.m_variants = 1;
            itemDrop.m_itemData.m_shared.m_food = 65f;
            itemDrop.m_itemData.m_shared.m_foodStamina = 70f;
            itemDrop.m_itemData.m_shared.m_foodBurnTime = 2400f;
            itemDrop.m_itemData.m_shared.m_foodRegen = 4f;
            // 161 / 255.0f is about 0.63 and 118 / 255.0f about 0.46; the float divisor keeps each
            // channel in 0–1 instead of truncating it.
            itemDrop.m_itemData.m_shared.m_foodColor = new Color(161 / 255.0f, 118 / 255.0f, 25 / 255.0f);

            Texture2D texture2D = AssetUtils.LoadTexture("MasterChef/Assets/vensionheadtaco-sprite.png");
            Sprite sprite = Sprite.Create(texture2D, new Rect(0f, 0f, texture2D.width, texture2D.height), Vector2.zero);
            // Replaces only icon slot 0, matching m_variants = 1; the array must be non-empty.
            itemDrop.m_itemData.m_shared.m_icons[0] = sprite;
        }
    }
}
