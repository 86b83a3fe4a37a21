/*
 * Registers a set of custom Inscryption cards at startup through the API plugin's NewCard.Add.
 * When BepInEx creates the plugin, Awake logs one line and then calls fifteen Add methods in a
 * fixed order. Each method builds its own lists of meta categories, abilities and decals, reads a
 * PNG from a relative path into a Texture2D, and passes everything positionally to NewCard.Add.
 * The methods share no state, since every card gets fresh lists and its own texture. Some cards
 * name others through identifiers, forming the chains Sans → Sans2 → GasterBlast, Asgore → Asgore2
 * and Dummy → Dumb.
 */
using System.Collections.Generic;
using BepInEx;
using UnityEngine;
using DiskCardGame;
using APIPlugin;
using System.IO;

namespace CardLoaderMod
{
  // This is the main declaration of our plugin class.
  // BepInEx searches for all classes inheriting from BaseUnityPlugin to initialize on startup.
  // BepInEx also reads the attributes to populate the various details it needs to load your plugin.
  [BepInPlugin(PluginGuid, PluginName, PluginVersion)]
  // This attribute is required, and lists metadata for your plugin.
  [BepInDependency("cyantist.inscryption.api", BepInDependency.DependencyFlags.HardDependency)]
  // We need to make sure the API plugin used as a dependency is loaded before we add our cards in.

  public class Plugin : BaseUnityPlugin
  // The class declaration must also inherit from BaseUnityPlugin
  {
    // These are the same values as put in the attribute above.
    private const string PluginGuid = "packauthor.inscryption.underpack";
    /// <summary>
    /// These must stay const, because C# attribute arguments have to be compile-time constants and
    /// the BepInPlugin attribute reads them directly.
    /// </summary>
    private const string PluginName = "Undertale Cardpack";
    private const string PluginVersion = "1.0.0.0";
    // This function is run once when the mod is initialized.
    // Awake is a default Unity function.
    private void Awake()
    {
      // The log line is written before any card work, so it appears even when a later portrait
      // read throws and the remaining cards are never added.
      Logger.LogInfo("Loaded Undertale Cardpack!");

      // Call order is fixed. Each card that names another through an identifier (Sans, Sans2,
      // Asgore, Dummy) is registered before the card it names. An exception in any method stops
      // every call below it.
      AddUndyne();
      AddUndying();
      // Sans, then Sans2, then GasterBlast (reached after Muffet and Papyrus) make up the ice-cube
      // and tail chain.
      AddSans();
      AddSans2();
      AddMuffet();
      AddPapyrus();
      AddGasterBlast();
      AddToriel();
      // Asgore is followed directly by Asgore2, the target of its evolve identifier.
      AddAsgore();
      AddAsgore2();
      AddFlowey();
      AddNapstablook();
      AddMettaton();
      // Dummy and its evolve target Dumb come last, so a failure in any earlier method keeps both
      // of them from being added.
      AddDummy();
      AddDumb();
    }

    /// <summary>
    /// Registers the Undyne card as a ChoiceNode and Rare card with ExplodeOnDeath and AllStrike,
    /// with no links to other cards. Its layout is the template every other Add method follows:
    /// fresh lists, one PNG read from disk, one NewCard.Add call.
    /// </summary>
    private void AddUndyne()
    {
        // The meta list sets the linked-only cards apart. This card gets ChoiceNode and Rare
        // below, while Sans2, GasterBlast, Asgore2 and Dumb each leave the list empty and are only
        // named by another card's identifier.
        List<CardMetaCategory> cardMetas = new List<CardMetaCategory>();
        List<Ability> abilities = new List<Ability>();
        // Decals stay empty in every method here, but the list itself, not null, is what reaches
        // NewCard.Add in the decal slot.
        List<Texture> decals = new List<Texture>();
        EvolveParams evolveParams = new();
        cardMetas.Add(CardMetaCategory.ChoiceNode);
        cardMetas.Add(CardMetaCategory.Rare);
        // Most cards get two abilities. Toriel, GasterBlast and Asgore2 get one, Dummy gets three,
        // and Dumb gets none.
        abilities.Add(Ability.ExplodeOnDeath);
        abilities.Add(Ability.AllStrike);
        CardModificationInfo info = new();
        List<CardAppearanceBehaviour.Appearance> appearanceBehaviours = new();
        appearanceBehaviours.Add(CardAppearanceBehaviour.Appearance.PixelStyle);
        // The path is relative, so File.ReadAllBytes resolves it against the process's current
        // working directory, not the plugin's own folder. A missing file throws, and the exception
        // propagates out of Awake.
        byte[] portrait = File.ReadAllBytes("BepInEx/plugins/ApplePack/Artwork/eightfuckingbears.png");
        // The 2×2 size is only a starting value, because ImageConversion.LoadImage resizes the
        // texture to the decoded PNG's own width and height.
        Texture2D portraitarea = new(2, 2);
        // Decoding happens in place. The same Texture2D object, now holding the image pixels, is
        // what goes to NewCard.Add as the portrait.
        ImageConversion.LoadImage(portraitarea, portrait);
        // Arguments are positional. The first string is the name other cards use in their
        // identifiers, and the second is the displayed title. The texture sits right after the
        // second false. The last three slots hold the evolve, ice-cube and tail identifiers, all
        // null here.
        NewCard.Add(
                "Undyne",
                cardMetas,
                CardComplexity.Intermediate,
                CardTemple.Nature,
                "Undyne",
                2,
                5,
                "A hero",
                false,
                3,
                0,
                0,
                null,
                SpecialStatIcon.None,
                null,
                null,
                null,
                abilities,
                null,
                null,
                null,
                null,
                null,
                false,
                false,
                null,
                portraitarea,
                null,
                null,
                null,
                null,
                decals,
                null,
                null,
                null
                );
    }

    /// <summary>
    /// Registers Papyrus with Bone and Tutor. Its three numbers after the false flag are 0, 4, 0
    /// rather than Undyne's 3, 0, 0. Sans (0, 4, 0), Sans2 (0, 6, 0) and Napstablook (0, 2, 0) use
    /// the same shape.
    /// </summary>
    private void AddPapyrus()
    {
        List<CardMetaCategory> cardMetas = new List<CardMetaCategory>();
        List<Ability> abilities = new List<Ability>();
        List<Texture> decals = new List<Texture>();
        EvolveParams evolveParams = new();
        cardMetas.Add(CardMetaCategory.ChoiceNode);
        cardMetas.Add(CardMetaCategory.Rare);
        abilities.Add(Ability.Bone);
        abilities.Add(Ability.Tutor);
        CardModificationInfo info = new();
        List<CardAppearanceBehaviour.Appearance> appearanceBehaviours = new();
        appearanceBehaviours.Add(CardAppearanceBehaviour.Appearance.PixelStyle);
        // Each card reads its own PNG. No bytes or textures are shared between methods, so
        // replacing one file changes only this card's portrait.
        byte[] portrait = File.ReadAllBytes("BepInEx/plugins/ApplePack/Artwork/papy.png");
        Texture2D portraitarea = new(2, 2);
        ImageConversion.LoadImage(portraitarea, portrait);
        // Papyrus uses the same string for name and title, so an identifier pointing here would
        // use "Papyrus".
        NewCard.Add(
                "Papyrus",
                cardMetas,
                CardComplexity.Intermediate,
                CardTemple.Nature,
                "Papyrus",
                2,
                3,
                "HUMAN LOOK, A SKELETON",
                false,
                0,
                4,
                0,
                null,
                SpecialStatIcon.None,
                null,
                null,
                null,
                abilities,
                null,
                null,
                null,
                null,
                null,
                false,
                false,
                null,
                portraitarea,
                null,
                null,
                null,
                null,
                decals,
                null,
                null,
                null
                );
    }

    /// <summary>
    /// Registers the Undying card, which Awake calls second even though it is declared after
    /// Papyrus. Only the call order in Awake matters, not the order of declarations. Its internal
    /// name Undying differs from its title Undyne The Undying, so any identifier meant to reach
    /// this card would have to use Undying.
    /// </summary>
    private void AddUndying()
    {
        List<CardMetaCategory> cardMetas = new List<CardMetaCategory>();
        List<Ability> abilities = new List<Ability>();
        List<Texture> decals = new List<Texture>();
        EvolveParams evolveParams = new();
        cardMetas.Add(CardMetaCategory.ChoiceNode);
        cardMetas.Add(CardMetaCategory.Rare);
        // Deathtouch and DeathShield are the pair given here, and neither comes with an
        // identifier.
        abilities.Add(Ability.Deathtouch);
        abilities.Add(Ability.DeathShield);
        CardModificationInfo info = new();
        List<CardAppearanceBehaviour.Appearance> appearanceBehaviours = new();
        appearanceBehaviours.Add(CardAppearanceBehaviour.Appearance.PixelStyle);
        byte[] portrait = File.ReadAllBytes("BepInEx/plugins/ApplePack/Artwork/undying.png");
        Texture2D portraitarea = new(2, 2);
        ImageConversion.LoadImage(portraitarea, portrait);
        // Of all the cards with a nonzero tenth argument, this is one of three using 4, along with
        // Asgore2 and Dummy.
        NewCard.Add(
                "Undying",
                cardMetas,
                CardComplexity.Intermediate,
                CardTemple.Nature,
                "Undyne The Undying",
                4,
                7,
                "A true hero",
                false,
                4,
                0,
                0,
                null,
                SpecialStatIcon.None,
                null,
                null,
                null,
                abilities,
                null,
                null,
                null,
                null,
                null,
                false,
                false,
                null,
                portraitarea,
                null,
                null,
                null,
                null,
                decals,
                null,
                null,
                null
                );
    }

    /// <summary>
    /// Registers Sans, the first link of a chain. It carries the IceCube ability together with an
    /// IceCubeIdentifier naming Sans2, and Sans2 in turn names GasterBlast through a
    /// TailIdentifier. The references match on the first string argument of AddSans2 and
    /// AddGasterBlast, so any rename there must be made in step with the identifiers.
    /// </summary>
    private void AddSans()
    {
        List<CardMetaCategory> cardMetas = new List<CardMetaCategory>();
        List<Ability> abilities = new List<Ability>();
        List<Texture> decals = new List<Texture>();
        EvolveParams evolveParams = new();
        cardMetas.Add(CardMetaCategory.ChoiceNode);
        cardMetas.Add(CardMetaCategory.Rare);
        abilities.Add(Ability.Frail);
        // IceCube is the ability that comes with the IceCubeIdentifier passed below. No other card
        // here has either.
        abilities.Add(Ability.IceCube);
        CardModificationInfo info = new();
        List<CardAppearanceBehaviour.Appearance> appearanceBehaviours = new();
        appearanceBehaviours.Add(CardAppearanceBehaviour.Appearance.PixelStyle);
        byte[] portrait = File.ReadAllBytes("BepInEx/plugins/ApplePack/Artwork/sans.png");
        Texture2D portraitarea = new(2, 2);
        ImageConversion.LoadImage(portraitarea, portrait);
        // The ice-cube identifier sits second from last. The evolve slot before it and the tail
        // slot after it stay null.
        NewCard.Add(
                "Sans",
                cardMetas,
                CardComplexity.Intermediate,
                CardTemple.Nature,
                "Sans",
                0,
                1,
                "Sans?",
                false,
                0,
                4,
                0,
                null,
                SpecialStatIcon.None,
                null,
                null,
                null,
                abilities,
                null,
                null,
                null,
                null,
                null,
                false,
                false,
                null,
                portraitarea,
                null,
                null,
                null,
                null,
                decals,
                null,
                new IceCubeIdentifier("Sans2", null),
                null
                );
    }

    /// <summary>
    /// Registers Sans2, the target named by Sans. It has no meta categories and the same title Sans
    /// as its source card, so only the internal name Sans2 tells the two apart.
    /// </summary>
    private void AddSans2()
    {
        List<CardMetaCategory> cardMetas = new List<CardMetaCategory>();
        List<Ability> abilities = new List<Ability>();
        List<Texture> decals = new List<Texture>();
        EvolveParams evolveParams = new();
        abilities.Add(Ability.PreventAttack);
        // TailOnHit comes with the TailIdentifier naming GasterBlast in the final slot.
        abilities.Add(Ability.TailOnHit);
        CardModificationInfo info = new();
        List<CardAppearanceBehaviour.Appearance> appearanceBehaviours = new();
        appearanceBehaviours.Add(CardAppearanceBehaviour.Appearance.PixelStyle);
        byte[] portrait = File.ReadAllBytes("BepInEx/plugins/ApplePack/Artwork/sans2.png");
        Texture2D portraitarea = new(2, 2);
        ImageConversion.LoadImage(portraitarea, portrait);
        // The tail identifier is the only one in the final position in this file. Its second and
        // third constructor arguments are both null.
        NewCard.Add(
                "Sans2",
                cardMetas,
                CardComplexity.Intermediate,
                CardTemple.Nature,
                "Sans",
                4,
                1,
                "Sans!?",
                false,
                0,
                6,
                0,
                null,
                SpecialStatIcon.None,
                null,
                null,
                null,
                abilities,
                null,
                null,
                null,
                null,
                null,
                false,
                false,
                null,
                portraitarea,
                null,
                null,
                null,
                null,
                decals,
                null,
                null,
                new TailIdentifier("GasterBlast", null, null)
                );
    }

    /// <summary>
    /// Registers GasterBlast, the end of the Sans chain. It has an empty meta list and a single
    /// Tutor ability, and every identifier slot is null, so no link continues past it. Awake adds
    /// it after Sans2, the card whose tail identifier names it.
    /// </summary>
    private void AddGasterBlast()
    {
        List<CardMetaCategory> cardMetas = new List<CardMetaCategory>();
        List<Ability> abilities = new List<Ability>();
        List<Texture> decals = new List<Texture>();
        EvolveParams evolveParams = new();
        abilities.Add(Ability.Tutor);
        CardModificationInfo info = new();
        List<CardAppearanceBehaviour.Appearance> appearanceBehaviours = new();
        appearanceBehaviours.Add(CardAppearanceBehaviour.Appearance.PixelStyle);
        byte[] portrait = File.ReadAllBytes("BepInEx/plugins/ApplePack/Artwork/GB.png");
        Texture2D portraitarea = new(2, 2);
        ImageConversion.LoadImage(portraitarea, portrait);
        // GasterBlast is the only card whose three numbers after the false flag are all 0.
        NewCard.Add(
                "GasterBlast",
                cardMetas,
                CardComplexity.Intermediate,
                CardTemple.Nature,
                "Gaster Blaster",
                2,
                2,
                "Uhm",
                false,
                0,
                0,
                0,
                null,
                SpecialStatIcon.None,
                null,
                null,
                null,
                abilities,
                null,
                null,
                null,
                null,
                null,
                false,
                false,
                null,
                portraitarea,
                null,
                null,
                null,
                null,
                decals,
                null,
                null,
                null
                );
    }

    /// <summary>
    /// Registers Muffet with DrawCopyOnDeath and TripleBlood. Neither ability is paired with an
    /// identifier, so all three link slots stay null.
    /// </summary>
    private void AddMuffet()
    {
        List<CardMetaCategory> cardMetas = new List<CardMetaCategory>();
        List<Ability> abilities = new List<Ability>();
        List<Texture> decals = new List<Texture>();
        EvolveParams evolveParams = new();
        cardMetas.Add(CardMetaCategory.ChoiceNode);
        cardMetas.Add(CardMetaCategory.Rare);
        abilities.Add(Ability.DrawCopyOnDeath);
        abilities.Add(Ability.TripleBlood);
        CardModificationInfo info = new();
        List<CardAppearanceBehaviour.Appearance> appearanceBehaviours = new();
        appearanceBehaviours.Add(CardAppearanceBehaviour.Appearance.PixelStyle);
        byte[] portrait = File.ReadAllBytes("BepInEx/plugins/ApplePack/Artwork/muffet.png");
        Texture2D portraitarea = new(2, 2);
        ImageConversion.LoadImage(portraitarea, portrait);
        // The title matches the internal name, and the numbers follow Undyne's shape with 3 in the
        // tenth position.
        NewCard.Add(
                "Muffet",
                cardMetas,
                CardComplexity.Intermediate,
                CardTemple.Nature,
                "Muffet",
                2,
                4,
                "Fufufufufu~",
                false,
                3,
                0,
                0,
                null,
                SpecialStatIcon.None,
                null,
                null,
                null,
                abilities,
                null,
                null,
                null,
                null,
                null,
                false,
                false,
                null,
                portraitarea,
                null,
                null,
                null,
                null,
                decals,
                null,
                null,
                null
                );
    }

    /// <summary>
    /// Registers Toriel with the single ability Sacrificial. The abilities list may hold any count,
    /// from Dumb's zero to Dummy's three, and is passed as is.
    /// </summary>
    private void AddToriel()
    {
        List<CardMetaCategory> cardMetas = new List<CardMetaCategory>();
        List<Ability> abilities = new List<Ability>();
        List<Texture> decals = new List<Texture>();
        EvolveParams evolveParams = new();
        cardMetas.Add(CardMetaCategory.ChoiceNode);
        cardMetas.Add(CardMetaCategory.Rare);
        abilities.Add(Ability.Sacrificial);
        CardModificationInfo info = new();
        List<CardAppearanceBehaviour.Appearance> appearanceBehaviours = new();
        appearanceBehaviours.Add(CardAppearanceBehaviour.Appearance.PixelStyle);
        byte[] portrait = File.ReadAllBytes("BepInEx/plugins/ApplePack/Artwork/toriel.png");
        Texture2D portraitarea = new(2, 2);
        ImageConversion.LoadImage(portraitarea, portrait);
        // The tenth argument is 2 here, the only card using that value in that slot.
        NewCard.Add(
                "Toriel",
                cardMetas,
                CardComplexity.Intermediate,
                CardTemple.Nature,
                "Toriel",
                2,
                4,
                "Oh, my child! Do you want a pie?",
                false,
                2,
                0,
                0,
                null,
                SpecialStatIcon.None,
                null,
                null,
                null,
                abilities,
                null,
                null,
                null,
                null,
                null,
                false,
                false,
                null,
                portraitarea,
                null,
                null,
                null,
                null,
                decals,
                null,
                null,
                null
                );
    }

    /// <summary>
    /// Registers Asgore. Its Evolve ability comes with an EvolveIdentifier naming Asgore2, passed
    /// third from last. The identifier's number is 1 here and 4 in Dummy's, so the two evolve links
    /// differ only in that number and their target.
    /// </summary>
    private void AddAsgore()
    {
        List<CardMetaCategory> cardMetas = new List<CardMetaCategory>();
        List<Ability> abilities = new List<Ability>();
        List<Texture> decals = new List<Texture>();
        EvolveParams evolveParams = new();
        cardMetas.Add(CardMetaCategory.ChoiceNode);
        cardMetas.Add(CardMetaCategory.Rare);
        abilities.Add(Ability.TriStrike);
        // Evolve is what ties this card to the identifier below. Dummy is the only other card
        // given Evolve.
        abilities.Add(Ability.Evolve);
        CardModificationInfo info = new();
        List<CardAppearanceBehaviour.Appearance> appearanceBehaviours = new();
        appearanceBehaviours.Add(CardAppearanceBehaviour.Appearance.PixelStyle);
        byte[] portrait = File.ReadAllBytes("BepInEx/plugins/ApplePack/Artwork/asgore.png");
        Texture2D portraitarea = new(2, 2);
        ImageConversion.LoadImage(portraitarea, portrait);
        NewCard.Add(
                "Asgore",
                cardMetas,
                CardComplexity.Intermediate,
                CardTemple.Nature,
                "Asgore",
                3,
                5,
                "King of monsters",
                false,
                3,
                0,
                0,
                null,
                SpecialStatIcon.None,
                null,
                null,
                null,
                abilities,
                null,
                null,
                null,
                null,
                null,
                false,
                false,
                null,
                portraitarea,
                null,
                null,
                null,
                null,
                decals,
                new EvolveIdentifier("Asgore2", 1, null),
                null,
                null
                );
    }

    /// <summary>
    /// Registers Asgore2, the evolve target of Asgore. It has an empty meta list and Submerge as
    /// its only ability. It shows the same title Asgore as its source, with the 2 appearing only in
    /// the internal name that the identifier matches.
    /// </summary>
    private void AddAsgore2()
    {
        List<CardMetaCategory> cardMetas = new List<CardMetaCategory>();
        List<Ability> abilities = new List<Ability>();
        List<Texture> decals = new List<Texture>();
        EvolveParams evolveParams = new();
        abilities.Add(Ability.Submerge);
        CardModificationInfo info = new();
        List<CardAppearanceBehaviour.Appearance> appearanceBehaviours = new();
        appearanceBehaviours.Add(CardAppearanceBehaviour.Appearance.PixelStyle);
        byte[] portrait = File.ReadAllBytes("BepInEx/plugins/ApplePack/Artwork/asgore2.png");
        Texture2D portraitarea = new(2, 2);
        ImageConversion.LoadImage(portraitarea, portrait);
        // Its numbers 5, 6 and 4 are all higher than Asgore's 3, 5 and 3 in the matching
        // positions.
        NewCard.Add(
                "Asgore2",
                cardMetas,
                CardComplexity.Intermediate,
                CardTemple.Nature,
                "Asgore",
                5,
                6,
                "...",
                false,
                4,
                0,
                0,
                null,
                SpecialStatIcon.None,
                null,
                null,
                null,
                abilities,
                null,
                null,
                null,
                null,
                null,
                false,
                false,
                null,
                portraitarea,
                null,
                null,
                null,
                null,
                decals,
                null,
                null,
                null
                );
    }

    /// <summary>
    /// Registers Mettaton with BuffNeighbours and RandomAbility. Awake calls it after Napstablook
    /// even though it is declared before it.
    /// </summary>
    private void AddMettaton()
    {
        List<CardMetaCategory> cardMetas = new List<CardMetaCategory>();
        List<Ability> abilities = new List<Ability>();
        List<Texture> decals = new List<Texture>();
        EvolveParams evolveParams = new();
        cardMetas.Add(CardMetaCategory.ChoiceNode);
        cardMetas.Add(CardMetaCategory.Rare);
        abilities.Add(Ability.BuffNeighbours);
        abilities.Add(Ability.RandomAbility);
        CardModificationInfo info = new();
        List<CardAppearanceBehaviour.Appearance> appearanceBehaviours = new();
        appearanceBehaviours.Add(CardAppearanceBehaviour.Appearance.PixelStyle);
        byte[] portrait = File.ReadAllBytes("BepInEx/plugins/ApplePack/Artwork/mettaton.png");
        Texture2D portraitarea = new(2, 2);
        ImageConversion.LoadImage(portraitarea, portrait);
        // Its sixth and seventh arguments are equal (3 and 3), as with GasterBlast's 2 and 2 and
        // Napstablook's 1 and 1.
        NewCard.Add(
                "Mettaton",
                cardMetas,
                CardComplexity.Intermediate,
                CardTemple.Nature,
                "Mettaton",
                3,
                3,
                "Ohhh Yes",
                false,
                3,
                0,
                0,
                null,
                SpecialStatIcon.None,
                null,
                null,
                null,
                abilities,
                null,
                null,
                null,
                null,
                null,
                false,
                false,
                null,
                portraitarea,
                null,
                null,
                null,
                null,
                decals,
                null,
                null,
                null
                );
    }

    /// <summary>
    /// Registers Napstablook with Reach and Strafe. It is one of four cards whose nonzero
    /// cost-group value sits in the eleventh argument (2) rather than the tenth.
    /// </summary>
    private void AddNapstablook()
    {
        List<CardMetaCategory> cardMetas = new List<CardMetaCategory>();
        List<Ability> abilities = new List<Ability>();
        List<Texture> decals = new List<Texture>();
        EvolveParams evolveParams = new();
        cardMetas.Add(CardMetaCategory.ChoiceNode);
        cardMetas.Add(CardMetaCategory.Rare);
        abilities.Add(Ability.Reach);
        abilities.Add(Ability.Strafe);
        CardModificationInfo info = new();
        List<CardAppearanceBehaviour.Appearance> appearanceBehaviours = new();
        appearanceBehaviours.Add(CardAppearanceBehaviour.Appearance.PixelStyle);
        byte[] portrait = File.ReadAllBytes("BepInEx/plugins/ApplePack/Artwork/napstablook.png");
        Texture2D portraitarea = new(2, 2);
        ImageConversion.LoadImage(portraitarea, portrait);
        // No identifier is passed, so this card links to nothing and nothing links to it.
        NewCard.Add(
                "Napstablook",
                cardMetas,
                CardComplexity.Intermediate,
                CardTemple.Nature,
                "Napstablook",
                1,
                1,
                "Oh, oh dear...",
                false,
                0,
                2,
                0,
                null,
                SpecialStatIcon.None,
                null,
                null,
                null,
                abilities,
                null,
                null,
                null,
                null,
                null,
                false,
                false,
                null,
                portraitarea,
                null,
                null,
                null,
                null,
                decals,
                null,
                null,
                null
                );
    }

    /// <summary>
    /// Registers Flowey, which pairs WhackAMole with AllStrike. Undyne and Flowey are the only two
    /// cards given AllStrike.
    /// </summary>
    private void AddFlowey()
    {
        List<CardMetaCategory> cardMetas = new List<CardMetaCategory>();
        List<Ability> abilities = new List<Ability>();
        List<Texture> decals = new List<Texture>();
        EvolveParams evolveParams = new();
        cardMetas.Add(CardMetaCategory.ChoiceNode);
        cardMetas.Add(CardMetaCategory.Rare);
        abilities.Add(Ability.WhackAMole);
        abilities.Add(Ability.AllStrike);
        CardModificationInfo info = new();
        List<CardAppearanceBehaviour.Appearance> appearanceBehaviours = new();
        appearanceBehaviours.Add(CardAppearanceBehaviour.Appearance.PixelStyle);
        byte[] portrait = File.ReadAllBytes("BepInEx/plugins/ApplePack/Artwork/flowey.png");
        Texture2D portraitarea = new(2, 2);
        ImageConversion.LoadImage(portraitarea, portrait);
        // The numbers match Muffet's exactly (2, 4 and then 3, 0, 0), so only the abilities,
        // title, text and portrait separate the two cards.
        NewCard.Add(
                "Flowey",
                cardMetas,
                CardComplexity.Intermediate,
                CardTemple.Nature,
                "Flowey",
                2,
                4,
                "You really are an idiot",
                false,
                3,
                0,
                0,
                null,
                SpecialStatIcon.None,
                null,
                null,
                null,
                abilities,
                null,
                null,
                null,
                null,
                null,
                false,
                false,
                null,
                portraitarea,
                null,
                null,
                null,
                null,
                decals,
                null,
                null,
                null
                );
    }

    /// <summary>
    /// Registers Dummy with TriStrike, ExplodeOnDeath and Evolve, the most abilities of any card
    /// here, plus an EvolveIdentifier naming Dumb with the number 4. Its title is Mad Dummy and its
    /// target's title is Glad Dummy, so the link depends only on the internal names Dummy and Dumb.
    /// </summary>
    private void AddDummy()
    {
        List<CardMetaCategory> cardMetas = new List<CardMetaCategory>();
        List<Ability> abilities = new List<Ability>();
        List<Texture> decals = new List<Texture>();
        EvolveParams evolveParams = new();
        cardMetas.Add(CardMetaCategory.ChoiceNode);
        cardMetas.Add(CardMetaCategory.Rare);
        abilities.Add(Ability.TriStrike);
        abilities.Add(Ability.ExplodeOnDeath);
        // Evolve comes with the EvolveIdentifier passed below, as in Asgore.
        abilities.Add(Ability.Evolve);
        CardModificationInfo info = new();
        List<CardAppearanceBehaviour.Appearance> appearanceBehaviours = new();
        appearanceBehaviours.Add(CardAppearanceBehaviour.Appearance.PixelStyle);
        byte[] portrait = File.ReadAllBytes("BepInEx/plugins/ApplePack/Artwork/dummy.png");
        Texture2D portraitarea = new(2, 2);
        ImageConversion.LoadImage(portraitarea, portrait);
        // The evolve identifier sits third from last, in the same slot as Asgore's.
        NewCard.Add(
                "Dummy",
                cardMetas,
                CardComplexity.Intermediate,
                CardTemple.Nature,
                "Mad Dummy",
                -25,
                100,
                "WHO NEEDS FRIENDS, I HAVE KNIVES",
                false,
                4,
                0,
                0,
                null,
                SpecialStatIcon.None,
                null,
                null,
                null,
                abilities,
                null,
                null,
                null,
                null,
                null,
                false,
                false,
                null,
                portraitarea,
                null,
                null,
                null,
                null,
                decals,
                new EvolveIdentifier("Dumb", 4, null),
                null,
                null
                );
    }

    /// <summary>
    /// Registers Dumb, the evolve target of Dummy and the last card added. It has neither meta
    /// categories nor abilities, so both lists reach NewCard.Add empty, and only its numbers, text
    /// and portrait set it apart.
    /// </summary>
    private void AddDumb()
    {
        List<CardMetaCategory> cardMetas = new List<CardMetaCategory>();
        List<Ability> abilities = new List<Ability>();
        List<Texture> decals = new List<Texture>();
        EvolveParams evolveParams = new();
        CardModificationInfo info = new();
        List<CardAppearanceBehaviour.Appearance> appearanceBehaviours = new();
        appearanceBehaviours.Add(CardAppearanceBehaviour.Appearance.PixelStyle);
        byte[] portrait = File.ReadAllBytes("BepInEx/plugins/ApplePack/Artwork/dumb.png");
        Texture2D portraitarea = new(2, 2);
        ImageConversion.LoadImage(portraitarea, portrait);
        // The tenth argument is 1, and every identifier slot is null, so the Dummy chain ends
        // here.
        NewCard.Add(
                "Dumb",
                cardMetas,
                CardComplexity.Intermediate,
                CardTemple.Nature,
                "Glad Dummy",
                0,
                1,
                "Oh! I fused with my dummy!",
                false,
                1,
                0,
                0,
                null,
                SpecialStatIcon.None,
                null,
                null,
                null,
                abilities,
                null,
                null,
                null,
                null,
                null,
                false,
                false,
                null,
                portraitarea,
                null,
                null,
                null,
                null,
                decals,
                null,
                null,
                null
                );
    }
  }
}
