/*
 * Sets up a consumable food item on a prefab cloned through PrefabConfig. Register edits its
 * shared ItemDrop stats and tint, then loads a PNG and installs it as the first inventory icon.
 * GetComponent must find an ItemDrop on base.Prefab, or the first assignment fails.
 */
using BepInEx;
using BepInEx.Configuration;
using UnityEngine;
using JotunnLib.Entities;
using JotunnLib.Utils;

namespace MasterChef
{
    public class SaladBowlPrefab : PrefabConfig
    {
        /// <summary>
        /// Passes the new name and the base prefab name to PrefabConfig.
        /// </summary>
        public SaladBowlPrefab() : base("SaladBowl", "CarrotSoup") { }
        public override void Register()
        {
            ItemDrop itemDrop = base.Prefab.GetComponent<ItemDrop>();
            itemDrop.m_itemData.m_shared.m_itemType = ItemDrop.ItemData.ItemType.Consumable;
            itemDrop.m_itemData.m_shared.m_name = "沙拉碗";
            itemDrop.m_itemData.m_shared.m_description = "保持健康 ";
            itemDrop.m_itemData.m_dropPrefab = base.Prefab;
            itemDrop.m_itemData.m_shared.m_weight = 1f;
            itemDrop.m_itemData.m_shared.m_maxStackSize = 20;
            itemDrop.m_itemData.m_shared.m_variants = 1;
            itemDrop.m_itemData.m_shared.m_food = 100f;
            itemDrop.m_itemData.m_shared.m_foodStamina = 50f;
            itemDrop.m_itemData.m_shared.m_foodBurnTime = 2000f;
            itemDrop.m_itemData.m_shared.m_foodRegen = 4f;
            // 88 / 255.0f is about 0.35 and 208 / 255.0f about 0.82, giving Color its 0–1
            // channels.
            itemDrop.m_itemData.m_shared.m_foodColor = new Color(88 / 255.0f, 208 / 255.0f, 8 / 255.0f);


            Texture2D texture2D = AssetUtils.LoadTexture("MasterChef/Assets/saladbowl-sprite.png");
            Sprite sprite = Sprite.Create(texture2D, new Rect(0f, 0f, texture2D.width, texture2D.height), Vector2.zero);
            // Only slot 0 is replaced, matching the single variant.
            itemDrop.m_itemData.m_shared.m_icons[0] = sprite;
        }
    }
}
