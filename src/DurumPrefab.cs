/*
 * Makes a cloned prefab into a consumable food item by editing its ItemDrop shared data in
 * Register. That covers name, description, weight, stack size, food values and colour. A loaded
 * texture then becomes the first inventory icon.
 */
using BepInEx;
using BepInEx.Configuration;
using UnityEngine;
using JotunnLib.Entities;
using JotunnLib.Utils;
   

namespace MasterChef
{
    public class DurumPrefab : PrefabConfig
    {
        /// <summary>
        /// Passes the new name and the name of the base prefab to PrefabConfig.
        /// </summary>
        public DurumPrefab() : base("Durum", "FishWraps") { }
        public override void Register()
        {
            ItemDrop itemDrop = base.Prefab.GetComponent<ItemDrop>();
            itemDrop.m_itemData.m_shared.m_itemType = ItemDrop.ItemData.ItemType.Consumable;
            itemDrop.m_itemData.m_shared.m_name = "土耳其烤肉卷";
            itemDrop.m_itemData.m_shared.m_description = "Yummy！美味！";
            // Sets the drop prefab to this prefab itself so that the item data refers back to it.
            itemDrop.m_itemData.m_dropPrefab = base.Prefab;
            itemDrop.m_itemData.m_shared.m_weight = 1f;
            itemDrop.m_itemData.m_shared.m_maxStackSize = 20;
            itemDrop.m_itemData.m_shared.m_variants = 1;
            itemDrop.m_itemData.m_shared.m_food = 80f;
            itemDrop.m_itemData.m_shared.m_foodStamina = 50f;
            itemDrop.m_itemData.m_shared.m_foodBurnTime = 2000f;
            itemDrop.m_itemData.m_shared.m_foodRegen = 3f;
            // 228 / 255.0f is about 0.89; each byte value becomes a 0–1 float channel.
            itemDrop.m_itemData.m_shared.m_foodColor = new Color(228 / 255.0f, 211 / 255.0f, 176 / 255.0f);

            Texture2D texture2D = AssetUtils.LoadTexture("MasterChef/Assets/durum-sprite.png");
            Sprite sprite = Sprite.Create(texture2D, new Rect(0f, 0f, texture2D.width, texture2D.height), Vector2.zero);
            // Needs the icons array on the prefab to have at least one slot.
            itemDrop.m_itemData.m_shared.m_icons[0] = sprite;
        }
    }
}
