/*
 * Sets up a light consumable food item on a prefab that PrefabConfig provides. Register rewrites
 * the ItemDrop's shared stats, colour and icon. The constructor does nothing beyond naming.
 */
using BepInEx;
using BepInEx.Configuration;
using UnityEngine;
using JotunnLib.Entities;
using JotunnLib.Utils;

namespace MasterChef
{
    public class BrothPrefab : PrefabConfig
    {
        /// <summary>
        /// The first argument becomes this prefab's name and the second names the prefab it is
        /// based on; here the first is the same text used for m_name below.
        /// </summary>
        public BrothPrefab() : base("肉汤", "CarrotSoup") { }

        public override void Register()
        {
            ItemDrop itemDrop = base.Prefab.GetComponent<ItemDrop>();
            itemDrop.m_itemData.m_shared.m_itemType = ItemDrop.ItemData.ItemType.Consumable;
            itemDrop.m_itemData.m_shared.m_name = "肉汤";
            itemDrop.m_itemData.m_shared.m_description = "很有品味的";
            // Points the item data's drop prefab back at this prefab itself.
            itemDrop.m_itemData.m_dropPrefab = base.Prefab;
            itemDrop.m_itemData.m_shared.m_weight = 0.3f;
            itemDrop.m_itemData.m_shared.m_maxStackSize = 20;
            itemDrop.m_itemData.m_shared.m_variants = 1;
            itemDrop.m_itemData.m_shared.m_food = 10f;
            itemDrop.m_itemData.m_shared.m_foodStamina = 10f;
            itemDrop.m_itemData.m_shared.m_foodBurnTime = 600f;
            itemDrop.m_itemData.m_shared.m_foodRegen = 1f;
            // 168 / 255.0f is about 0.66; every channel is scaled into the 0–1 float range that
            // Color expects.
            itemDrop.m_itemData.m_shared.m_foodColor = new Color(168 / 255.0f, 144 / 255.0f, 97 / 255.0f);

            Texture2D texture2D = AssetUtils.LoadTexture("MasterChef/Assets/broth-sprite.png");
            Sprite sprite = Sprite.Create(texture2D, new Rect(0f, 0f, texture2D.width, texture2D.height), Vector2.zero);
            // Replaces only the first icon, which matches the single variant set above.
            itemDrop.m_itemData.m_shared.m_icons[0] = sprite;
        }
    }
}
