// Small working replacement for the Inscryption API plug-in (cyantist.inscryption.api); not the real API.
// Add builds the game's card from its arguments and registers it. An identifier names a card that may be
// added later: LoadCards, which the game calls as it loads its cards once every plug-in has woken,
// resolves each by name to the registered card.
using System.Collections.Generic;
using DiskCardGame;
using UnityEngine;

namespace APIPlugin
{
    public static class NewCard
    {
        private static readonly List<CardInfo> cards = new();
        private static readonly List<(CardInfo card, EvolveIdentifier evolveId, IceCubeIdentifier iceCubeId, TailIdentifier tailId)> links = new();

        // The pack passes null or false for each unusedN: those have no field in the card here.
        public static void Add(string name, List<CardMetaCategory> metaCategories, CardComplexity cardComplexity,
            CardTemple temple, string displayedName, int baseAttack, int baseHealth, string description,
            bool unused9, int cost, int bonesCost, int energyCost, object unused13, SpecialStatIcon specialStatIcon,
            object unused15, object unused16, object unused17, List<Ability> abilities, object unused19,
            object unused20, object unused21, object unused22, object unused23, bool unused24, bool unused25,
            object unused26, Texture2D tex, object unused28, object unused29, object unused30, object unused31,
            List<Texture> decals, EvolveIdentifier evolveId, IceCubeIdentifier iceCubeId, TailIdentifier tailId)
        {
            CardInfo card = new()
            {
                name = name,
                displayedName = displayedName,
                metaCategories = metaCategories,
                cardComplexity = cardComplexity,
                temple = temple,
                baseAttack = baseAttack,
                baseHealth = baseHealth,
                description = description,
                cost = cost,
                bonesCost = bonesCost,
                energyCost = energyCost,
                specialStatIcon = specialStatIcon,
                abilities = abilities,
                portraitTex = tex,
                decals = decals
            };
            cards.Add(card);
            links.Add((card, evolveId, iceCubeId, tailId));
        }

        public static List<CardInfo> LoadCards()
        {
            foreach (var (card, evolveId, iceCubeId, tailId) in links)
            {
                if (evolveId != null)
                    card.evolveParams = new EvolveParams { evolution = Find(evolveId.name), turnsToEvolve = evolveId.turnsToEvolve };
                if (iceCubeId != null)
                    card.iceCube = Find(iceCubeId.name);
                if (tailId != null)
                    card.tail = Find(tailId.name);
            }
            return cards;
        }

        private static CardInfo Find(string name) => cards.Find(card => card.name == name);
    }

    public class EvolveIdentifier
    {
        public readonly string name;
        public readonly int turnsToEvolve;

        public EvolveIdentifier(string name, int turnsToEvolve, object unused)
        {
            this.name = name;
            this.turnsToEvolve = turnsToEvolve;
        }
    }

    public class IceCubeIdentifier
    {
        public readonly string name;

        public IceCubeIdentifier(string name, object unused) => this.name = name;
    }

    public class TailIdentifier
    {
        public readonly string name;

        public TailIdentifier(string name, object unused1, object unused2) => this.name = name;
    }
}
