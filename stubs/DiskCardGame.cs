// Stand-in for DiskCardGame, the code of the game Inscryption; not the real game. Only the values that
// the pack names, and the card that the API plug-in builds from them.
using System.Collections.Generic;
using UnityEngine;

namespace DiskCardGame
{
    public enum CardMetaCategory { ChoiceNode, Rare }

    public enum Ability
    {
        AllStrike, BuffNeighbours, Bone, DeathShield, Deathtouch, DrawCopyOnDeath, Evolve, ExplodeOnDeath, Frail, IceCube, PreventAttack,
        RandomAbility, Reach, Sacrificial, Strafe, Submerge, TailOnHit, TriStrike, TripleBlood, Tutor, WhackAMole
    }

    public enum CardComplexity { Intermediate }

    public enum CardTemple { Nature }

    public enum SpecialStatIcon { None }

    public class CardModificationInfo { }

    public class CardAppearanceBehaviour
    {
        public enum Appearance { PixelStyle }
    }

    public class EvolveParams
    {
        public CardInfo evolution;
        public int turnsToEvolve;
    }

    public class CardInfo
    {
        public string name;
        public string displayedName;
        public List<CardMetaCategory> metaCategories;
        public CardComplexity cardComplexity;
        public CardTemple temple;
        public int baseAttack;
        public int baseHealth;
        public string description;
        public int cost;
        public int bonesCost;
        public int energyCost;
        public SpecialStatIcon specialStatIcon;
        public List<Ability> abilities;
        public Texture portraitTex;
        public List<Texture> decals;
        public EvolveParams evolveParams;
        /// <summary>
        /// The game keeps the ice cube and tail cards inside iceCubeParams and tailParams objects,
        /// but this stub holds the cards directly.
        /// </summary>
        public CardInfo iceCube;
        public CardInfo tail;
    }
}
