/*
 * Copies the built ApplePack.dll and its PNG artwork into a new temporary game folder, wakes the
 * plug-ins there through the example's Host, and records the console output and the loaded cards
 * once in a shared xUnit class fixture. The tests then check the logged line, the card count, the
 * card fields as the pack gave them, and that each identifier resolves to the very card it names.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using APIPlugin;
using DiskCardGame;
using Xunit;

// Installs the built pack into a new game folder, as the README does, and starts it there as the example does.
public class InstalledPack
{
    public readonly string Log;
    public readonly Dictionary<string, CardInfo> Cards;

    public InstalledPack()
    {
        string game = Directory.CreateTempSubdirectory().FullName;
        string pack = Path.Combine(game, "BepInEx/plugins/ApplePack");
        Directory.CreateDirectory(Path.Combine(pack, "Artwork"));
        // GetRelativePath keeps the Artwork/ prefix, so each PNG lands in the Artwork folder made
        // above, and the DLL lands at the pack root.
        foreach (string file in Directory.GetFiles(AppContext.BaseDirectory, "Artwork/*.png").Append(Path.Combine(AppContext.BaseDirectory, "ApplePack.dll")))
            File.Copy(file, Path.Combine(pack, Path.GetRelativePath(AppContext.BaseDirectory, file)));

        // Host looks for BepInEx/plugins relative to the current directory, and the plug-in's
        // logger writes to Console. So both are switched to the game folder and the log before
        // waking, and restored afterwards.
        string folder = Directory.GetCurrentDirectory();
        TextWriter console = Console.Out;
        StringWriter log = new();
        Directory.SetCurrentDirectory(game);
        Console.SetOut(log);
        try
        {
            Host.WakePlugins();
            // ToDictionary throws on a repeated card name, so two cards sharing a name would fail
            // the fixture.
            Cards = NewCard.LoadCards().ToDictionary(card => card.name);
        }
        finally
        {
            Console.SetOut(console);
            Directory.SetCurrentDirectory(folder);
        }
        // The text is read only after the console is restored, so it holds just the plug-ins'
        // output.
        Log = log.ToString();
    }
}

/// <summary>
/// NewCard keeps its cards in static lists. IClassFixture builds InstalledPack once, and every test
/// here shares it.
/// </summary>
public class PackTests : IClassFixture<InstalledPack>
{
    private readonly InstalledPack pack;

    public PackTests(InstalledPack pack) => this.pack = pack;

    [Fact]
    public void WakingThePackLogsAndRegistersItsCards()
    {
        Assert.Contains("[Info: Undertale Cardpack] Loaded Undertale Cardpack!", pack.Log);
        Assert.Equal(15, pack.Cards.Count);
    }

    [Fact]
    public void CardsReachTheGameAsTheCallsGaveThem()
    {
        CardInfo undyne = pack.Cards["Undyne"];
        Assert.Equal(("Undyne", 2, 5, 3, 0), (undyne.displayedName, undyne.baseAttack, undyne.baseHealth, undyne.cost, undyne.bonesCost));
        Assert.Equal(new[] { Ability.ExplodeOnDeath, Ability.AllStrike }, undyne.abilities);
        Assert.Equal(new[] { CardMetaCategory.ChoiceNode, CardMetaCategory.Rare }, undyne.metaCategories);
        // The size comes from decoding the copied PNG, so this also shows that the artwork was
        // installed and read.
        Assert.Equal((114, 94), (undyne.portraitTex.width, undyne.portraitTex.height));

        CardInfo papyrus = pack.Cards["Papyrus"];
        Assert.Equal((0, 4), (papyrus.cost, papyrus.bonesCost));
        Assert.Equal(new[] { Ability.Bone, Ability.Tutor }, papyrus.abilities);
        // An empty list, not null, is expected here.
        Assert.Empty(pack.Cards["Sans2"].metaCategories);
    }

    [Fact]
    public void IdentifiersReachTheCardsThatTheyName()
    {
        // Same checks object identity, so the link must be the registered card that LoadCards
        // found by name.
        Assert.Same(pack.Cards["Sans2"], pack.Cards["Sans"].iceCube);
        Assert.Same(pack.Cards["GasterBlast"], pack.Cards["Sans2"].tail);
        Assert.Same(pack.Cards["Asgore2"], pack.Cards["Asgore"].evolveParams.evolution);
        Assert.Equal(1, pack.Cards["Asgore"].evolveParams.turnsToEvolve);
        Assert.Same(pack.Cards["Dumb"], pack.Cards["Dummy"].evolveParams.evolution);
        Assert.Equal(4, pack.Cards["Dummy"].evolveParams.turnsToEvolve);
        // No evolve identifier was given for Undyne, so LoadCards left this field null.
        Assert.Null(pack.Cards["Undyne"].evolveParams);

        // A link acts in battle only through its sigil.
        Assert.Contains(Ability.IceCube, pack.Cards["Sans"].abilities);
        Assert.Contains(Ability.TailOnHit, pack.Cards["Sans2"].abilities);
        Assert.Contains(Ability.Evolve, pack.Cards["Asgore"].abilities);
        Assert.Contains(Ability.Evolve, pack.Cards["Dummy"].abilities);
    }
}
