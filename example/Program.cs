// The host's part, in place of the game: run in a game folder, it loads the plug-ins installed under
// BepInEx/plugins and wakes them, as BepInEx and Unity do, then has the game load its cards and shows them.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using APIPlugin;
using BepInEx;
using DiskCardGame;

// Plug-ins all wake before LoadCards, so an identifier may name a card that a later DLL adds.
Host.WakePlugins();
foreach (CardInfo card in NewCard.LoadCards())
{
    Console.WriteLine($"{card.name} \"{card.displayedName}\" {card.baseAttack}/{card.baseHealth}, {card.cost} blood, "
        + $"{card.bonesCost} bones; abilities: {string.Join(", ", card.abilities)}; meta: {string.Join(", ", card.metaCategories)}; "
        + $"portrait {card.portraitTex.width}x{card.portraitTex.height}");
    if (card.iceCube != null)
        Console.WriteLine($"  ice cube holds {card.iceCube.name} \"{card.iceCube.displayedName}\"");
    if (card.tail != null)
        Console.WriteLine($"  tail is {card.tail.name} \"{card.tail.displayedName}\"");
    if (card.evolveParams != null)
        Console.WriteLine($"  evolves in {card.evolveParams.turnsToEvolve} turn(s) into {card.evolveParams.evolution.name} \"{card.evolveParams.evolution.displayedName}\"");
}

public static class Host
{
    // Creates each class marked [BepInPlugin] in the installed DLLs and calls its Awake.
    public static void WakePlugins()
    {
        // Relative to the working directory; subfolders are searched, so a pack in its own folder
        // counts.
        foreach (string dll in Directory.GetFiles("BepInEx/plugins", "*.dll", SearchOption.AllDirectories))
            foreach (Type type in Assembly.LoadFrom(dll).GetTypes().Where(IsPlugin))
                type.GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                    ?.Invoke(Activator.CreateInstance(type), null);
    }

    private static bool IsPlugin(Type type) => type.IsSubclassOf(typeof(BaseUnityPlugin)) && type.IsDefined(typeof(BepInPlugin));
}
