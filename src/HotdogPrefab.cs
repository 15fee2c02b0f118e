/*
 * Reworks a copy of the game's Bread prefab into the hot dog food item when JotunnLib calls
 * Register, setting its name, weight, stack size, food values and icon.
 */
using JotunnLib.Entities;
using JotunnLib.Utils;
using JotunnLib.Managers;
using UnityEngine;

namespace MasterChef
{
    public class HotdogPrefab : PrefabConfig
    {
        /// <summary>
        /// This prefab name is the exact string the plugin passes to RegisterItem and to the
        /// Recipe_Hotdog recipe, so all of them must change together.
        /// </summary>
        public HotdogPrefab() : base("热狗", "Bread")
        {
        }

        public override void Register()
        {
            // Here you can define extra behaviours for the prefab or modify its values
            ItemDrop itemdrop = Prefab.GetComponent<ItemDrop>();
            itemdrop.m_itemData.m_shared.m_itemType = ItemDrop.ItemData.ItemType.Consumable;
            itemdrop.m_itemData.m_shared.m_name = "热狗";
            itemdrop.m_itemData.m_shared.m_description = "不是很热，也不是用狗肉做的，但肯定很好吃!";

            itemdrop.m_itemData.m_dropPrefab = Prefab;
            itemdrop.m_itemData.m_shared.m_weight = 0.5f;
            itemdrop.m_itemData.m_shared.m_maxStackSize = 20;
            itemdrop.m_itemData.m_shared.m_variants = 1;

            itemdrop.m_itemData.m_shared.m_food = 75;
            itemdrop.m_itemData.m_shared.m_foodStamina = 80f;
            itemdrop.m_itemData.m_shared.m_foodBurnTime = 1800;
            itemdrop.m_itemData.m_shared.m_foodRegen = 4f;
            // Unity's three-argument Color constructor leaves alpha at 1.
            itemdrop.m_itemData.m_shared.m_foodColor = new Color(1f, 0.39607844f, 0.16078432f);

            var texture = AssetUtils.LoadTexture("MasterChef/Assets/hotdog-sprite.png");
            var sprite = Sprite.Create(texture, new Rect(0f, 0f, texture.width, texture.height), Vector2.zero);
            itemdrop.m_itemData.m_shared.m_icons[0] = sprite;
        }
    }
}
