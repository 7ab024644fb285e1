using System;
using System.Collections.Generic;
using E = CardEffectTypes;
using R = CardRarity;
using S = Stats;

/// <summary>
/// The working set of cards and potions, drawn from the card scripts that are in the build. The
/// order of allCards is fixed: saves store the owned flags by position.
/// </summary>
public partial class GameData
{
    void MakeCards()
    {
        cards = Asset<CardDatabase>("CardDatabase");
        potions = Asset<CardDatabase>("PotionDatabase");
        foreach (CardDatabase db in new[] { cards, potions })
        {
            db.commonCards = new List<CardScriptableObject>();
            db.uncommonCards = new List<CardScriptableObject>();
            db.rareCards = new List<CardScriptableObject>();
            db.ultraRarecards = new List<CardScriptableObject>();
            db.lockedCards = new List<CardScriptableObject>();
            db.allCards = new List<CardScriptableObject>();
        }

        // Player cards, unlocked: the pool of each card's rarity.
        Pool(cards, Card(typeof(PreciseStrike), R.Common, attack: true, stats: St(S.Power), effects: Fx(E.attack)));
        Pool(cards, Card(typeof(Filch), R.Common, stats: St(S.Expertise)));
        Pool(cards, Card(typeof(Cleanse), R.Common, consumable: true, effects: Fx(E.cleanse, E.consume)));
        Pool(cards, Card(typeof(DestroyShields), R.Common));
        Pool(cards, Card(typeof(FireMastery), R.Common, attack: true, effects: Fx(E.attack)));
        Pool(cards, Card(typeof(SpectralStrike), R.Uncommon, attack: true, stats: St(S.Power), effects: Fx(E.attack)));
        Pool(cards, Card(typeof(ArrowOfLight), R.Uncommon, attack: true, stats: St(S.Arcana, S.Expertise), effects: Fx(E.attack)));
        Pool(cards, Card(typeof(PhantomShuriken), R.Uncommon, attack: true, stats: St(S.Arcana, S.Expertise), effects: Fx(E.attack)));
        Pool(cards, Card(typeof(RealForeshadow), R.Uncommon));
        Pool(cards, Card(typeof(PhantomDaggers), R.Rare, attack: true, stats: St(S.Expertise, S.Arcana), effects: Fx(E.attack)));
        Pool(cards, Card(typeof(Fury), R.Rare, consumable: true, effects: Fx(E.consume)));
        Pool(cards, Card(typeof(DarkBargain), R.Rare, consumable: true, effects: Fx(E.cleanse, E.consume)));
        Pool(cards, Card(typeof(Backstab), R.UltraRare, attack: true, stats: St(S.Expertise), effects: Fx(E.attack)));
        Pool(cards, Card(typeof(DeathCArd), R.UltraRare, attack: true, effects: Fx(E.attack)));

        // Player cards, locked: one of each rarity.
        Lock(cards, Card(typeof(Foreshadow), R.Common));
        Lock(cards, Card(typeof(Pickpocket), R.Uncommon, stats: St(S.Expertise)));
        Lock(cards, Card(typeof(LightOfHope), R.Rare, attack: true, consumable: true, effects: Fx(E.attack, E.consume)));
        Lock(cards, Card(typeof(PayDay), R.UltraRare, stats: St(S.Power, S.Arcana, S.Expertise)));

        // The card TranfusionGlove puts in the deck: in allCards only, not in a reward pool.
        cards.allCards.Add(Card(typeof(Transfusion), R.Rare, attack: true, oneShot: true, effects: Fx(E.attack, E.heal)));

        // Enemy cards: in allCards only. Their totals come from MonsterTotal.
        cards.allCards.Add(Card(typeof(RagingCharge), R.Common, attack: true, consumable: true, stats: St(S.Power), effects: Fx(E.attack, E.consume)));
        cards.allCards.Add(Card(typeof(PhaseStrike), R.Common, attack: true, stats: St(S.Arcana), effects: Fx(E.attack)));
        cards.allCards.Add(Card(typeof(NeptuneCall), R.Common, consumable: true, stats: St(S.Power), effects: Fx(E.heal, E.consume)));
        cards.allCards.Add(Card(typeof(Reconstruct), R.Common, effects: Fx(E.heal)));
        cards.allCards.Add(Card(typeof(HatchlingResilience), R.Common, stats: St(S.Arcana, S.Power), effects: Fx(E.heal, E.cleanse)));
        cards.allCards.Add(Card(typeof(BreathOfUndeath), R.Common, effects: Fx(E.heal)));
        cards.allCards.Add(Card(typeof(WildMushrooms), R.Common));
        cards.allCards.Add(Card(typeof(MonstrousPresence), R.Common));
        cards.allCards.Add(Card(typeof(FullMoon), R.Common, consumable: true, effects: Fx(E.consume)));
        cards.allCards.Add(Card(typeof(fullMoonTwo), R.Common));
        cards.allCards.Add(Card(typeof(CullTheLiving), R.Common, attack: true, effects: Fx(E.attack), keywords: Kw("negative")));
        cards.allCards.Add(Card(typeof(SpreadtheBight), R.Common));

        // The attack and defence cards of the starting decks, and more player cards, appended so the
        // positions above stay where saves left them.
        Pool(cards, Card(typeof(Slash), R.Common, attack: true, stats: St(S.Power), effects: Fx(E.attack)));
        Pool(cards, Card(typeof(ShieldsUp), R.Common, defend: true, stats: St(S.Power), effects: Fx(E.defend), cardName: "Shields Up"));
        Pool(cards, Card(typeof(Defend), R.Common, defend: true, effects: Fx(E.defend)));
        Pool(cards, Card(typeof(Hit), R.Common, attack: true, stats: St(S.Power, S.Expertise), effects: Fx(E.attack)));
        Pool(cards, Card(typeof(Bash), R.Common, attack: true, stats: St(S.Power), effects: Fx(E.attack)));
        Pool(cards, Card(typeof(Parry), R.Common, defend: true, stats: St(S.Power, S.Expertise), effects: Fx(E.defend)));
        Pool(cards, Card(typeof(Ping), R.Common, attack: true, stats: St(S.Expertise, S.Arcana), effects: Fx(E.attack)));
        Pool(cards, Card(typeof(Sidestep), R.Common, defend: true, stats: St(S.Expertise), effects: Fx(E.defend)));
        Pool(cards, Card(typeof(ThrowingStar), R.Common, attack: true, stats: St(S.Expertise, S.Power), effects: Fx(E.attack)));
        Pool(cards, Card(typeof(PoisonDart), R.Uncommon, attack: true, stats: St(S.Expertise), effects: Fx(E.attack, E.poison)));
        Pool(cards, Card(typeof(MagicMissile), R.Common, attack: true, stats: St(S.Arcana), effects: Fx(E.attack)));
        Pool(cards, Card(typeof(MageArmor), R.Common, defend: true, stats: St(S.Arcana), effects: Fx(E.defend)));
        Pool(cards, Card(typeof(FireBolt), R.Common, attack: true, stats: St(S.Arcana), effects: Fx(E.attack, E.burn)));
        Pool(cards, Card(typeof(Frostbolt), R.Uncommon, consumable: true, stats: St(S.Arcana), effects: Fx(E.frost, E.consume)));
        Pool(cards, Card(typeof(PaladinHolyLight), R.Common, attack: true, stats: St(S.Arcana), effects: Fx(E.attack)));
        Pool(cards, Card(typeof(ShieldOfFaith), R.Common, defend: true, stats: St(S.Arcana), effects: Fx(E.defend)));

        // The Gambler's Loaded Deck card; LoadedDeck knows it by the name "Loaded Deck".
        cards.allCards.Add(Card(typeof(LoadedDeckCard), R.Rare, cost: 0, cardName: "Loaded Deck"));

        // More enemy cards, in allCards only.
        cards.allCards.Add(Card(typeof(Bite), R.Common, attack: true, stats: St(S.Power, S.Expertise), effects: Fx(E.attack)));
        cards.allCards.Add(Card(typeof(Club), R.Common, attack: true, stats: St(S.Power), effects: Fx(E.attack)));
        cards.allCards.Add(Card(typeof(Slam), R.Common, attack: true, stats: St(S.Power), effects: Fx(E.attack)));
        cards.allCards.Add(Card(typeof(Stomp), R.Common, attack: true, stats: St(S.Power), effects: Fx(E.attack)));
        cards.allCards.Add(Card(typeof(Scratch), R.Common, attack: true, stats: St(S.Power), effects: Fx(E.attack, E.bleed)));
        cards.allCards.Add(Card(typeof(WolfSwipe), R.Common, attack: true, stats: St(S.Expertise), effects: Fx(E.attack, E.bleed)));
        cards.allCards.Add(Card(typeof(HardenedSkin), R.Common, defend: true, stats: St(S.Power), effects: Fx(E.defend)));
        cards.allCards.Add(Card(typeof(Withdraw), R.Common, defend: true, stats: St(S.Power, S.Arcana), effects: Fx(E.defend)));
        cards.allCards.Add(Card(typeof(Cower), R.Common, defend: true, effects: Fx(E.defend)));
        cards.allCards.Add(Card(typeof(Glower), R.Common, defend: true, stats: St(S.Expertise), effects: Fx(E.defend)));
        // The Goblin's retreat and The Lost's buffs.
        cards.allCards.Add(Card(typeof(CowardsRetreat), R.Common, defend: true, stats: St(S.Expertise), effects: Fx(E.defend)));
        foreach (Type buff in new[] { typeof(LostCrit), typeof(LostDefense), typeof(LostFirstStrike), typeof(LostFortify), typeof(LostRegen) })
        {
            cards.allCards.Add(Card(buff, R.Common));
        }
        // The Assassinate card Hit List counts, which the survival build gives back with the Hit List
        // skill: in allCards only.
        cards.allCards.Add(Card(typeof(Assassinate), R.Common, attack: true, consumable: true, stats: St(S.Expertise), effects: Fx(E.attack, E.consume)));

        // Potions. "Consumed" potions are used up for the fight; "Destroyed" ones leave the deck.
        Pool(potions, Potion(typeof(Antidote), R.Common, consumable: true, effects: Fx(E.cleanse, E.consume)));
        Pool(potions, Potion(typeof(FireWardElixir), R.Common, consumable: true, effects: Fx(E.cleanse, E.consume)));
        Pool(potions, Potion(typeof(FrostWardElixir), R.Common, consumable: true, effects: Fx(E.cleanse, E.consume)));
        Pool(potions, Potion(typeof(EnergyPotion), R.Common, consumable: true, effects: Fx(E.consume)));
        Pool(potions, Potion(typeof(ShockWardElixir), R.Uncommon, consumable: true, effects: Fx(E.cleanse, E.consume)));
        Pool(potions, Potion(typeof(ElixirOfVigor), R.Uncommon, consumable: true, effects: Fx(E.cleanse, E.consume)));
        Pool(potions, Potion(typeof(WitchBrew), R.Uncommon, oneShot: true));
        Pool(potions, Potion(typeof(PotionOfPower), R.Rare, oneShot: true));
        Pool(potions, Potion(typeof(PotionOfArcana), R.Rare, oneShot: true));
        Pool(potions, Potion(typeof(PotionOfExpertise), R.Rare, oneShot: true));
        Pool(potions, Potion(typeof(ElixirOfLife), R.UltraRare, oneShot: true));
        Lock(potions, Potion(typeof(EssenceOfFairFortune), R.Uncommon, oneShot: true));
        Lock(potions, Potion(typeof(DeathsCall), R.Rare, oneShot: true));

        static S[] St(params S[] s) => s;
        static E[] Fx(params E[] e) => e;
        static string[] Kw(params string[] k) => k;

        //One card asset; its name and cardName are the script's class name.
        CardScriptableObject Card(Type script, R rarity, int cost = 1, bool attack = false, bool defend = false,
            bool consumable = false, bool oneShot = false, S[] stats = null, E[] effects = null, string[] keywords = null,
            string cardName = null, CardType? type = null)
        {
            string name = cardName ?? script.Name;
            CardScriptableObject c = Asset<CardScriptableObject>(name);
            c.cardName = name;
            c.cardRarity = rarity;
            c.cardCost = cost;
            c.isAttack = attack;
            c.isDefend = defend;
            c.isConsumable = consumable;
            c.isOneShot = oneShot;
            c.cardType = type ?? (attack ? CardType.Attack : defend ? CardType.Defend : CardType.Skill);
            c.statsUsed = new List<StatsUsed>();
            foreach (S s in stats ?? new S[0])
            {
                c.statsUsed.Add(new StatsUsed { statModified = s });
            }
            c.cardEffects = new List<E>(effects ?? new E[0]);
            c.cardKeywords = new List<string>(keywords ?? new string[0]);
            c.cardImage = Art<UnityEngine.Sprite>(name);
            c.cardEffectObject = Prefab(name, script);
            // Cards that stay on as a lasting effect show it in their own box.
            AddEffectBox(c.cardEffectObject);
            return c;
        }

        CardScriptableObject Potion(Type script, R rarity, bool consumable = false, bool oneShot = false, E[] effects = null)
        {
            return Card(script, rarity, cost: 0, consumable: consumable, oneShot: oneShot, effects: effects,
                keywords: Kw("potion"), type: CardType.Potion);
        }

        //An unlocked card: into the pool of its rarity and allCards.
        static void Pool(CardDatabase db, CardScriptableObject c)
        {
            switch (c.cardRarity)
            {
                case R.Common: db.commonCards.Add(c); break;
                case R.Uncommon: db.uncommonCards.Add(c); break;
                case R.Rare: db.rareCards.Add(c); break;
                default: db.ultraRarecards.Add(c); break;
            }
            db.allCards.Add(c);
        }

        static void Lock(CardDatabase db, CardScriptableObject c)
        {
            db.lockedCards.Add(c);
            db.allCards.Add(c);
        }
    }
}
