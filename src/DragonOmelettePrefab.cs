/*
 * Turns a copy of an existing game prefab into a consumable food item: JotunnLib calls Register,
 * which rewrites the copy's shared item data and installs an icon loaded from the plugin's assets.
 */
using JotunnLib.Entities;
using JotunnLib.Utils;
using JotunnLib.Managers;
using UnityEngine;

namespace MasterChef
{
    public class DragonOmelettePrefab : PrefabConfig
    {
        /// <summary>
        /// The first name must match the RegisterItem and recipe strings used by the plugin; the
        /// second names the prefab being copied.
        /// </summary>
        public DragonOmelettePrefab() : base("DragonOmelette", "LoxPie")
        {
        }

        public override void Register()
        {
            // Here you can define extra behaviours for the prefab or modify its values
            ItemDrop itemdrop = Prefab.GetComponent<ItemDrop>();
            itemdrop.m_itemData.m_shared.m_itemType = ItemDrop.ItemData.ItemType.Consumable;
            itemdrop.m_itemData.m_shared.m_name = "煎龙蛋卷";
            itemdrop.m_itemData.m_shared.m_description = "冠军的早饭";

            // Without this, dropping the item would spawn the copied base prefab instead.
            itemdrop.m_itemData.m_dropPrefab = Prefab;
            itemdrop.m_itemData.m_shared.m_weight = 1f;
            itemdrop.m_itemData.m_shared.m_maxStackSize = 20;
            itemdrop.m_itemData.m_shared.m_variants = 1;

            itemdrop.m_itemData.m_shared.m_food = 110f;
            itemdrop.m_itemData.m_shared.m_foodStamina = 90f;
            itemdrop.m_itemData.m_shared.m_foodBurnTime = 2800;
            itemdrop.m_itemData.m_shared.m_foodRegen = 5f;
            itemdrop.m_itemData.m_shared.m_foodColor = new Color(0.9254902f, 0.70980394f, 0.2509804f);

            var texture = AssetUtils.LoadTexture("MasterChef/Assets/dragonomelette-sprite.png");
            // The rect spans the whole texture and the pivot sits at its bottom-left corner.
            var sprite = Sprite.Create(texture, new Rect(0f, 0f, texture.width, texture.height), Vector2.zero);
            itemdrop.m_itemData.m_shared.m_icons[0] = sprite;
        }
    }
}
