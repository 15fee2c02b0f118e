/*
 * Configures a consumable food item and, unlike the plain food items, also changes how it looks in
 * the world. Register first edits the ItemDrop shared data and inventory icon. It then swaps the
 * main texture on the first MeshRenderer found under the prefab. Both steps require base.Prefab to
 * already hold an ItemDrop and a MeshRenderer.
 */
using BepInEx;
using BepInEx.Configuration;
using UnityEngine;
using JotunnLib.Entities;
using JotunnLib.Utils;
   

namespace MasterChef
{
    public class CarrotButterPrefab : PrefabConfig
    {
        /// <summary>
        /// Hands the new name and the existing prefab it copies to PrefabConfig.
        /// </summary>
        public CarrotButterPrefab() : base("CarrotButter", "Honey") { }
        public override void Register()
        {
            ItemDrop itemDrop = base.Prefab.GetComponent<ItemDrop>();
            itemDrop.m_itemData.m_shared.m_itemType = ItemDrop.ItemData.ItemType.Consumable;
            itemDrop.m_itemData.m_shared.m_name = "胡萝卜奶油";
            itemDrop.m_itemData.m_shared.m_description = "很滑";
            itemDrop.m_itemData.m_dropPrefab = base.Prefab;
            itemDrop.m_itemData.m_shared.m_weight = 0.3f;
            itemDrop.m_itemData.m_shared.m_maxStackSize = 20;
            itemDrop.m_itemData.m_shared.m_variants = 1;
            itemDrop.m_itemData.m_shared.m_food = 10f;
            itemDrop.m_itemData.m_shared.m_foodStamina = 10f;
            itemDrop.m_itemData.m_shared.m_foodBurnTime = 800f;
            itemDrop.m_itemData.m_shared.m_foodRegen = 1f;
            // 202 / 255.0f is about 0.79; each channel is scaled to Color's 0–1 range.
            itemDrop.m_itemData.m_shared.m_foodColor = new Color(202 / 255.0f, 165 / 255.0f, 93 / 255.0f);
            
            Texture2D texture2D = AssetUtils.LoadTexture("MasterChef/Assets/carrotbutter-sprite.png");
            Sprite sprite = Sprite.Create(texture2D, new Rect(0f, 0f, texture2D.width, texture2D.height), Vector2.zero);
            itemDrop.m_itemData.m_shared.m_icons[0] = sprite;

            // Searches the prefab object first and then its children, returning the first
            // MeshRenderer found, or null if there is none.
            MeshRenderer meshRenderer = base.Prefab.GetComponentInChildren<MeshRenderer>();
            Texture2D worldTexture = AssetUtils.LoadTexture("MasterChef/Assets/carrotbutter-texture.png");
            // Reading renderer.material gives this renderer its own material instance, so the
            // texture swap does not touch the shared material.
            meshRenderer.material.mainTexture = worldTexture;
        }
    }
}
