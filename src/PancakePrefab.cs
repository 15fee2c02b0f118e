/*
 * Turns a cloned prefab into a consumable food item by filling in its ItemDrop shared stats, tint
 * and icon during Register. The constructor just names the prefab. Register requires base.Prefab
 * to have an ItemDrop.
 */
using BepInEx;
using BepInEx.Configuration;
using UnityEngine;
using JotunnLib.Entities;
using JotunnLib.Utils;

namespace MasterChef
{
    public class PancakePrefab : PrefabConfig
    {
        /// <summary>
        /// The first argument names this prefab and matches m_name below; the second names the
        /// existing prefab it is based on.
        /// </summary>
        public PancakePrefab() : base("煎饼", "FishWraps") { }
        public override void Register()
        {
            ItemDrop itemDrop = base.Prefab.GetComponent<ItemDrop>();
            itemDrop.m_itemData.m_shared.m_itemType = ItemDrop.ItemData.ItemType.Consumable;
            itemDrop.m_itemData.m_shared.m_name = "煎饼";
            itemDrop.m_itemData.m_shared.m_description = "把它们堆在你的肚子里";
            itemDrop.m_itemData.m_dropPrefab = base.Prefab;
            itemDrop.m_itemData.m_shared.m_weight = 0.4f;
            itemDrop.m_itemData.m_shared.m_maxStackSize = 20;
            itemDrop.m_itemData.m_shared.m_variants = 1;
            itemDrop.m_itemData.m_shared.m_food = 75f;
            itemDrop.m_itemData.m_shared.m_foodStamina = 90f;
            itemDrop.m_itemData.m_shared.m_foodBurnTime = 2800f;
            itemDrop.m_itemData.m_shared.m_foodRegen = 5f;
            // 248 / 255.0f is about 0.97; dividing by 255.0f rather than 255 keeps the result from
            // truncating to 0.
            itemDrop.m_itemData.m_shared.m_foodColor = new Color(248 / 255.0f, 222 / 255.0f, 116 / 255.0f);

            Texture2D texture2D = AssetUtils.LoadTexture("MasterChef/Assets/pancake-sprite.png");
            Sprite sprite = Sprite.Create(texture2D, new Rect(0f, 0f, texture2D.width, texture2D.height), Vector2.zero);
            // Writes into slot 0 of the existing icons array, consistent with m_variants = 1.
            itemDrop.m_itemData.m_shared.m_icons[0] = sprite;
        }
    }
}
