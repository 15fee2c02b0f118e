/*
 * Gives a cloned prefab the stats of a consumable food item during Register. It sets the name,
 * weight, stack size, food values and tint on the shared ItemDrop data, then replaces the first
 * inventory icon with a sprite cut from a loaded texture.
 */
using BepInEx;
using BepInEx.Configuration;
using UnityEngine;
using JotunnLib.Entities;
using JotunnLib.Utils;


namespace MasterChef
{
    public class CBJSandwichPrefab : PrefabConfig
    {
        /// <summary>
        /// Passes the new prefab name and the name of the prefab it derives from to PrefabConfig.
        /// </summary>
        public CBJSandwichPrefab() : base("CBJSandwich", "Bread") { }
        public override void Register()
        {
            ItemDrop itemDrop = base.Prefab.GetComponent<ItemDrop>();
            itemDrop.m_itemData.m_shared.m_itemType = ItemDrop.ItemData.ItemType.Consumable;
            itemDrop.m_itemData.m_shared.m_name = "胡萝卜奶油和果冻三明治";
            itemDrop.m_itemData.m_shared.m_description = "近乎完美";
            itemDrop.m_itemData.m_dropPrefab = base.Prefab;
            itemDrop.m_itemData.m_shared.m_weight = 0.5f;
            itemDrop.m_itemData.m_shared.m_maxStackSize = 20;
            itemDrop.m_itemData.m_shared.m_variants = 1;
            itemDrop.m_itemData.m_shared.m_food = 45f;
            itemDrop.m_itemData.m_shared.m_foodStamina = 65f;
            itemDrop.m_itemData.m_shared.m_foodBurnTime = 1400f;
            itemDrop.m_itemData.m_shared.m_foodRegen = 3f;
            // 229 / 255.0f is about 0.90; the float divisor keeps the division from truncating to
            // 0.
            itemDrop.m_itemData.m_shared.m_foodColor = new Color(229 / 255.0f, 203 / 255.0f, 154 / 255.0f);

            Texture2D texture2D = AssetUtils.LoadTexture("MasterChef/Assets/cbjsandwich-sprite.png");
            Sprite sprite = Sprite.Create(texture2D, new Rect(0f, 0f, texture2D.width, texture2D.height), Vector2.zero);
            // Assigning index 0 needs the existing icons array to be non-empty.
            itemDrop.m_itemData.m_shared.m_icons[0] = sprite;
        }
    }
}
