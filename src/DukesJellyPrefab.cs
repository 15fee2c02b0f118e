/*
 * Configures a consumable food item from an existing prefab. Register assigns its shared ItemDrop
 * stats and tint, then loads a PNG, wraps it in a full-size sprite and installs it as the first
 * inventory icon. Register assumes base.Prefab carries an ItemDrop.
 */
using BepInEx;
using BepInEx.Configuration;
using UnityEngine;
using JotunnLib.Entities;
using JotunnLib.Utils;
   

namespace MasterChef
{
    public class DukesJellyPrefab : PrefabConfig
    {
        /// <summary>
        /// Gives PrefabConfig the new prefab name and the prefab it is built from.
        /// </summary>
        public DukesJellyPrefab() : base("DukesJelly", "QueensJam") { }
        public override void Register()
        {
            ItemDrop itemDrop = base.Prefab.GetComponent<ItemDrop>();
            itemDrop.m_itemData.m_shared.m_itemType = ItemDrop.ItemData.ItemType.Consumable;
            itemDrop.m_itemData.m_shared.m_name = "杜克的果冻";
            itemDrop.m_itemData.m_shared.m_description = "香甜可口";
            itemDrop.m_itemData.m_dropPrefab = base.Prefab;
            itemDrop.m_itemData.m_shared.m_weight = 1f;
            itemDrop.m_itemData.m_shared.m_maxStackSize = 20;
            itemDrop.m_itemData.m_shared.m_variants = 1;
            itemDrop.m_itemData.m_shared.m_food = 30f;
            itemDrop.m_itemData.m_shared.m_foodStamina = 40f;
            itemDrop.m_itemData.m_shared.m_foodBurnTime = 1200f;
            itemDrop.m_itemData.m_shared.m_foodRegen = 2f;
            // 64 / 255.0f is about 0.25 and 236 / 255.0f about 0.93; the float divisor avoids
            // integer truncation.
            itemDrop.m_itemData.m_shared.m_foodColor = new Color(64 / 255.0f, 117 / 255.0f, 236 / 255.0f);
                

            Texture2D texture2D = AssetUtils.LoadTexture("MasterChef/Assets/dukesjelly-sprite.png");
            Sprite sprite = Sprite.Create(texture2D, new Rect(0f, 0f, texture2D.width, texture2D.height), Vector2.zero);
            // Fills only slot 0, matching m_variants = 1.
            itemDrop.m_itemData.m_shared.m_icons[0] = sprite;
        }
    }
}
