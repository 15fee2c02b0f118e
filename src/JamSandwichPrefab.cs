/*
 * Builds the jam sandwich food item from a copy of the Bread prefab: Register sets its consumable
 * data, food values and an icon from the plugin's assets.
 */
using JotunnLib.Entities;
using JotunnLib.Utils;
using JotunnLib.Managers;
using UnityEngine;

namespace MasterChef
{
    public class JamSandwichPrefab : PrefabConfig
    {
        /// <summary>
        /// The plugin registers and crafts this item under the name JamSandwich, so renaming here
        /// requires matching changes there.
        /// </summary>
        public JamSandwichPrefab() : base("JamSandwich", "Bread")
        {
        }

        public override void Register()
        {
            // Here you can define extra behaviours for the prefab or modify its values
            ItemDrop itemdrop = Prefab.GetComponent<ItemDrop>();
            itemdrop.m_itemData.m_shared.m_itemType = ItemDrop.ItemData.ItemType.Consumable;
            itemdrop.m_itemData.m_shared.m_name = "果酱三明治";
            itemdrop.m_itemData.m_shared.m_description = "这是我的果酱！";

            // Dropping the item then spawns this prefab rather than the Bread it was copied from.
            itemdrop.m_itemData.m_dropPrefab = Prefab;
            itemdrop.m_itemData.m_shared.m_weight = 0.5f;
            itemdrop.m_itemData.m_shared.m_maxStackSize = 20;
            itemdrop.m_itemData.m_shared.m_variants = 1;

            itemdrop.m_itemData.m_shared.m_food = 40;
            itemdrop.m_itemData.m_shared.m_foodStamina = 60;
            itemdrop.m_itemData.m_shared.m_foodBurnTime = 1200;
            itemdrop.m_itemData.m_shared.m_foodRegen = 3;
            itemdrop.m_itemData.m_shared.m_foodColor = new Color(0.8156863f, 0.3019608f, 0.101960786f);

            var texture = AssetUtils.LoadTexture("MasterChef/Assets/jamsandwich-sprite.png");
            var sprite = Sprite.Create(texture, new Rect(0f, 0f, texture.width, texture.height), Vector2.zero);
            // Only the first icon slot is replaced, matching the single variant set above.
            itemdrop.m_itemData.m_shared.m_icons[0] = sprite;
        }
    }
}
