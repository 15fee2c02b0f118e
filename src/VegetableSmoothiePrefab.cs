/*
 * Configures a consumable food item based on an existing prefab. Register edits the ItemDrop
 * shared data, including food, stamina, burn time, regen and tint. It then sets the first
 * inventory icon from a sprite built over the whole of a loaded texture.
 */
using BepInEx;
using BepInEx.Configuration;
using UnityEngine;
using JotunnLib.Entities;
using JotunnLib.Utils;


namespace MasterChef
{
    public class VegetableSmoothiePrefab : PrefabConfig
    {
        /// <summary>
        /// Passes the new prefab name and the name of its base prefab to PrefabConfig.
        /// </summary>
        public VegetableSmoothiePrefab() : base("VegetableSmoothie", "Tankard") { }
        public override void Register()
        {
            ItemDrop itemDrop = base.Prefab.GetComponent<ItemDrop>();
            itemDrop.m_itemData.m_shared.m_itemType = ItemDrop.ItemData.ItemType.Consumable;
            itemDrop.m_itemData.m_shared.m_name = "蔬菜奶昔";
            itemDrop.m_itemData.m_shared.m_description = "还不错";
            itemDrop.m_itemData.m_dropPrefab = base.Prefab;
            itemDrop.m_itemData.m_shared.m_weight = 1f;
            itemDrop.m_itemData.m_shared.m_maxStackSize = 20;
            itemDrop.m_itemData.m_shared.m_variants = 1;
            itemDrop.m_itemData.m_shared.m_food = 70f;
            itemDrop.m_itemData.m_shared.m_foodStamina = 60f;
            itemDrop.m_itemData.m_shared.m_foodBurnTime = 2400f;
            itemDrop.m_itemData.m_shared.m_foodRegen = 4f;
            // 115 / 255.0f is about 0.45 and 196 / 255.0f about 0.77, mapping byte values to 0–1
            // floats.
            itemDrop.m_itemData.m_shared.m_foodColor = new Color(115 / 255.0f, 196 / 255.0f, 5 / 255.0f);

            Texture2D texture2D = AssetUtils.LoadTexture("MasterChef/Assets/vegetablesmoothie-sprite.png");
            // The rectangle spans the full texture and the pivot Vector2.zero is its bottom-left
            // corner.
            Sprite sprite = Sprite.Create(texture2D, new Rect(0f, 0f, texture2D.width, texture2D.height), Vector2.zero);
            // Overwrites the first icon, so the array must already have one slot.
            itemDrop.m_itemData.m_shared.m_icons[0] = sprite;
        }
    }
}
