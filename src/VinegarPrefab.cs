/*
 * Makes a crafting material from a copy of the MeadHealthMinor prefab, giving it a name, weight,
 * stack size and icon but no food values.
 */
using JotunnLib.Entities;
using JotunnLib.Utils;
using JotunnLib.Managers;
using UnityEngine;

namespace MasterChef
{
    public class VinegarPrefab : PrefabConfig
    {
        /// <summary>
        /// The name 醋 is what the plugin registers and what the Terrine and SaladBowl recipes
        /// require, so all must stay in step.
        /// </summary>
        public VinegarPrefab() : base("醋", "MeadHealthMinor")
        {
        }

        public override void Register()
        {
            // Here you can define extra behaviours for the prefab or modify its values
            ItemDrop itemdrop = Prefab.GetComponent<ItemDrop>();
            // Typed as a material rather than a consumable, matching its use as a recipe
            // ingredient.
            itemdrop.m_itemData.m_shared.m_itemType = ItemDrop.ItemData.ItemType.Material;
            itemdrop.m_itemData.m_shared.m_name = "醋";
            itemdrop.m_itemData.m_shared.m_description = "云莓醋，很适合做沙拉";

            itemdrop.m_itemData.m_dropPrefab = Prefab;
            itemdrop.m_itemData.m_shared.m_weight = 0.2f;
            itemdrop.m_itemData.m_shared.m_maxStackSize = 20;
            itemdrop.m_itemData.m_shared.m_variants = 1;

            var texture = AssetUtils.LoadTexture("MasterChef/Assets/vinegar-sprite.png");
            var sprite = Sprite.Create(texture, new Rect(0f, 0f, texture.width, texture.height), Vector2.zero);
            itemdrop.m_itemData.m_shared.m_icons[0] = sprite;
        }
    }
}
