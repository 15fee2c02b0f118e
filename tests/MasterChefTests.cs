/*
 * Four facts share one boot, done by the static constructor, and read the same static tables, so
 * none of them may change what it reads. They check that each listed item is registered once with
 * its own data, that cloning left the base items and the other clones untouched, that materials
 * are shared or replaced as expected, and that each item has exactly one recipe at the cauldron.
 */
using UnityEngine;
using Xunit;
using ItemType = ItemDrop.ItemData.ItemType;

/// <summary>
/// Boots the plug-in once as the host does (the managers' events are static), then reads back what
/// it registered in the game's tables.
/// </summary>
public class MasterChefTests
{
    private static readonly string[] PrefabNames =
    {
        "热狗", "CarrotOil", "DragonOmelette", "醋", "JamSandwich", "HoneySandwich", "CarrotButter", "肉汤",
        "CBJSandwich", "DukesJelly", "FlaxSeeds", "FruitSmoothie", "VegetableSmoothie", "沙威玛", "Durum", "煎饼",
        "BloodSausage", "能量棒", "Terrine", "VensionHeadTaco", "FishStew", "Pigs", "SaladBowl", "汉堡", "NeckTailSkewer"
    };

    /// <summary>
    /// These are the only names expected as materials; every other listed item must be a
    /// consumable.
    /// </summary>
    private static readonly string[] Ingredients = { "CarrotOil", "醋", "FlaxSeeds" };

    /// <summary>
    /// Runs once, before any test member is used, so every fact sees the same registered items and
    /// recipes.
    /// </summary>
    static MasterChefTests() => Host.Start();

    private static GameObject Item(string name) => ObjectDB.instance.GetItemPrefab(name);

    private static ItemDrop.ItemData.SharedData Shared(string prefabName) =>
        ZNetScene.instance.GetPrefab(prefabName).GetComponent<ItemDrop>().m_itemData.m_shared;

    [Fact]
    public void EveryItemIsRegisteredWithItsOwnValuesDropAndIcon()
    {
        Assert.Equal(PrefabNames.Length, ObjectDB.instance.m_items.Count);
        foreach (string name in PrefabNames)
        {
            GameObject prefab = Item(name);
            Assert.True(prefab != null, name);
            ItemDrop.ItemData data = prefab.GetComponent<ItemDrop>().m_itemData;
            // Cloning shares the engine objects that fields point at, so a clone keeps its base
            // item as its drop prefab unless that is reset; here the drop must be the clone
            // itself.
            Assert.Same(prefab, data.m_dropPrefab);
            Assert.Equal(Ingredients.Contains(name) ? ItemType.Material : ItemType.Consumable, data.m_shared.m_itemType);
            Sprite icon = data.m_shared.m_icons[0];
            Assert.Equal(new Rect(0f, 0f, icon.texture.width, icon.texture.height), icon.rect);
        }

        ItemDrop.ItemData.SharedData hotdog = Shared("热狗");
        // Tuple equality compares each element, so every food value must match exactly.
        Assert.Equal(("热狗", 75f, 80f, 1800f, 4f), (hotdog.m_name, hotdog.m_food, hotdog.m_foodStamina, hotdog.m_foodBurnTime, hotdog.m_foodRegen));
        Assert.Equal(new Color(1f, 0.39607844f, 0.16078432f), hotdog.m_foodColor);
        Assert.Equal("hotdog-sprite.png", hotdog.m_icons[0].texture.name);
        Assert.Equal(("醋", "云莓醋，很适合做沙拉", 0.2f), (Shared("醋").m_name, Shared("醋").m_description, Shared("醋").m_weight));
    }

    [Fact]
    public void ClonesLeaveTheirBaseItemAndEachOtherAlone()
    {
        ItemDrop.ItemData.SharedData bread = Shared("Bread");
        Assert.Equal(("Bread", ItemType.Consumable, 0f), (bread.m_name, bread.m_itemType, bread.m_food));
        // The base must stay unchanged: cloning copies the icon array, so filling a clone's slot 0
        // leaves Bread's slot null, and Bread's food stays 0.
        Assert.Null(bread.m_icons[0]);
        Assert.Same(ZNetScene.instance.GetPrefab("Bread"), ZNetScene.instance.GetPrefab("Bread").GetComponent<ItemDrop>().m_itemData.m_dropPrefab);

        ItemDrop.ItemData.SharedData hotdog = Shared("热狗"), jamSandwich = Shared("JamSandwich");
        Assert.NotEqual(hotdog.m_food, jamSandwich.m_food);
        Assert.NotSame(hotdog.m_icons[0], jamSandwich.m_icons[0]);
    }

    [Fact]
    public void CarrotButterShowsItsOwnTextureAndHoneyKeepsItsMaterial()
    {
        Material honey = ZNetScene.instance.GetPrefab("Honey").GetComponentInChildren<MeshRenderer>().sharedMaterial;
        Material carrotButter = Item("CarrotButter").GetComponentInChildren<MeshRenderer>().sharedMaterial;
        Assert.Equal("carrotbutter-texture.png", carrotButter.mainTexture.name);
        Assert.NotSame(honey, carrotButter);
        Assert.Null(honey.mainTexture);
        // Copying a renderer shares the Material it points at, so Terrine must still show Honey's
        // material, while CarrotButter's texture must sit on a material of its own and Honey's
        // must stay without one.
        Assert.Same(honey, Item("Terrine").GetComponentInChildren<MeshRenderer>().sharedMaterial);
    }

    [Fact]
    public void EachRecipeMakesAnItemOfItsOwnAtTheCauldron()
    {
        List<Recipe> recipes = ObjectDB.instance.m_recipes;
        Assert.Equal(PrefabNames.Length, recipes.Select(recipe => recipe.name).Distinct().Count());
        // Ordering by index in m_items and comparing element by element needs exactly one recipe
        // per registered item: a recipe item not in the list sorts first at index -1, and a
        // missing or extra recipe changes the length.
        Assert.Equal(ObjectDB.instance.m_items, recipes.Select(recipe => recipe.m_item.gameObject).OrderBy(ObjectDB.instance.m_items.IndexOf));
        Assert.All(recipes, recipe => Assert.Equal("piece_cauldron", recipe.m_craftingStation.gameObject.name));

        Recipe hotdog = recipes.Single(recipe => recipe.name == "Recipe_Hotdog");
        Assert.Same(Item("热狗"), hotdog.m_item.gameObject);
        Assert.Equal(4, hotdog.m_amount);
        // Requirements are compared in order, so the sausages must come before the bread.
        Assert.Equal(new[] { "4 Sausages", "1 Bread" }, hotdog.m_resources.Select(r => $"{r.m_amount} {r.m_resItem.gameObject.name}"));

        Recipe fishStew = recipes.Single(recipe => recipe.name == "Recipe_FishStew");
        // The requirement must point at the registered 肉汤 itself, found by name in the prefab
        // table.
        Assert.Same(Item("肉汤"), fishStew.m_resources.Single(r => r.m_resItem.gameObject.name == "肉汤").m_resItem.gameObject);
    }
}
