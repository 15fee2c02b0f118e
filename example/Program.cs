// The start: stands in for the game and BepInEx, then prints what the plug-in registered, read
// back from the game's item database.
using System.Globalization;
using System.Text;
using UnityEngine;

// Boots the host, prints the plug-in's attribute data, then walks every recipe in the item
// database and prints its output item, station, inputs, the item's food values, colour, icon size
// and, when one is set, its model's texture. UTF-8 output lets non-Latin item names print as
// written.
Console.OutputEncoding = Encoding.UTF8;
// Invariant culture makes the floats below print with a point as the decimal separator, so a
// colour channel of 0.39607844 prints as 0.396 under any machine culture.
CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;

BepInEx.BepInPlugin plugin = Host.Start();
Console.WriteLine($"Loaded plug-in {plugin.GUID} ({plugin.Name} {plugin.Version}) from {BepInEx.Paths.PluginPath}");
Console.WriteLine($"ObjectDB: {ObjectDB.instance.m_items.Count} items, {ObjectDB.instance.m_recipes.Count} recipes");

foreach (Recipe recipe in ObjectDB.instance.m_recipes)
{
    ItemDrop.ItemData.SharedData item = recipe.m_item.m_itemData.m_shared;
    Color colour = item.m_foodColor;
    // Each recipe's item is expected to hold an icon in slot 0, since a base item's slot is null.
    Rect icon = item.m_icons[0].rect;
    Console.WriteLine();
    Console.WriteLine($"{recipe.name}: {recipe.m_amount} x {recipe.m_item.gameObject.name} at {recipe.m_craftingStation.gameObject.name}");
    Console.WriteLine($"  needs: {string.Join(", ", recipe.m_resources.Select(r => $"{r.m_amount} {r.m_resItem.gameObject.name}"))}");
    Console.WriteLine($"  {item.m_name}: {item.m_description} ({item.m_itemType})");
    Console.WriteLine($"  food {item.m_food}, stamina {item.m_foodStamina}, burn time {item.m_foodBurnTime} s, regen {item.m_foodRegen}, " +
        $"colour ({colour.r:0.000}, {colour.g:0.000}, {colour.b:0.000}), icon {icon.width}x{icon.height}");
    // The renderer sits on the item's child named model, so the search goes past the item itself;
    // a material with no main texture gives null, and that line is skipped.
    Texture2D texture = recipe.m_item.gameObject.GetComponentInChildren<MeshRenderer>().sharedMaterial.mainTexture;
    if (texture != null)
    {
        Console.WriteLine($"  world texture: {texture.name} {texture.width}x{texture.height}");
    }
}
