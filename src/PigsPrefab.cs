/*
 * Configures a consumable food item based on an existing prefab. Register sets the ItemDrop shared
 * data: name, description, weight, stack size, food values and colour. It then builds a
 * full-texture sprite from a PNG and uses it as the first icon.
 */
using BepInEx;
using BepInEx.Configuration;
using UnityEngine;
using JotunnLib.Entities;
using JotunnLib.Utils;


namespace MasterChef
{
    public class PigsPrefab : PrefabConfig
    {
        /// <summary>
        /// Passes the new prefab name and its base prefab name to PrefabConfig.
        /// </summary>
        public PigsPrefab() : base("Pigs", "Sausages") { }
        public override void Register()
        {
            ItemDrop itemDrop = base.Prefab.GetComponent<ItemDrop>();
            itemDrop.m_itemData.m_shared.m_itemType = ItemDrop.ItemData.ItemType.Consumable;
            itemDrop.m_itemData.m_shared.m_name = "香肠薄烤饼";
            itemDrop.m_itemData.m_shared.m_description = "Roll little piggy";
            itemDrop.m_itemData.m_dropPrefab = base.Prefab;
            itemDrop.m_itemData.m_shared.m_weight = 0.5f;
            itemDrop.m_itemData.m_shared.m_maxStackSize = 20;
            itemDrop.m_itemData.m_shared.m_variants = 1;
            itemDrop.m_itemData.m_shared.m_food = 70f;
            itemDrop.m_itemData.m_shared.m_foodStamina = 50f;
            itemDrop.m_itemData.m_shared.m_foodBurnTime = 1600f;
            itemDrop.m_itemData.m_shared.m_foodRegen = 4f;
            // 211 / 255.0f is about 0.83; every channel becomes a 0–1 float.
            itemDrop.m_itemData.m_shared.m_foodColor = new Color(211 / 255.0f, 172 / 255.0f, 78 / 255.0f);

            Texture2D texture2D = AssetUtils.LoadTexture("MasterChef/Assets/pigs-sprite.png");
            // The sprite rectangle covers the entire texture and is pivoted at its bottom-left
            // corner.
            Sprite sprite = Sprite.Create(texture2D, new Rect(0f, 0f, texture2D.width, texture2D.height), Vector2.zero);
            // Requires the icons array to already hold at least one entry.
            itemDrop.m_itemData.m_shared.m_icons[0] = sprite;
        }
    }
}
