/*
 * Configures a consumable food item, based on an existing prefab, inside Register. It edits the
 * ItemDrop's shared data, then builds an inventory sprite from a PNG loaded from the mod's asset
 * path.
 */
using BepInEx;
using BepInEx.Configuration;
using UnityEngine;
using JotunnLib.Entities;
using JotunnLib.Utils;

namespace MasterChef
{
    public class BurgerPrefab : PrefabConfig
    {
        /// <summary>
        /// Supplies PrefabConfig with the new name and the base prefab name; Register later edits
        /// the resulting base.Prefab.
        /// </summary>
        public BurgerPrefab() : base("汉堡", "Bread") { }
        public override void Register()
        {
            // GetComponent returns null if the prefab has no ItemDrop, and every following line
            // would then fail.
            ItemDrop itemDrop = base.Prefab.GetComponent<ItemDrop>();
            itemDrop.m_itemData.m_shared.m_itemType = ItemDrop.ItemData.ItemType.Consumable;
            itemDrop.m_itemData.m_shared.m_name = "汉堡";
            itemDrop.m_itemData.m_shared.m_description = "对不起，没有芝士！";
            itemDrop.m_itemData.m_dropPrefab = base.Prefab;
            itemDrop.m_itemData.m_shared.m_weight = 1f;
            itemDrop.m_itemData.m_shared.m_maxStackSize = 20;
            itemDrop.m_itemData.m_shared.m_variants = 1;
            itemDrop.m_itemData.m_shared.m_food = 50f;
            itemDrop.m_itemData.m_shared.m_foodStamina = 40f;
            itemDrop.m_itemData.m_shared.m_foodBurnTime = 1400f;
            itemDrop.m_itemData.m_shared.m_foodRegen = 3f;
            // 255 / 255.0f gives exactly 1.0 for red, the top of Color's 0–1 range.
            itemDrop.m_itemData.m_shared.m_foodColor = new Color(255 / 255.0f, 225 / 255.0f, 167 / 255.0f);

            Texture2D texture2D = AssetUtils.LoadTexture("MasterChef/Assets/burger-sprite.png");
            // The rectangle spans the whole texture and the pivot Vector2.zero sits at its
            // bottom-left corner.
            Sprite sprite = Sprite.Create(texture2D, new Rect(0f, 0f, texture2D.width, texture2D.height), Vector2.zero);
            itemDrop.m_itemData.m_shared.m_icons[0] = sprite;
        }
    }
}
