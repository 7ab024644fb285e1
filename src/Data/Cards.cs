/*
 * Builds the card and potion databases. Each Card call turns a script type and its traits into one
 * asset with art and an effect prefab under the card's name; Pool then files it under its rarity
 * in the lists CardManager draws from and in allCards, Lock files it under lockedCards and
 * allCards, and enemy or scripted cards are added to allCards alone, so no reward draw can return
 * them. After every card exists, a table gives several card scripts the cards they hand out, found
 * by name through CardNamed and stored with SetData.
 */
using System;
using System.Collections.Generic;
using E = CardEffectTypes;
using R = CardRarity;
using S = Stats;

/// <summary>
/// A card or potion asset for every card script. The order of allCards is fixed: saves store the
/// owned flags by position.
/// </summary>
public partial class GameData
{
    /// <summary>
    /// Order matters twice: each Pool, Lock or Add call takes the next allCards position, and the
    /// SetData table at the end looks cards up by name, so it sits after every card call.
    /// </summary>
    void MakeCards()
    {
        // Both databases share the CardDatabase type; cards holds player and enemy cards, potions
        // holds what CardManager.GetRandomPotion draws from.
        cards = Asset<CardDatabase>("CardDatabase");
        potions = Asset<CardDatabase>("PotionDatabase");
        // Both databases get fresh lists before anything is appended, so every list starts empty
        // on each run.
        foreach (CardDatabase db in new[] { cards, potions })
        {
            // commonCards is also what CardManager.GetRandom falls back to for a null or unknown
            // rarity text.
            db.commonCards = new List<CardScriptableObject>();
            db.uncommonCards = new List<CardScriptableObject>();
            db.rareCards = new List<CardScriptableObject>();
            // ultraRarecards also receives any rarity that Pool's switch does not name, since it
            // is the default branch there.
            db.ultraRarecards = new List<CardScriptableObject>();
            // Only Lock fills lockedCards; CardManager.GetRandom never reads it, so locked cards
            // are never drawn.
            db.lockedCards = new List<CardScriptableObject>();
            // allCards gets every card made, pooled, locked or neither, at the next index in call
            // order.
            db.allCards = new List<CardScriptableObject>();
        }

        // Player cards, unlocked: the pool of each card's rarity.
        Pool(cards, Card(typeof(PreciseStrike), R.Common, attack: true, stats: St(S.Power), effects: Fx(E.attack)));
        // Filch has neither attack nor defend set, so Card gives it CardType.Skill; cost stays 1
        // and statsUsed has one Expertise entry. allCards index 1, after PreciseStrike at 0.
        Pool(cards, Card(typeof(Filch), R.Common, stats: St(S.Expertise)));
        // Cleanse is consumable and also lists consume as an effect; cardEffects keeps the order
        // given, cleanse then consume.
        Pool(cards, Card(typeof(Cleanse), R.Common, consumable: true, effects: Fx(E.cleanse, E.consume)));
        // Only the rarity is passed: Skill type, cost 1, and statsUsed, cardEffects and
        // cardKeywords all empty, since Card swaps each null for an empty array.
        Pool(cards, Card(typeof(DestroyShields), R.Common));
        // Attack is set but no stats are given, so cardType is Attack while statsUsed stays empty.
        Pool(cards, Card(typeof(FireMastery), R.Common, attack: true, effects: Fx(E.attack)));
        // First uncommon: Pool's switch puts it in uncommonCards, which ends with six cards
        // counting PoisonDart and Frostbolt below, so GetRandomCard("uncommon") picks each with
        // chance 1 in 6.
        Pool(cards, Card(typeof(SpectralStrike), R.Uncommon, attack: true, stats: St(S.Power), effects: Fx(E.attack)));
        // statsUsed keeps the order passed: Arcana is entry 0 and Expertise entry 1 here, the
        // reverse of PhantomDaggers below.
        Pool(cards, Card(typeof(ArrowOfLight), R.Uncommon, attack: true, stats: St(S.Arcana, S.Expertise), effects: Fx(E.attack)));
        Pool(cards, Card(typeof(PhantomShuriken), R.Uncommon, attack: true, stats: St(S.Arcana, S.Expertise), effects: Fx(E.attack)));
        // Uncommon with no flags, stats or effects: a Skill card in uncommonCards at allCards
        // index 8.
        Pool(cards, Card(typeof(RealForeshadow), R.Uncommon));
        // First rare; rareCards ends with PhantomDaggers, Fury and DarkBargain, so
        // GetRandomCard("rare") returns each with chance 1 in 3.
        Pool(cards, Card(typeof(PhantomDaggers), R.Rare, attack: true, stats: St(S.Expertise, S.Arcana), effects: Fx(E.attack)));
        // Consumable with consume as its only listed effect; cardType Skill since neither flag is
        // set.
        Pool(cards, Card(typeof(Fury), R.Rare, consumable: true, effects: Fx(E.consume)));
        // Rare and consumable, with cleanse before consume in cardEffects.
        Pool(cards, Card(typeof(DarkBargain), R.Rare, consumable: true, effects: Fx(E.cleanse, E.consume)));
        // UltraRare has no case of its own in Pool and reaches ultraRarecards by the default
        // branch.
        Pool(cards, Card(typeof(Backstab), R.UltraRare, attack: true, stats: St(S.Expertise), effects: Fx(E.attack)));
        // With Backstab, this makes two ultra rare cards, so GetRandomCard("ultrarare") returns
        // each half the time. The type name is used as written for asset, art and prefab; allCards
        // index 13.
        Pool(cards, Card(typeof(DeathCArd), R.UltraRare, attack: true, effects: Fx(E.attack)));

        // Player cards, locked: one of each rarity.
        Lock(cards, Card(typeof(Foreshadow), R.Common));
        // Lock skips the rarity switch, so Uncommon only sets cardRarity here; Pickpocket is
        // lockedCards entry 1 and allCards index 15.
        Lock(cards, Card(typeof(Pickpocket), R.Uncommon, stats: St(S.Expertise)));
        // Attack and consumable: cardType Attack, isConsumable true, effects attack then consume;
        // allCards index 16.
        Lock(cards, Card(typeof(LightOfHope), R.Rare, attack: true, consumable: true, effects: Fx(E.attack, E.consume)));
        // All three stats give statsUsed three entries in Power, Arcana, Expertise order; the last
        // locked card, allCards index 17.
        Lock(cards, Card(typeof(PayDay), R.UltraRare, stats: St(S.Power, S.Arcana, S.Expertise)));

        // The card TranfusionGlove puts in the deck: in allCards only, not in a reward pool.
        cards.allCards.Add(Card(typeof(Transfusion), R.Rare, attack: true, oneShot: true, effects: Fx(E.attack, E.heal)));

        // Enemy cards: in allCards only. Their totals come from MonsterTotal.
        cards.allCards.Add(Card(typeof(RagingCharge), R.Common, attack: true, consumable: true, stats: St(S.Power), effects: Fx(E.attack, E.consume)));
        // allCards index 20; with no Pool call, no GetRandomCard draw can return it.
        cards.allCards.Add(Card(typeof(PhaseStrike), R.Common, attack: true, stats: St(S.Arcana), effects: Fx(E.attack)));
        // A consumable heal with neither attack nor defend flag, so its cardType is Skill despite
        // the Power stat.
        cards.allCards.Add(Card(typeof(NeptuneCall), R.Common, consumable: true, stats: St(S.Power), effects: Fx(E.heal, E.consume)));
        // Heal only, no stats: Skill type, cost 1.
        cards.allCards.Add(Card(typeof(Reconstruct), R.Common, effects: Fx(E.heal)));
        // Two stats and two effects, each kept in the order written.
        cards.allCards.Add(Card(typeof(HatchlingResilience), R.Common, stats: St(S.Arcana, S.Power), effects: Fx(E.heal, E.cleanse)));
        cards.allCards.Add(Card(typeof(BreathOfUndeath), R.Common, effects: Fx(E.heal)));
        // Bare call: Skill, cost 1, empty stats, effects and keywords.
        cards.allCards.Add(Card(typeof(WildMushrooms), R.Common));
        cards.allCards.Add(Card(typeof(MonstrousPresence), R.Common));
        // Consumable with consume as its only effect; allCards index 27.
        cards.allCards.Add(Card(typeof(FullMoon), R.Common, consumable: true, effects: Fx(E.consume)));
        // The type name starts in lower case; Card uses it unchanged as the asset name.
        cards.allCards.Add(Card(typeof(fullMoonTwo), R.Common));
        // Kw wraps "negative" into cardKeywords; cards that pass no keywords get an empty list.
        cards.allCards.Add(Card(typeof(CullTheLiving), R.Common, attack: true, effects: Fx(E.attack), keywords: Kw("negative")));
        // The last card of this enemy block, allCards index 30; the next call takes index 31.
        cards.allCards.Add(Card(typeof(SpreadtheBight), R.Common));

        // The attack and defence cards of the starting decks, and more player cards, appended so the
        // positions above stay where saves left them.
        Pool(cards, Card(typeof(Slash), R.Common, attack: true, stats: St(S.Power), effects: Fx(E.attack)));
        // cardName "Shields Up" replaces the type name, so the asset, the art and the prefab are
        // all passed the spaced name; allCards index 32.
        Pool(cards, Card(typeof(ShieldsUp), R.Common, defend: true, stats: St(S.Power), effects: Fx(E.defend), cardName: "Shields Up"));
        // Defend alone sets cardType Defend; no stats, so statsUsed is empty.
        Pool(cards, Card(typeof(Defend), R.Common, defend: true, effects: Fx(E.defend)));
        // Attack with Power then Expertise; allCards index 34.
        Pool(cards, Card(typeof(Hit), R.Common, attack: true, stats: St(S.Power, S.Expertise), effects: Fx(E.attack)));
        Pool(cards, Card(typeof(Bash), R.Common, attack: true, stats: St(S.Power), effects: Fx(E.attack)));
        // Defend type with two stats, Power first.
        Pool(cards, Card(typeof(Parry), R.Common, defend: true, stats: St(S.Power, S.Expertise), effects: Fx(E.defend)));
        Pool(cards, Card(typeof(Ping), R.Common, attack: true, stats: St(S.Expertise, S.Arcana), effects: Fx(E.attack)));
        // Defend type using Expertise only; allCards index 38.
        Pool(cards, Card(typeof(Sidestep), R.Common, defend: true, stats: St(S.Expertise), effects: Fx(E.defend)));
        Pool(cards, Card(typeof(ThrowingStar), R.Common, attack: true, stats: St(S.Expertise, S.Power), effects: Fx(E.attack)));
        // An uncommon inside a common block: Pool reads cardRarity, so it joins uncommonCards
        // while its allCards index, 40, follows call order.
        Pool(cards, Card(typeof(PoisonDart), R.Uncommon, attack: true, stats: St(S.Expertise), effects: Fx(E.attack, E.poison)));
        // Back to common; allCards index 41.
        Pool(cards, Card(typeof(MagicMissile), R.Common, attack: true, stats: St(S.Arcana), effects: Fx(E.attack)));
        Pool(cards, Card(typeof(MageArmor), R.Common, defend: true, stats: St(S.Arcana), effects: Fx(E.defend)));
        // Attack followed by burn in cardEffects.
        Pool(cards, Card(typeof(FireBolt), R.Common, attack: true, stats: St(S.Arcana), effects: Fx(E.attack, E.burn)));
        // The second uncommon of this block, index 44; consumable with frost then consume, Skill
        // type.
        Pool(cards, Card(typeof(Frostbolt), R.Uncommon, consumable: true, stats: St(S.Arcana), effects: Fx(E.frost, E.consume)));
        Pool(cards, Card(typeof(PaladinHolyLight), R.Common, attack: true, stats: St(S.Arcana), effects: Fx(E.attack)));
        // allCards index 46; LoadedDeckCard follows at 47.
        Pool(cards, Card(typeof(ShieldOfFaith), R.Common, defend: true, stats: St(S.Arcana), effects: Fx(E.defend)));

        // The Gambler's Loaded Deck card; LoadedDeck knows it by the name "Loaded Deck".
        cards.allCards.Add(Card(typeof(LoadedDeckCard), R.Rare, cost: 0, cardName: "Loaded Deck"));

        // More enemy cards, in allCards only.
        cards.allCards.Add(Card(typeof(Bite), R.Common, attack: true, stats: St(S.Power, S.Expertise), effects: Fx(E.attack)));
        // Enemy cards from here are added to allCards only; Club takes index 49.
        cards.allCards.Add(Card(typeof(Club), R.Common, attack: true, stats: St(S.Power), effects: Fx(E.attack)));
        cards.allCards.Add(Card(typeof(Slam), R.Common, attack: true, stats: St(S.Power), effects: Fx(E.attack)));
        // Attack using Power; index 51.
        cards.allCards.Add(Card(typeof(Stomp), R.Common, attack: true, stats: St(S.Power), effects: Fx(E.attack)));
        // Effects attack then bleed; index 52.
        cards.allCards.Add(Card(typeof(Scratch), R.Common, attack: true, stats: St(S.Power), effects: Fx(E.attack, E.bleed)));
        cards.allCards.Add(Card(typeof(WolfSwipe), R.Common, attack: true, stats: St(S.Expertise), effects: Fx(E.attack, E.bleed)));
        // An enemy defence card: Defend type, kept out of every reward pool.
        cards.allCards.Add(Card(typeof(HardenedSkin), R.Common, defend: true, stats: St(S.Power), effects: Fx(E.defend)));
        cards.allCards.Add(Card(typeof(Withdraw), R.Common, defend: true, stats: St(S.Power, S.Arcana), effects: Fx(E.defend)));
        // Defend with no stats; index 56.
        cards.allCards.Add(Card(typeof(Cower), R.Common, defend: true, effects: Fx(E.defend)));
        // Defend using Expertise; the last of this block at index 57.
        cards.allCards.Add(Card(typeof(Glower), R.Common, defend: true, stats: St(S.Expertise), effects: Fx(E.defend)));
        // The Goblin's retreat and The Lost's buffs.
        cards.allCards.Add(Card(typeof(CowardsRetreat), R.Common, defend: true, stats: St(S.Expertise), effects: Fx(E.defend)));
        // The loop keeps the array order, so LostCrit through LostRegen take allCards 59 to 63,
        // right after CowardsRetreat at 58.
        foreach (Type buff in new[] { typeof(LostCrit), typeof(LostDefense), typeof(LostFirstStrike), typeof(LostFortify), typeof(LostRegen) })
        {
            // Card gets the Type from the loop, and script.Name supplies the asset name exactly as
            // typeof does above; each is a bare Skill card at cost 1.
            cards.allCards.Add(Card(buff, R.Common));
        }
        // The Assassinate card Hit List counts, which the survival build gives back with the Hit List
        // skill: in allCards only.
        cards.allCards.Add(Card(typeof(Assassinate), R.Common, attack: true, consumable: true, stats: St(S.Expertise), effects: Fx(E.attack, E.consume)));

        // Potions. "Consumed" potions are used up for the fight; "Destroyed" ones leave the deck.
        Pool(potions, Potion(typeof(Antidote), R.Common, consumable: true, effects: Fx(E.cleanse, E.consume)));
        // Potion sets cost 0, the "potion" keyword and CardType.Potion; Pool then files it by
        // rarity in the potions database, where it is allCards index 1.
        Pool(potions, Potion(typeof(FireWardElixir), R.Common, consumable: true, effects: Fx(E.cleanse, E.consume)));
        Pool(potions, Potion(typeof(FrostWardElixir), R.Common, consumable: true, effects: Fx(E.cleanse, E.consume)));
        // Consume is its only listed effect; still CardType.Potion, since Potion always passes
        // that type.
        Pool(potions, Potion(typeof(EnergyPotion), R.Common, consumable: true, effects: Fx(E.consume)));
        // The first uncommon potion; potions.uncommonCards ends with ShockWardElixir,
        // ElixirOfVigor and WitchBrew.
        Pool(potions, Potion(typeof(ShockWardElixir), R.Uncommon, consumable: true, effects: Fx(E.cleanse, E.consume)));
        Pool(potions, Potion(typeof(ElixirOfVigor), R.Uncommon, consumable: true, effects: Fx(E.cleanse, E.consume)));
        // oneShot with no effects listed, so cardEffects is empty and only isOneShot marks it.
        Pool(potions, Potion(typeof(WitchBrew), R.Uncommon, oneShot: true));
        // Rare potions: PotionOfPower, PotionOfArcana and PotionOfExpertise, so
        // GetRandomPotion("rare") returns each with chance 1 in 3.
        Pool(potions, Potion(typeof(PotionOfPower), R.Rare, oneShot: true));
        Pool(potions, Potion(typeof(PotionOfArcana), R.Rare, oneShot: true));
        Pool(potions, Potion(typeof(PotionOfExpertise), R.Rare, oneShot: true));
        // The only pooled ultra rare potion, so GetRandomPotion("UltraRare") always returns it;
        // potions allCards index 10.
        Pool(potions, Potion(typeof(ElixirOfLife), R.UltraRare, oneShot: true));
        // Locked potions go to potions.lockedCards and to potions.allCards at 11 and 12; no
        // GetRandomPotion call returns them.
        Lock(potions, Potion(typeof(EssenceOfFairFortune), R.Uncommon, oneShot: true));
        // Rare in cardRarity only; Lock never reads it.
        Lock(potions, Potion(typeof(DeathsCall), R.Rare, oneShot: true));

        // Every other card script, appended so that the positions above stay where saves left them.
        // No script gives a rarity or a cost: each is Common at cost 1 (a potion costs 0).
        // Player cards.
        Pool(cards, Card(typeof(AcidArrows), R.Common, attack: true, stats: St(S.Arcana, S.Expertise), effects: Fx(E.attack, E.poison)));
        // From AcidArrows at 65, each pooled card in this block sits at allCards index 65 plus its
        // place in the run, so AdderBite is 66.
        Pool(cards, Card(typeof(AdderBite), R.Common, attack: true, stats: St(S.Power, S.Expertise), effects: Fx(E.attack, E.poison)));
        // Consumable Skill card with consume as its only effect.
        Pool(cards, Card(typeof(Alchemize), R.Common, consumable: true, effects: Fx(E.consume)));
        // Consumable with two stats; evasive comes before consume in cardEffects.
        Pool(cards, Card(typeof(AllOrNothing), R.Common, consumable: true, stats: St(S.Power, S.Expertise), effects: Fx(E.evasive, E.consume)));
        // Defend type; effects defend then weakened.
        Pool(cards, Card(typeof(AntiMagicCircle), R.Common, defend: true, stats: St(S.Arcana), effects: Fx(E.defend, E.weakened)));
        // Skill type with weakened then consume; no stats.
        Pool(cards, Card(typeof(ArcanaSap), R.Common, consumable: true, effects: Fx(E.weakened, E.consume)));
        Pool(cards, Card(typeof(ArcticWind), R.Common, consumable: true, stats: St(S.Arcana), effects: Fx(E.frost, E.consume)));
        // Defend and consumable with three effects, defend, regen, consume, in that order.
        Pool(cards, Card(typeof(Barkskin), R.Common, defend: true, consumable: true, stats: St(S.Power, S.Arcana), effects: Fx(E.defend, E.regen, E.consume)));
        Pool(cards, Card(typeof(BarrelRoll), R.Common, attack: true, stats: St(S.Expertise), effects: Fx(E.attack)));
        Pool(cards, Card(typeof(Bastion), R.Common, defend: true, consumable: true, stats: St(S.Arcana, S.Power), effects: Fx(E.defend, E.reinforce, E.consume)));
        // Bare call: Skill, cost 1, no stats, effects or keywords; index 75.
        Pool(cards, Card(typeof(BattleBallad), R.Common));
        Pool(cards, Card(typeof(BattleFury), R.Common, consumable: true, stats: St(S.Power), effects: Fx(E.strengthen, E.consume)));
        // Three effects in order, strengthen, bolster, consume.
        Pool(cards, Card(typeof(BattleMastery), R.Common, consumable: true, stats: St(S.Power), effects: Fx(E.strengthen, E.bolster, E.consume)));
        Pool(cards, Card(typeof(BattleTrance), R.Common, consumable: true, effects: Fx(E.consume)));
        Pool(cards, Card(typeof(Benediction), R.Common, consumable: true, effects: Fx(E.heal, E.consume)));
        // Defend type with a single Arcana stat.
        Pool(cards, Card(typeof(BindWeapon), R.Common, defend: true, stats: St(S.Arcana), effects: Fx(E.defend)));
        Pool(cards, Card(typeof(BlazingDynamo), R.Common, attack: true, stats: St(S.Power), effects: Fx(E.attack, E.burn)));
        Pool(cards, Card(typeof(BlazingStrikes), R.Common, consumable: true, effects: Fx(E.burn, E.consume)));
        // Defend and consumable with Arcana before Power in statsUsed.
        Pool(cards, Card(typeof(BlessedShield), R.Common, defend: true, consumable: true, stats: St(S.Arcana, S.Power), effects: Fx(E.defend, E.fortify, E.consume)));
        Pool(cards, Card(typeof(BlessedWeapon), R.Common, attack: true, stats: St(S.Arcana, S.Power), effects: Fx(E.attack)));
        Pool(cards, Card(typeof(BlindFaith), R.Common, consumable: true, effects: Fx(E.consume)));
        // Consumable Skill with stun then consume.
        Pool(cards, Card(typeof(BlindingFlash), R.Common, consumable: true, effects: Fx(E.stun, E.consume)));
        Pool(cards, Card(typeof(Blindside), R.Common, attack: true, stats: St(S.Expertise), effects: Fx(E.attack)));
        Pool(cards, Card(typeof(Blizzard), R.Common, attack: true, stats: St(S.Arcana), effects: Fx(E.attack, E.frost)));
        Pool(cards, Card(typeof(BloodBoil), R.Common, attack: true, stats: St(S.Power, S.Arcana), effects: Fx(E.attack, E.bleed)));
        // Attack type; index 90.
        Pool(cards, Card(typeof(BloodForMaster), R.Common, attack: true, stats: St(S.Power), effects: Fx(E.attack)));
        Pool(cards, Card(typeof(BloodFrenzy), R.Common, consumable: true, stats: St(S.Power), effects: Fx(E.heal, E.consume)));
        Pool(cards, Card(typeof(BloodPact), R.Common, consumable: true, stats: St(S.Arcana), effects: Fx(E.strengthen, E.bleed, E.consume)));
        Pool(cards, Card(typeof(BloodyVengence), R.Common, attack: true, consumable: true, stats: St(S.Power, S.Arcana), effects: Fx(E.attack, E.bleed, E.consume)));
        // Consumable Skill with evasive; Expertise is its only stat.
        Pool(cards, Card(typeof(Blur), R.Common, consumable: true, stats: St(S.Expertise), effects: Fx(E.evasive, E.consume)));
        Pool(cards, Card(typeof(Bolster), R.Common, consumable: true, effects: Fx(E.bolster, E.consume)));
        Pool(cards, Card(typeof(BombCluster), R.Common, consumable: true, effects: Fx(E.consume)));
        Pool(cards, Card(typeof(BombsAway), R.Common, attack: true, stats: St(S.Expertise), effects: Fx(E.attack)));
        Pool(cards, Card(typeof(BoulderToss), R.Common, attack: true, stats: St(S.Power), effects: Fx(E.attack)));
        // Defend with no stats.
        Pool(cards, Card(typeof(Brace), R.Common, defend: true, effects: Fx(E.defend)));
        Pool(cards, Card(typeof(BraceForImpact), R.Common, defend: true, stats: St(S.Power), effects: Fx(E.defend)));
        Pool(cards, Card(typeof(Bramble), R.Common, consumable: true, stats: St(S.Expertise), effects: Fx(E.bleed, E.consume)));
        Pool(cards, Card(typeof(Bravado), R.Common, defend: true, consumable: true, stats: St(S.Power, S.Expertise), effects: Fx(E.defend, E.consume)));
        Pool(cards, Card(typeof(Brawl), R.Common, attack: true, stats: St(S.Power, S.Expertise), effects: Fx(E.attack)));
        // Attack with no stats, so statsUsed stays empty.
        Pool(cards, Card(typeof(Bullrush), R.Common, attack: true, effects: Fx(E.attack)));
        Pool(cards, Card(typeof(Bulwark), R.Common, consumable: true, stats: St(S.Power), effects: Fx(E.reinforce, E.consume)));
        // Stats and an effect but no flag, so cardType is Skill.
        Pool(cards, Card(typeof(BurningHands), R.Common, stats: St(S.Arcana), effects: Fx(E.burn)));
        Pool(cards, Card(typeof(BurningREsolve), R.Common, defend: true, stats: St(S.Arcana), effects: Fx(E.defend)));
        // Consumable Skill with critical then consume.
        Pool(cards, Card(typeof(CalledShot), R.Common, consumable: true, effects: Fx(E.critical, E.consume)));
        Pool(cards, Card(typeof(ChargedSteel), R.Common, consumable: true, effects: Fx(E.shock, E.consume)));
        Pool(cards, Card(typeof(Cheapshot), R.Common, attack: true, stats: St(S.Power), effects: Fx(E.attack)));
        Pool(cards, Card(typeof(ChieftanSunder), R.Common, attack: true, stats: St(S.Power), effects: Fx(E.attack)));
        Pool(cards, Card(typeof(ChillingTouch), R.Common, consumable: true, stats: St(S.Arcana, S.Expertise), effects: Fx(E.frost, E.consume)));
        Pool(cards, Card(typeof(Clarity), R.Common, consumable: true, effects: Fx(E.consume)));
        Pool(cards, Card(typeof(Claws), R.Common, attack: true, stats: St(S.Power), effects: Fx(E.attack)));
        // All three stats, kept as Power, Expertise, Arcana; index 115.
        Pool(cards, Card(typeof(CleansingStrike), R.Common, attack: true, stats: St(S.Power, S.Expertise, S.Arcana), effects: Fx(E.attack, E.cleanse)));
        Pool(cards, Card(typeof(Cleave), R.Common, attack: true, stats: St(S.Power), effects: Fx(E.attack, E.expose)));
        Pool(cards, Card(typeof(Coflagaration), R.Common, consumable: true, stats: St(S.Arcana), effects: Fx(E.burn, E.consume)));
        Pool(cards, Card(typeof(ColdSteel), R.Common, consumable: true, effects: Fx(E.frost, E.consume)));
        Pool(cards, Card(typeof(Combust), R.Common, attack: true, stats: St(S.Arcana), effects: Fx(E.attack)));
        // Defend type with defend then deflect.
        Pool(cards, Card(typeof(Confusion), R.Common, defend: true, stats: St(S.Arcana), effects: Fx(E.defend, E.deflect)));
        Pool(cards, Card(typeof(Contagion), R.Common, consumable: true, stats: St(S.Expertise), effects: Fx(E.poison, E.consume)));
        Pool(cards, Card(typeof(CorrosiveAcid), R.Common, attack: true, stats: St(S.Expertise), effects: Fx(E.attack)));
        Pool(cards, Card(typeof(CoupDeGrace), R.Common, attack: true, consumable: true, stats: St(S.Power), effects: Fx(E.attack, E.consume)));
        Pool(cards, Card(typeof(CrackTheShell), R.Common, consumable: true, effects: Fx(E.consume)));
        Pool(cards, Card(typeof(CriticalMomentum), R.Common, consumable: true, stats: St(S.Power, S.Expertise), effects: Fx(E.critical, E.consume)));
        Pool(cards, Card(typeof(CriticalStrikes), R.Common, effects: Fx(E.critical)));
        // cardName "Crucial Sacrifice" replaces the type name for the asset, the art and the
        // prefab.
        Pool(cards, Card(typeof(CrucialSacrifice), R.Common, consumable: true, effects: Fx(E.consume), cardName: "Crucial Sacrifice"));
        Pool(cards, Card(typeof(CrushingBlow), R.Common, attack: true, stats: St(S.Power), effects: Fx(E.attack, E.weakened)));
        // Frost effect with no flag: Skill type.
        Pool(cards, Card(typeof(Cryostasis), R.Common, stats: St(S.Arcana), effects: Fx(E.frost)));
        Pool(cards, Card(typeof(CullTheWeakCard), R.Common, attack: true, stats: St(S.Power, S.Arcana), effects: Fx(E.attack)));
        // Cleanse before heal, no flags: Skill.
        Pool(cards, Card(typeof(CurseAbsorption), R.Common, effects: Fx(E.cleanse, E.heal)));
        Pool(cards, Card(typeof(CutPurse), R.Common, attack: true, stats: St(S.Expertise), effects: Fx(E.attack)));
        Pool(cards, Card(typeof(CycloneSlash), R.Common, attack: true, stats: St(S.Power, S.Expertise), effects: Fx(E.attack)));
        Pool(cards, Card(typeof(Darkside), R.Common, attack: true, stats: St(S.Power), effects: Fx(E.attack)));
        Pool(cards, Card(typeof(DefensiveRoll), R.Common, defend: true, stats: St(S.Expertise), effects: Fx(E.defend)));
        // Two stats and deflect but no flag, so Skill; Expertise is statsUsed entry 0.
        Pool(cards, Card(typeof(Deflect), R.Common, stats: St(S.Expertise, S.Power), effects: Fx(E.deflect)));
        Pool(cards, Card(typeof(DireGash), R.Common, consumable: true, stats: St(S.Power), effects: Fx(E.bleed, E.consume)));
        Pool(cards, Card(typeof(DistillToxin), R.Common, stats: St(S.Expertise), effects: Fx(E.cleanse, E.poison)));
        Pool(cards, Card(typeof(DivineBlessing), R.Common, stats: St(S.Arcana, S.Power), effects: Fx(E.heal)));
        Pool(cards, Card(typeof(DivineStrike), R.Common, attack: true, stats: St(S.Power, S.Arcana), effects: Fx(E.attack)));
        // Consumable Skill; index 141.
        Pool(cards, Card(typeof(Divineintervention), R.Common, consumable: true, effects: Fx(E.consume)));
        Pool(cards, Card(typeof(DoubleDown), R.Common, consumable: true, effects: Fx(E.consume)));
        // cardName "Double or Nothing" is used as written, with its lower-case "or".
        Pool(cards, Card(typeof(DoubleOrNothing), R.Common, consumable: true, effects: Fx(E.consume), cardName: "Double or Nothing"));
        // Attack with heal second; index 144.
        Pool(cards, Card(typeof(Drain), R.Common, attack: true, stats: St(S.Arcana), effects: Fx(E.attack, E.heal)));
        // Fortify with no flag or stats: Skill.
        Pool(cards, Card(typeof(EarthMastery), R.Common, effects: Fx(E.fortify)));
        Pool(cards, Card(typeof(Emwing), R.Common, attack: true, stats: St(S.Expertise), effects: Fx(E.attack)));
        Pool(cards, Card(typeof(EnchantArmor), R.Common, defend: true, stats: St(S.Power, S.Arcana), effects: Fx(E.defend)));
        Pool(cards, Card(typeof(EnergyARc), R.Common, attack: true, stats: St(S.Arcana), effects: Fx(E.attack)));
        Pool(cards, Card(typeof(EnergyBank), R.Common, consumable: true, effects: Fx(E.consume)));
        Pool(cards, Card(typeof(Engage), R.Common, attack: true, stats: St(S.Expertise), effects: Fx(E.attack)));
        Pool(cards, Card(typeof(Enrage), R.Common, consumable: true, effects: Fx(E.consume)));
        Pool(cards, Card(typeof(EnvenomedBlade), R.Common, attack: true, stats: St(S.Arcana, S.Power), effects: Fx(E.attack, E.poison)));
        Pool(cards, Card(typeof(EnvenomedClaws), R.Common, attack: true, stats: St(S.Power, S.Expertise), effects: Fx(E.attack, E.poison)));
        // Attack and consumable, effects attack then consume.
        Pool(cards, Card(typeof(Execute), R.Common, attack: true, consumable: true, stats: St(S.Power), effects: Fx(E.attack, E.consume)));
        Pool(cards, Card(typeof(ExhumeTheHumours), R.Common, defend: true, stats: St(S.Arcana), effects: Fx(E.defend, E.cleanse)));
        Pool(cards, Card(typeof(ExpertiseSap), R.Common, effects: Fx(E.weakened)));
        Pool(cards, Card(typeof(Exsanguination), R.Common, consumable: true, stats: St(S.Power), effects: Fx(E.bleed, E.consume)));
        // Consumable with reinforce, regen and consume.
        Pool(cards, Card(typeof(FeelNoPain), R.Common, consumable: true, effects: Fx(E.reinforce, E.regen, E.consume)));
        // Effects cleanse then attack, in the order given; type Attack from the flag, not from the
        // effect order.
        Pool(cards, Card(typeof(FesteringToxins), R.Common, attack: true, stats: St(S.Arcana, S.Expertise), effects: Fx(E.cleanse, E.attack)));
        Pool(cards, Card(typeof(FieryPurge), R.Common, consumable: true, effects: Fx(E.consume)));
        Pool(cards, Card(typeof(FireShield), R.Common, defend: true, stats: St(S.Arcana), effects: Fx(E.defend, E.burn)));
        Pool(cards, Card(typeof(Fireball), R.Common, attack: true, stats: St(S.Arcana, S.Expertise), effects: Fx(E.attack)));
        Pool(cards, Card(typeof(Firebomb), R.Common, attack: true, stats: St(S.Expertise), effects: Fx(E.attack, E.burn)));
        // Defend with no stats; effects defend then cleanse.
        Pool(cards, Card(typeof(Fireproof), R.Common, defend: true, effects: Fx(E.defend, E.cleanse)));
        Pool(cards, Card(typeof(FlameArrow), R.Common, attack: true, stats: St(S.Expertise), effects: Fx(E.attack, E.burn)));
        Pool(cards, Card(typeof(FlameStrike), R.Common, attack: true, stats: St(S.Arcana), effects: Fx(E.attack, E.burn)));
        Pool(cards, Card(typeof(FlashShield), R.Common, defend: true, stats: St(S.Power, S.Arcana), effects: Fx(E.defend, E.weakened)));
        Pool(cards, Card(typeof(Flurry), R.Common, attack: true, stats: St(S.Power), effects: Fx(E.attack)));
        // Consumable Skill with fortify then consume.
        Pool(cards, Card(typeof(Fortify), R.Common, consumable: true, effects: Fx(E.fortify, E.consume)));
        Pool(cards, Card(typeof(FortuneSmiles), R.Common, defend: true, stats: St(S.Expertise), effects: Fx(E.defend)));
        Pool(cards, Card(typeof(Forwarned), R.Common, consumable: true, effects: Fx(E.consume)));
        // Defend and consumable; index 172.
        Pool(cards, Card(typeof(Frenzy), R.Common, defend: true, consumable: true, stats: St(S.Power), effects: Fx(E.defend, E.consume)));
        Pool(cards, Card(typeof(FrigidArrow), R.Common, attack: true, stats: St(S.Expertise), effects: Fx(E.attack, E.frost)));
        Pool(cards, Card(typeof(FrostAdept), R.Common, defend: true, consumable: true, stats: St(S.Arcana), effects: Fx(E.defend, E.consume)));
        Pool(cards, Card(typeof(FrostHammer), R.Common, attack: true, stats: St(S.Arcana, S.Power), effects: Fx(E.attack)));
        Pool(cards, Card(typeof(Frostbite), R.Common, attack: true, stats: St(S.Arcana), effects: Fx(E.attack, E.frost)));
        // Consumable with Arcana but only consume as effect.
        Pool(cards, Card(typeof(FrozenMultishot), R.Common, consumable: true, stats: St(S.Arcana), effects: Fx(E.consume)));
        Pool(cards, Card(typeof(Furor), R.Common, attack: true, stats: St(S.Power), effects: Fx(E.attack)));
        Pool(cards, Card(typeof(Gash), R.Common, consumable: true, stats: St(S.Power), effects: Fx(E.expose, E.consume)));
        Pool(cards, Card(typeof(GlacialSkin), R.Common, defend: true, consumable: true, stats: St(S.Power, S.Arcana), effects: Fx(E.defend, E.frost, E.consume)));
        // Four effects kept in order: deflect, reinforce, critical, consume.
        Pool(cards, Card(typeof(GloriousStand), R.Common, consumable: true, stats: St(S.Power), effects: Fx(E.deflect, E.reinforce, E.critical, E.consume)));
        Pool(cards, Card(typeof(Godspeed), R.Common, consumable: true, effects: Fx(E.evasive, E.consume)));
        Pool(cards, Card(typeof(GoldSnapper), R.Common, consumable: true, stats: St(S.Power), effects: Fx(E.consume)));
        // Bare call: Skill, cost 1, empty lists; index 184.
        Pool(cards, Card(typeof(GraveRecall), R.Common));
        Pool(cards, Card(typeof(GreaterMagicMissile), R.Common, attack: true, stats: St(S.Arcana), effects: Fx(E.attack)));
        // Two effects, no flag: Skill.
        Pool(cards, Card(typeof(GrievousWound), R.Common, stats: St(S.Power), effects: Fx(E.bleed, E.expose)));
        Pool(cards, Card(typeof(Gryffn), R.Common, attack: true, stats: St(S.Expertise), effects: Fx(E.attack)));
        Pool(cards, Card(typeof(GuidingLight), R.Common, consumable: true, effects: Fx(E.consume)));
        Pool(cards, Card(typeof(GustOfWindDance), R.Common, attack: true, stats: St(S.Expertise, S.Power), effects: Fx(E.attack)));
        Pool(cards, Card(typeof(HailOfArrows), R.Common, attack: true, stats: St(S.Power, S.Expertise), effects: Fx(E.attack)));
        Pool(cards, Card(typeof(HammerToss), R.Common, attack: true, stats: St(S.Power, S.Expertise), effects: Fx(E.attack)));
        Pool(cards, Card(typeof(Haste), R.Common, consumable: true, effects: Fx(E.consume)));
        // Attack with stun second.
        Pool(cards, Card(typeof(HeadShot), R.Common, attack: true, stats: St(S.Power), effects: Fx(E.attack, E.stun)));
        Pool(cards, Card(typeof(Heal), R.Common, stats: St(S.Arcana), effects: Fx(E.heal)));
        Pool(cards, Card(typeof(HealingHerb), R.Common, stats: St(S.Expertise), effects: Fx(E.heal)));
        Pool(cards, Card(typeof(HedgeYourBets), R.Common, defend: true, stats: St(S.Power, S.Expertise), effects: Fx(E.defend)));
        Pool(cards, Card(typeof(Hemmorage), R.Common, attack: true, stats: St(S.Power), effects: Fx(E.attack)));
        // The defend flag makes it Defend even though heal comes first in cardEffects.
        Pool(cards, Card(typeof(Herbalism), R.Common, defend: true, stats: St(S.Expertise), effects: Fx(E.heal, E.defend)));
        Pool(cards, Card(typeof(HeroResolve), R.Common, defend: true, stats: St(S.Power), effects: Fx(E.defend, E.cleanse)));
        Pool(cards, Card(typeof(HeroicMight), R.Common, consumable: true, effects: Fx(E.strengthen, E.consume)));
        Pool(cards, Card(typeof(HighStakes), R.Common, attack: true, consumable: true, stats: St(S.Expertise), effects: Fx(E.attack, E.consume)));
        // Defend type with defend then fortify.
        Pool(cards, Card(typeof(HoldTheLine), R.Common, defend: true, stats: St(S.Power), effects: Fx(E.defend, E.fortify)));
        Pool(cards, Card(typeof(HolySentinel), R.Common, defend: true, stats: St(S.Power, S.Arcana), effects: Fx(E.defend)));
        Pool(cards, Card(typeof(IceArrow), R.Common, attack: true, stats: St(S.Arcana, S.Expertise), effects: Fx(E.attack)));
        Pool(cards, Card(typeof(IceDaggers), R.Common, attack: true, stats: St(S.Expertise, S.Arcana), effects: Fx(E.attack, E.frost)));
        Pool(cards, Card(typeof(IceLance), R.Common, attack: true, stats: St(S.Arcana, S.Power), effects: Fx(E.attack)));
        // Attack with no stats.
        Pool(cards, Card(typeof(IceMastery), R.Common, attack: true, effects: Fx(E.attack)));
        Pool(cards, Card(typeof(IcicleStorm), R.Common, attack: true, stats: St(S.Arcana), effects: Fx(E.attack)));
        Pool(cards, Card(typeof(ImbueFlame), R.Common, consumable: true, stats: St(S.Arcana), effects: Fx(E.burn, E.consume)));
        Pool(cards, Card(typeof(ImbueFrost), R.Common, consumable: true, stats: St(S.Arcana), effects: Fx(E.frost, E.consume)));
        Pool(cards, Card(typeof(ImbueShock), R.Common, consumable: true, effects: Fx(E.shock, E.consume)));
        Pool(cards, Card(typeof(Immolation), R.Common, attack: true, stats: St(S.Arcana), effects: Fx(E.attack)));
        // Four effects: defend, reinforce, fortify, consume.
        Pool(cards, Card(typeof(ImperviousCard), R.Common, defend: true, consumable: true, stats: St(S.Power), effects: Fx(E.defend, E.reinforce, E.fortify, E.consume)));
        Pool(cards, Card(typeof(Impregnable), R.Common, consumable: true, effects: Fx(E.bolster, E.reinforce, E.consume)));
        Pool(cards, Card(typeof(IncendiaryArrow), R.Common, attack: true, stats: St(S.Expertise), effects: Fx(E.attack, E.burn)));
        // Attack with no stats; index 216.
        Pool(cards, Card(typeof(IncorporealStrike), R.Common, attack: true, effects: Fx(E.attack)));
        // Consumable Skill with leech then consume.
        Pool(cards, Card(typeof(InfernalPact), R.Common, consumable: true, effects: Fx(E.leech, E.consume)));
        Pool(cards, Card(typeof(InfernoSlash), R.Common, attack: true, stats: St(S.Power, S.Arcana), effects: Fx(E.attack)));
        Pool(cards, Card(typeof(IntoTheShadows), R.Common, consumable: true, effects: Fx(E.consume)));
        // Two stats, Arcana first; effects strengthen, regen, consume.
        Pool(cards, Card(typeof(Invigorate), R.Common, consumable: true, stats: St(S.Arcana, S.Expertise), effects: Fx(E.strengthen, E.regen, E.consume)));
        Pool(cards, Card(typeof(KeenBlades), R.Common, consumable: true, stats: St(S.Expertise, S.Power), effects: Fx(E.critical, E.consume)));
        Pool(cards, Card(typeof(LayTheOdds), R.Common, consumable: true, stats: St(S.Power, S.Expertise), effects: Fx(E.critical, E.consume)));
        Pool(cards, Card(typeof(LethalDose), R.Common, consumable: true, effects: Fx(E.poison, E.consume)));
        Pool(cards, Card(typeof(Lethality), R.Common, consumable: true, effects: Fx(E.consume)));
        Pool(cards, Card(typeof(LightningCall), R.Common, attack: true, stats: St(S.Arcana), effects: Fx(E.attack, E.shock)));
        Pool(cards, Card(typeof(Lopsy), R.Common, attack: true, stats: St(S.Expertise), effects: Fx(E.attack)));
        // Type name used as written; heal, regen, consume.
        Pool(cards, Card(typeof(MEdicalHerb), R.Common, consumable: true, stats: St(S.Arcana, S.Expertise), effects: Fx(E.heal, E.regen, E.consume)));
        // Bare call; index 228.
        Pool(cards, Card(typeof(Meditate), R.Common));
        Pool(cards, Card(typeof(MightySwing), R.Common, attack: true, stats: St(S.Power), effects: Fx(E.attack)));
        // Attack and consumable with three effects, attack, burn, consume.
        Pool(cards, Card(typeof(MoltenMissileCard), R.Common, attack: true, consumable: true, stats: St(S.Expertise, S.Arcana), effects: Fx(E.attack, E.burn, E.consume)));
        Pool(cards, Card(typeof(MultiSlash), R.Common, attack: true, stats: St(S.Power), effects: Fx(E.attack)));
        Pool(cards, Card(typeof(NatureBounty), R.Common, stats: St(S.Expertise), effects: Fx(E.heal)));
        Pool(cards, Card(typeof(NecroticBlast), R.Common, attack: true, stats: St(S.Expertise, S.Arcana), effects: Fx(E.attack, E.weakened)));
        Pool(cards, Card(typeof(NumbingPoison), R.Common, attack: true, stats: St(S.Expertise), effects: Fx(E.attack, E.weakened)));
        // All three stats in Power, Expertise, Arcana order.
        Pool(cards, Card(typeof(OneForAll), R.Common, attack: true, stats: St(S.Power, S.Expertise, S.Arcana), effects: Fx(E.attack)));
        // cardName "One on the House" replaces the type name everywhere Card uses a name.
        Pool(cards, Card(typeof(OneOntheHouse), R.Common, consumable: true, effects: Fx(E.consume), cardName: "One on the House"));
        Pool(cards, Card(typeof(OpenVein), R.Common, attack: true, stats: St(S.Power), effects: Fx(E.attack, E.expose)));
        Pool(cards, Card(typeof(Overcharge), R.Common, attack: true, stats: St(S.Power), effects: Fx(E.attack)));
        // Attack with no stats.
        Pool(cards, Card(typeof(OverwhelmingBlight), R.Common, attack: true, effects: Fx(E.attack)));
        Pool(cards, Card(typeof(ParagonOfMight), R.Common, defend: true, consumable: true, stats: St(S.Power), effects: Fx(E.defend, E.fortify, E.consume)));
        Pool(cards, Card(typeof(Pelt), R.Common, attack: true, consumable: true, stats: St(S.Expertise, S.Arcana), effects: Fx(E.attack, E.consume)));
        Pool(cards, Card(typeof(PhoenixRising), R.Common, consumable: true, effects: Fx(E.heal, E.strengthen, E.consume)));
        Pool(cards, Card(typeof(PhoenixShot), R.Common, attack: true, stats: St(S.Expertise), effects: Fx(E.attack, E.burn)));
        // Attack with Expertise then Arcana; index 244.
        Pool(cards, Card(typeof(PiercingArrow), R.Common, attack: true, stats: St(S.Expertise, S.Arcana), effects: Fx(E.attack)));
        Pool(cards, Card(typeof(Pin), R.Common, consumable: true, effects: Fx(E.weakened, E.consume)));
        Pool(cards, Card(typeof(PlannedTakedown), R.Common, consumable: true, stats: St(S.Expertise), effects: Fx(E.consume)));
        // Defend type with Expertise.
        Pool(cards, Card(typeof(PlayerCower), R.Common, defend: true, stats: St(S.Expertise), effects: Fx(E.defend)));
        Pool(cards, Card(typeof(PoisonFog), R.Common, defend: true, stats: St(S.Expertise), effects: Fx(E.defend, E.poison)));
        Pool(cards, Card(typeof(PowerSap), R.Common, consumable: true, effects: Fx(E.weakened, E.consume)));
        Pool(cards, Card(typeof(PowerSwing), R.Common, attack: true, stats: St(S.Power), effects: Fx(E.attack)));
        Pool(cards, Card(typeof(PrecisionDagger), R.Common, attack: true, stats: St(S.Expertise), effects: Fx(E.attack, E.poison)));
        Pool(cards, Card(typeof(PrecisionPlanning), R.Common, defend: true, stats: St(S.Expertise), effects: Fx(E.defend, E.expose)));
        // All three stats, Power first.
        Pool(cards, Card(typeof(PressYourLuck), R.Common, attack: true, stats: St(S.Power, S.Arcana, S.Expertise), effects: Fx(E.attack)));
        Pool(cards, Card(typeof(PriceOfPower), R.Common, stats: St(S.Arcana), effects: Fx(E.strengthen)));
        // Consumable with evasive, critical and consume.
        Pool(cards, Card(typeof(Provoke), R.Common, consumable: true, stats: St(S.Power, S.Expertise), effects: Fx(E.evasive, E.critical, E.consume)));
        Pool(cards, Card(typeof(Pummel), R.Common, attack: true, stats: St(S.Power, S.Expertise), effects: Fx(E.attack)));
        Pool(cards, Card(typeof(PuncturingStrike), R.Common, attack: true, stats: St(S.Power), effects: Fx(E.attack, E.bleed)));
        Pool(cards, Card(typeof(QuickStrikes), R.Common, attack: true, stats: St(S.Power, S.Expertise), effects: Fx(E.attack)));
        Pool(cards, Card(typeof(RaiseTheAnte), R.Common, consumable: true, stats: St(S.Expertise), effects: Fx(E.consume)));
        Pool(cards, Card(typeof(RallyHeal), R.Common, stats: St(S.Power), effects: Fx(E.heal)));
        Pool(cards, Card(typeof(RazorShuriken), R.Common, attack: true, stats: St(S.Expertise), effects: Fx(E.attack, E.bleed)));
        Pool(cards, Card(typeof(Rebound), R.Common, stats: St(S.Power), effects: Fx(E.deflect)));
        // cardName equals the type name, so the result matches a call without it.
        Pool(cards, Card(typeof(Recycle), R.Common, cardName: "Recycle"));
        Pool(cards, Card(typeof(Reinforcement), R.Common, consumable: true, stats: St(S.Arcana, S.Expertise), effects: Fx(E.strengthen, E.consume)));
        Pool(cards, Card(typeof(Restoration), R.Common, consumable: true, stats: St(S.Expertise, S.Arcana), effects: Fx(E.heal, E.regen, E.consume)));
        Pool(cards, Card(typeof(ReverberatingStrike), R.Common, attack: true, consumable: true, stats: St(S.Power), effects: Fx(E.attack, E.consume)));
        // Bare call; index 267.
        Pool(cards, Card(typeof(Rewind), R.Common));
        Pool(cards, Card(typeof(RighteousMight), R.Common, consumable: true, stats: St(S.Power), effects: Fx(E.critical, E.consume)));
        Pool(cards, Card(typeof(Riposte), R.Common, consumable: true, stats: St(S.Expertise), effects: Fx(E.consume)));
        // Four effects in order: strengthen, critical, bolster, consume.
        Pool(cards, Card(typeof(RitualOfBlood), R.Common, consumable: true, stats: St(S.Power, S.Arcana), effects: Fx(E.strengthen, E.critical, E.bolster, E.consume)));
        Pool(cards, Card(typeof(RoguesDoIt), R.Common, attack: true, stats: St(S.Expertise), effects: Fx(E.attack)));
        Pool(cards, Card(typeof(Roll), R.Common, defend: true, stats: St(S.Expertise), effects: Fx(E.defend)));
        // Consumable Skill with consume only.
        Pool(cards, Card(typeof(RollTheBones), R.Common, consumable: true, effects: Fx(E.consume)));
        Pool(cards, Card(typeof(Sanctuary), R.Common, defend: true, stats: St(S.Arcana, S.Power), effects: Fx(E.defend)));
        // Attack and consumable; effects attack, leech, consume.
        Pool(cards, Card(typeof(SanguineBlade), R.Common, attack: true, consumable: true, stats: St(S.Power), effects: Fx(E.attack, E.leech, E.consume)));
        // Bare Skill card; index 276.
        Pool(cards, Card(typeof(Scry), R.Common));
        Pool(cards, Card(typeof(SealTheBlight), R.Common, consumable: true, stats: St(S.Expertise, S.Arcana), effects: Fx(E.poison, E.consume)));
        Pool(cards, Card(typeof(SecondWind), R.Common, consumable: true, stats: St(S.Power), effects: Fx(E.heal, E.consume)));
        Pool(cards, Card(typeof(Sentinel), R.Common, consumable: true, stats: St(S.Power), effects: Fx(E.reinforce, E.consume)));
        // Consumable with Expertise; consume is its only effect.
        Pool(cards, Card(typeof(SetTrap), R.Common, consumable: true, stats: St(S.Expertise), effects: Fx(E.consume)));
        Pool(cards, Card(typeof(Shackles), R.Common, consumable: true, effects: Fx(E.consume)));
        Pool(cards, Card(typeof(ShadowFade), R.Common, defend: true, stats: St(S.Expertise), effects: Fx(E.defend)));
        Pool(cards, Card(typeof(ShadowStrike), R.Common, attack: true, stats: St(S.Expertise, S.Power), effects: Fx(E.attack)));
        Pool(cards, Card(typeof(SharpenBlade), R.Common, consumable: true, effects: Fx(E.bleed, E.consume)));
        // Attack with no stats.
        Pool(cards, Card(typeof(Shatter), R.Common, attack: true, effects: Fx(E.attack)));
        Pool(cards, Card(typeof(ShatterTrue), R.Common, attack: true, stats: St(S.Arcana), effects: Fx(E.attack, E.cleanse)));
        Pool(cards, Card(typeof(ShatteringStrikeCard), R.Common, attack: true, stats: St(S.Power, S.Arcana), effects: Fx(E.attack)));
        Pool(cards, Card(typeof(Sheldon), R.Common, attack: true, stats: St(S.Expertise), effects: Fx(E.attack)));
        // Attack with stun and no stats.
        Pool(cards, Card(typeof(ShieldBashCard), R.Common, attack: true, effects: Fx(E.attack, E.stun)));
        Pool(cards, Card(typeof(Shock), R.Common, consumable: true, stats: St(S.Arcana), effects: Fx(E.shock, E.consume)));
        Pool(cards, Card(typeof(Shockwave), R.Common, attack: true, stats: St(S.Arcana), effects: Fx(E.attack, E.shock)));
        Pool(cards, Card(typeof(SickleAndChain), R.Common, attack: true, stats: St(S.Expertise), effects: Fx(E.attack, E.bleed)));
        Pool(cards, Card(typeof(Skewer), R.Common, consumable: true, stats: St(S.Power), effects: Fx(E.bleed, E.consume)));
        // Only attack is set, so cardType is Attack and isDefend stays false although defend
        // appears in cardEffects.
        Pool(cards, Card(typeof(Skulk), R.Common, attack: true, stats: St(S.Expertise), effects: Fx(E.attack, E.defend)));
        // cardName equals the type name here as well.
        Pool(cards, Card(typeof(Sleep), R.Common, consumable: true, stats: St(S.Arcana), effects: Fx(E.consume), cardName: "Sleep"));
        Pool(cards, Card(typeof(SmiteEvil), R.Common, attack: true, stats: St(S.Power, S.Arcana), effects: Fx(E.attack)));
        // As with Skulk: Attack type, isDefend false, defend listed only as an effect.
        Pool(cards, Card(typeof(SniperShot), R.Common, attack: true, stats: St(S.Expertise), effects: Fx(E.attack, E.defend)));
        Pool(cards, Card(typeof(SpectralArmor), R.Common, defend: true, consumable: true, stats: St(S.Arcana), effects: Fx(E.defend, E.evasive, E.consume)));
        Pool(cards, Card(typeof(SpeedUp), R.Common, consumable: true, stats: St(S.Expertise, S.Arcana), effects: Fx(E.evasive, E.consume)));
        Pool(cards, Card(typeof(SpiritGun), R.Common, attack: true, stats: St(S.Arcana), effects: Fx(E.attack)));
        Pool(cards, Card(typeof(StarFall), R.Common, attack: true, stats: St(S.Arcana), effects: Fx(E.attack)));
        Pool(cards, Card(typeof(StoneThrow), R.Common, attack: true, stats: St(S.Arcana), effects: Fx(E.attack)));
        Pool(cards, Card(typeof(Stoneskin), R.Common, defend: true, stats: St(S.Arcana), effects: Fx(E.defend, E.fortify)));
        Pool(cards, Card(typeof(StormOfIce), R.Common, attack: true, stats: St(S.Arcana, S.Expertise), effects: Fx(E.attack, E.frost)));
        Pool(cards, Card(typeof(StormOfSteel), R.Common, attack: true, stats: St(S.Arcana, S.Expertise), effects: Fx(E.attack)));
        Pool(cards, Card(typeof(StormOfStone), R.Common, attack: true, stats: St(S.Arcana, S.Power), effects: Fx(E.attack)));
        // Attack with stun; index 307.
        Pool(cards, Card(typeof(StunningBlow), R.Common, attack: true, stats: St(S.Power), effects: Fx(E.attack, E.stun)));
        Pool(cards, Card(typeof(SuddenStrike), R.Common, attack: true, stats: St(S.Expertise), effects: Fx(E.attack)));
        Pool(cards, Card(typeof(SummonInfernal), R.Common, attack: true, consumable: true, stats: St(S.Power, S.Arcana), effects: Fx(E.attack, E.burn, E.consume)));
        // Attack and consumable with Arcana alone.
        Pool(cards, Card(typeof(SummonTreants), R.Common, attack: true, consumable: true, stats: St(S.Arcana), effects: Fx(E.attack, E.consume)));
        Pool(cards, Card(typeof(Sunder), R.Common, attack: true, stats: St(S.Power), effects: Fx(E.attack)));
        Pool(cards, Card(typeof(Sunny), R.Common, attack: true, stats: St(S.Expertise), effects: Fx(E.attack)));
        Pool(cards, Card(typeof(SwiftStrike), R.Common, attack: true, stats: St(S.Expertise), effects: Fx(E.attack)));
        // Consumable Skill with consume only.
        Pool(cards, Card(typeof(SwordBreaker), R.Common, consumable: true, effects: Fx(E.consume)));
        Pool(cards, Card(typeof(SynapticOverload), R.Common, consumable: true, stats: St(S.Arcana, S.Expertise), effects: Fx(E.evasive, E.consume)));
        Pool(cards, Card(typeof(Target), R.Common, consumable: true, stats: St(S.Expertise), effects: Fx(E.consume)));
        // Bare call; index 317.
        Pool(cards, Card(typeof(Taunt), R.Common));
        Pool(cards, Card(typeof(Tempest), R.Common, attack: true, stats: St(S.Arcana), effects: Fx(E.attack)));
        // Deflect with no flag: Skill.
        Pool(cards, Card(typeof(Testofmight), R.Common, stats: St(S.Power), effects: Fx(E.deflect)));
        Pool(cards, Card(typeof(TheFinale), R.Common, attack: true, stats: St(S.Arcana, S.Expertise), effects: Fx(E.attack)));
        Pool(cards, Card(typeof(TheMindsEye), R.Common, consumable: true, stats: St(S.Expertise, S.Arcana), effects: Fx(E.bolster, E.strengthen, E.consume)));
        // Both flags set: Card tests attack first, so cardType is Attack, while isDefend is still
        // true.
        Pool(cards, Card(typeof(ThePact), R.Common, attack: true, defend: true, stats: St(S.Power, S.Arcana), effects: Fx(E.attack, E.defend)));
        Pool(cards, Card(typeof(ThickSkin), R.Common, defend: true, consumable: true, stats: St(S.Arcana, S.Power), effects: Fx(E.defend, E.reinforce, E.consume)));
        Pool(cards, Card(typeof(ThornWhip), R.Common, attack: true, stats: St(S.Expertise), effects: Fx(E.attack)));
        // Bare call; index 325.
        Pool(cards, Card(typeof(ThreeCardmonte), R.Common));
        Pool(cards, Card(typeof(TimeBomb), R.Common, attack: true, stats: St(S.Expertise), effects: Fx(E.attack)));
        // cardName "Time Loop" replaces the type name.
        Pool(cards, Card(typeof(TimeLoop), R.Common, consumable: true, effects: Fx(E.consume), cardName: "Time Loop"));
        // Four effects: attack, poison, cleanse, consume.
        Pool(cards, Card(typeof(ToxicTransportation), R.Common, attack: true, consumable: true, stats: St(S.Expertise, S.Arcana), effects: Fx(E.attack, E.poison, E.cleanse, E.consume)));
        Pool(cards, Card(typeof(TreuFaith), R.Common, consumable: true, effects: Fx(E.consume)));
        Pool(cards, Card(typeof(TrippleShot), R.Common, attack: true, stats: St(S.Expertise), effects: Fx(E.attack)));
        Pool(cards, Card(typeof(TriumphantBlow), R.Common, attack: true, stats: St(S.Power), effects: Fx(E.attack)));
        Pool(cards, Card(typeof(TrueStrike), R.Common, attack: true, stats: St(S.Expertise, S.Power), effects: Fx(E.attack)));
        Pool(cards, Card(typeof(Trueshot), R.Common, consumable: true, stats: St(S.Expertise), effects: Fx(E.critical, E.consume)));
        // Defend with reinforce second.
        Pool(cards, Card(typeof(Tumble), R.Common, defend: true, stats: St(S.Expertise), effects: Fx(E.defend, E.reinforce)));
        Pool(cards, Card(typeof(TurnTheBlow), R.Common, defend: true, stats: St(S.Power), effects: Fx(E.defend, E.deflect)));
        Pool(cards, Card(typeof(TurnTheTide), R.Common, consumable: true, stats: St(S.Power), effects: Fx(E.bolster, E.consume)));
        Pool(cards, Card(typeof(TwinStrike), R.Common, attack: true, stats: St(S.Power, S.Expertise), effects: Fx(E.attack)));
        Pool(cards, Card(typeof(UnholySacrifice), R.Common, attack: true, stats: St(S.Arcana, S.Power), effects: Fx(E.attack)));
        // Fifteen effects, stored in cardEffects in exactly this order, with consume last.
        Pool(cards, Card(typeof(UnstableAgent), R.Common, consumable: true, effects: Fx(E.frost, E.burn, E.poison, E.bleed, E.shock, E.expose, E.weakened, E.strengthen, E.fortify, E.critical, E.bolster, E.evasive, E.reinforce, E.regen, E.consume)));
        Pool(cards, Card(typeof(VampiricStrike), R.Common, attack: true, stats: St(S.Power), effects: Fx(E.attack, E.heal)));
        // Attack and consumable with no stats.
        Pool(cards, Card(typeof(VoidStrike), R.Common, attack: true, consumable: true, effects: Fx(E.attack, E.consume)));
        Pool(cards, Card(typeof(Volly), R.Common, attack: true, stats: St(S.Expertise), effects: Fx(E.attack)));
        Pool(cards, Card(typeof(WallOfEarth), R.Common, defend: true, stats: St(S.Arcana), effects: Fx(E.defend, E.fortify)));
        Pool(cards, Card(typeof(WallOfFire), R.Common, defend: true, stats: St(S.Arcana), effects: Fx(E.defend)));
        Pool(cards, Card(typeof(WallOfForce), R.Common, defend: true, stats: St(S.Arcana), effects: Fx(E.defend)));
        // Defend using Arcana; index 346.
        Pool(cards, Card(typeof(Web), R.Common, defend: true, stats: St(S.Arcana), effects: Fx(E.defend)));
        Pool(cards, Card(typeof(WeightedNet), R.Common, attack: true, stats: St(S.Power, S.Expertise), effects: Fx(E.attack, E.weakened)));
        Pool(cards, Card(typeof(WhirlWind), R.Common, attack: true, stats: St(S.Arcana), effects: Fx(E.attack)));
        Pool(cards, Card(typeof(WickedHack), R.Common, attack: true, stats: St(S.Power, S.Expertise), effects: Fx(E.attack)));
        Pool(cards, Card(typeof(WinterChill), R.Common, consumable: true, stats: St(S.Arcana), effects: Fx(E.frost, E.consume)));
        // Lower-case type name kept as the asset name.
        Pool(cards, Card(typeof(arterialStrike), R.Common, attack: true, stats: St(S.Power), effects: Fx(E.attack, E.expose)));
        Pool(cards, Card(typeof(frostShurkien), R.Common, attack: true, stats: St(S.Expertise, S.Arcana), effects: Fx(E.attack, E.frost)));
        // The last pooled player card, index 353; the card pools now hold 308 commons, 6
        // uncommons, 3 rares and 2 ultra rares.
        Pool(cards, Card(typeof(greaterCleave), R.Common, attack: true, stats: St(S.Power), effects: Fx(E.attack, E.expose, E.bleed)));
        // Player cards that only a script hands out, by a field or by name: in allCards only.
        cards.allCards.Add(Card(typeof(Bomb), R.Common, attack: true, consumable: true, stats: St(S.Expertise), effects: Fx(E.attack, E.consume)));
        // Attack and oneShot, not consumable; BombCluster's effect gets this card through the
        // table at the end. Index 355.
        cards.allCards.Add(Card(typeof(BombClusterBomb), R.Common, attack: true, oneShot: true, stats: St(S.Expertise), effects: Fx(E.attack)));
        // Brand cards from here are oneShot Skill cards, out of every pool.
        cards.allCards.Add(Card(typeof(BrandOfDarkness), R.Common, oneShot: true, effects: Fx(E.heal)));
        // Effects cleanse, heal, burn in order.
        cards.allCards.Add(Card(typeof(BrandOfFire), R.Common, oneShot: true, effects: Fx(E.cleanse, E.heal, E.burn)));
        cards.allCards.Add(Card(typeof(BrandOfIce), R.Common, oneShot: true, effects: Fx(E.cleanse, E.heal, E.frost)));
        // Four effects: cleanse, heal, shock, stun.
        cards.allCards.Add(Card(typeof(BrandOfLightning), R.Common, oneShot: true, effects: Fx(E.cleanse, E.heal, E.shock, E.stun)));
        // Heal then regen; index 360.
        cards.allCards.Add(Card(typeof(BrandOfRegrowth), R.Common, oneShot: true, effects: Fx(E.heal, E.regen)));
        // cardName "Enchant Weapons" replaces the type name.
        cards.allCards.Add(Card(typeof(EnchantWeapons), R.Common, cardName: "Enchant Weapons"));
        cards.allCards.Add(Card(typeof(HomeFieldAdvantage), R.Common));
        cards.allCards.Add(Card(typeof(IceShot), R.Common, attack: true, consumable: true, stats: St(S.Arcana, S.Expertise), effects: Fx(E.attack, E.consume)));
        // Consumable with the "negative" keyword.
        cards.allCards.Add(Card(typeof(MoneyOrLife), R.Common, consumable: true, effects: Fx(E.consume), keywords: Kw("negative")));
        // The table at the end puts this card in the consumedMultiSlash field of both MultiSlash
        // and MultiSlashConsume itself.
        cards.allCards.Add(Card(typeof(MultiSlashConsume), R.Common, attack: true, stats: St(S.Power), effects: Fx(E.attack)));
        // Only a "negative" keyword: Skill, cost 1, no effects.
        cards.allCards.Add(Card(typeof(Oozed), R.Common, keywords: Kw("negative")));
        // cardName "Ouroboros" replaces OuroborosCard as the name.
        cards.allCards.Add(Card(typeof(OuroborosCard), R.Common, attack: true, oneShot: true, effects: Fx(E.attack), cardName: "Ouroboros"));
        cards.allCards.Add(Card(typeof(Shuriken), R.Common, attack: true, effects: Fx(E.attack)));
        // Keyword "negative" only.
        cards.allCards.Add(Card(typeof(SneakyGremlin), R.Common, keywords: Kw("negative")));
        cards.allCards.Add(Card(typeof(TricksterProduction), R.Common, keywords: Kw("negative")));
        cards.allCards.Add(Card(typeof(TricksterRestoration), R.Common, keywords: Kw("negative")));
        cards.allCards.Add(Card(typeof(TricksterTransportation), R.Common, keywords: Kw("negative")));
        // The last scripted player card, allCards index 373.
        cards.allCards.Add(Card(typeof(TrollToll), R.Common));
        // Enemy cards, in allCards only; the enemies' decks take them.
        cards.allCards.Add(Card(typeof(ACloserInspection), R.Common));
        // Enemy cards continue from index 374, so ACuriousSwat is 375; no Pool call, so no draw
        // returns them.
        cards.allCards.Add(Card(typeof(ACuriousSwat), R.Common, attack: true, stats: St(S.Expertise, S.Power), effects: Fx(E.attack)));
        cards.allCards.Add(Card(typeof(AccursedIncense), R.Common, defend: true, stats: St(S.Arcana), effects: Fx(E.defend)));
        cards.allCards.Add(Card(typeof(AcidBomb), R.Common, attack: true, stats: St(S.Power, S.Arcana), effects: Fx(E.attack, E.poison)));
        cards.allCards.Add(Card(typeof(AdderStrike), R.Common, attack: true, stats: St(S.Arcana), effects: Fx(E.attack, E.poison)));
        cards.allCards.Add(Card(typeof(AfterImage), R.Common, defend: true, stats: St(S.Expertise, S.Power), effects: Fx(E.defend, E.shock)));
        // Critical with no flag: Skill.
        cards.allCards.Add(Card(typeof(AfterImageSword), R.Common, effects: Fx(E.critical)));
        // A stat but no effects; cardEffects empty.
        cards.allCards.Add(Card(typeof(AggressiveHaunting), R.Common, stats: St(S.Arcana)));
        cards.allCards.Add(Card(typeof(Anoffering), R.Common, defend: true, stats: St(S.Arcana), effects: Fx(E.defend)));
        cards.allCards.Add(Card(typeof(ArmorOfSouls), R.Common, defend: true, effects: Fx(E.defend)));
        cards.allCards.Add(Card(typeof(ArmorOfSoulsNEw), R.Common, defend: true, effects: Fx(E.defend, E.frost)));
        cards.allCards.Add(Card(typeof(ArmorOfThorns), R.Common, defend: true, stats: St(S.Power, S.Arcana), effects: Fx(E.defend, E.deflect)));
        // cardName equals the type name, so the name stays "Attach".
        cards.allCards.Add(Card(typeof(Attach), R.Common, defend: true, stats: St(S.Expertise, S.Power), effects: Fx(E.defend), cardName: "Attach"));
        // Keyword "Awaken" keeps its capital letter; the table at the end gives Anoffering this
        // card as awakenCard.
        cards.allCards.Add(Card(typeof(AwakenTheMaster), R.Common, defend: true, stats: St(S.Expertise, S.Arcana), effects: Fx(E.defend), keywords: Kw("Awaken")));
        cards.allCards.Add(Card(typeof(BalefulBlade), R.Common, attack: true, stats: St(S.Arcana, S.Expertise), effects: Fx(E.attack, E.bleed)));
        cards.allCards.Add(Card(typeof(BalefulBlast), R.Common, attack: true, stats: St(S.Arcana), effects: Fx(E.attack, E.shock)));
        cards.allCards.Add(Card(typeof(Bamboozle), R.Common, defend: true, effects: Fx(E.defend)));
        // Reinforce with no flag: Skill.
        cards.allCards.Add(Card(typeof(Barrier), R.Common, stats: St(S.Arcana), effects: Fx(E.reinforce)));
        cards.allCards.Add(Card(typeof(BatBite), R.Common, attack: true, stats: St(S.Expertise, S.Power), effects: Fx(E.attack)));
        cards.allCards.Add(Card(typeof(BatForm), R.Common, defend: true, stats: St(S.Expertise), effects: Fx(E.defend)));
        cards.allCards.Add(Card(typeof(BearBite), R.Common, attack: true, stats: St(S.Expertise, S.Power), effects: Fx(E.attack)));
        cards.allCards.Add(Card(typeof(BearClaws), R.Common, attack: true, stats: St(S.Power), effects: Fx(E.attack)));
        cards.allCards.Add(Card(typeof(Beffuddlement), R.Common, attack: true, stats: St(S.Arcana, S.Expertise), effects: Fx(E.attack)));
        // Bare call; index 397.
        cards.allCards.Add(Card(typeof(BefoulingTouch), R.Common));
        cards.allCards.Add(Card(typeof(BehemothFury), R.Common, defend: true, effects: Fx(E.defend)));
        cards.allCards.Add(Card(typeof(Bind), R.Common, attack: true, stats: St(S.Expertise), effects: Fx(E.attack, E.weakened)));
        cards.allCards.Add(Card(typeof(BladeOfDarkness), R.Common, attack: true, stats: St(S.Power, S.Arcana), effects: Fx(E.attack, E.bleed)));
        // Attack with no stats.
        cards.allCards.Add(Card(typeof(BlazeOfGlory), R.Common, attack: true, effects: Fx(E.attack)));
        cards.allCards.Add(Card(typeof(BlazingBarrier), R.Common, attack: true, stats: St(S.Arcana), effects: Fx(E.attack, E.burn)));
        cards.allCards.Add(Card(typeof(BlazingInferno), R.Common, attack: true, stats: St(S.Arcana, S.Power), effects: Fx(E.attack, E.burn)));
        cards.allCards.Add(Card(typeof(BleedDry), R.Common, attack: true, stats: St(S.Expertise), effects: Fx(E.attack, E.bleed)));
        cards.allCards.Add(Card(typeof(BleedTheLiving), R.Common, attack: true, stats: St(S.Power), effects: Fx(E.attack, E.expose)));
        // Effects attack then heal, plus the "horde" keyword.
        cards.allCards.Add(Card(typeof(BlightTheLiving), R.Common, attack: true, stats: St(S.Arcana), effects: Fx(E.attack, E.heal), keywords: Kw("horde")));
        cards.allCards.Add(Card(typeof(BlightedLands), R.Common, stats: St(S.Expertise), effects: Fx(E.poison)));
        // Bleed with no flag or stats: Skill.
        cards.allCards.Add(Card(typeof(BloodDebt), R.Common, effects: Fx(E.bleed)));
        cards.allCards.Add(Card(typeof(BloodHarvest), R.Common, attack: true, stats: St(S.Power, S.Expertise), effects: Fx(E.attack, E.bleed)));
        cards.allCards.Add(Card(typeof(BloodOffering), R.Common, attack: true, stats: St(S.Arcana), effects: Fx(E.attack)));
        cards.allCards.Add(Card(typeof(BloodyFeast), R.Common, attack: true, stats: St(S.Power), effects: Fx(E.attack, E.heal)));
        cards.allCards.Add(Card(typeof(BloodyFestival), R.Common, defend: true, stats: St(S.Power), effects: Fx(E.defend)));
        cards.allCards.Add(Card(typeof(BloodyFountain), R.Common, attack: true, stats: St(S.Power), effects: Fx(E.attack, E.bleed)));
        cards.allCards.Add(Card(typeof(BlueFrostbite), R.Common, defend: true, stats: St(S.Arcana), effects: Fx(E.defend, E.frost)));
        cards.allCards.Add(Card(typeof(BoltOfJudgement), R.Common, attack: true, stats: St(S.Arcana), effects: Fx(E.attack)));
        cards.allCards.Add(Card(typeof(BoneTalons), R.Common, attack: true, stats: St(S.Power), effects: Fx(E.attack, E.bleed)));
        cards.allCards.Add(Card(typeof(BrambleGrowth), R.Common, stats: St(S.Arcana, S.Power), effects: Fx(E.heal)));
        // Defend with keyword "vanguard".
        cards.allCards.Add(Card(typeof(CallForBackup), R.Common, defend: true, stats: St(S.Power, S.Expertise), effects: Fx(E.defend), keywords: Kw("vanguard")));
        cards.allCards.Add(Card(typeof(CallToTheFallen), R.Common, stats: St(S.Arcana), effects: Fx(E.heal)));
        // Consumable heal without stats.
        cards.allCards.Add(Card(typeof(CallVita), R.Common, consumable: true, effects: Fx(E.heal, E.consume)));
        cards.allCards.Add(Card(typeof(Carapace), R.Common, defend: true, stats: St(S.Power, S.Expertise), effects: Fx(E.defend, E.deflect)));
        // All three stats in Power, Arcana, Expertise order.
        cards.allCards.Add(Card(typeof(Charge), R.Common, attack: true, stats: St(S.Power, S.Arcana, S.Expertise), effects: Fx(E.attack)));
        cards.allCards.Add(Card(typeof(ChargedBolt), R.Common, attack: true, stats: St(S.Arcana, S.Expertise), effects: Fx(E.attack)));
        cards.allCards.Add(Card(typeof(ChieftanSap), R.Common, attack: true, stats: St(S.Power), effects: Fx(E.attack)));
        cards.allCards.Add(Card(typeof(Chillshot), R.Common, attack: true, stats: St(S.Expertise), effects: Fx(E.attack, E.frost)));
        // Both flags: Attack type, isDefend true.
        cards.allCards.Add(Card(typeof(Clash), R.Common, attack: true, defend: true, stats: St(S.Power), effects: Fx(E.attack, E.defend)));
        cards.allCards.Add(Card(typeof(CommandTheFallen), R.Common, defend: true, effects: Fx(E.heal, E.defend)));
        // Attack with no stats.
        cards.allCards.Add(Card(typeof(CompoundingPoison), R.Common, attack: true, effects: Fx(E.attack)));
        cards.allCards.Add(Card(typeof(CompoundingPoisonLord), R.Common, attack: true, effects: Fx(E.attack)));
        cards.allCards.Add(Card(typeof(CorneredFerocity), R.Common, attack: true, defend: true, stats: St(S.Power, S.Expertise), effects: Fx(E.attack, E.defend)));
        cards.allCards.Add(Card(typeof(CorrosiveTouch), R.Common, stats: St(S.Power), effects: Fx(E.poison)));
        // Keyword "plague"; MakeBoons fills its plagueBoon field with DeathPlague.
        cards.allCards.Add(Card(typeof(CorruptedBreath), R.Common, attack: true, stats: St(S.Arcana), effects: Fx(E.attack), keywords: Kw("plague")));
        // Seven effects, consume last.
        cards.allCards.Add(Card(typeof(CorruptedLands), R.Common, consumable: true, effects: Fx(E.burn, E.frost, E.poison, E.expose, E.bleed, E.shock, E.consume)));
        cards.allCards.Add(Card(typeof(CounterStrike), R.Common, defend: true, stats: St(S.Power), effects: Fx(E.defend, E.deflect)));
        cards.allCards.Add(Card(typeof(CoursingBlight), R.Common, effects: Fx(E.poison)));
        // Heal comes before defend in cardEffects, but the defend flag makes it Defend.
        cards.allCards.Add(Card(typeof(CrabWithdraw), R.Common, defend: true, consumable: true, stats: St(S.Expertise, S.Power), effects: Fx(E.heal, E.defend, E.consume)));
        cards.allCards.Add(Card(typeof(CrimsonFountain), R.Common, attack: true, stats: St(S.Power), effects: Fx(E.attack, E.expose)));
        cards.allCards.Add(Card(typeof(CrimsonHarvest), R.Common, attack: true, stats: St(S.Power), effects: Fx(E.attack, E.expose)));
        cards.allCards.Add(Card(typeof(CrossSlash), R.Common, attack: true, stats: St(S.Power), effects: Fx(E.attack)));
        cards.allCards.Add(Card(typeof(CrushingGrasp), R.Common, attack: true, stats: St(S.Power), effects: Fx(E.attack)));
        cards.allCards.Add(Card(typeof(CrushingRoots), R.Common, attack: true, stats: St(S.Expertise), effects: Fx(E.attack, E.weakened)));
        cards.allCards.Add(Card(typeof(CrystalShards), R.Common, attack: true, defend: true, stats: St(S.Power, S.Arcana), effects: Fx(E.attack, E.defend)));
        cards.allCards.Add(Card(typeof(CrystallineShield), R.Common, defend: true, stats: St(S.Power, S.Arcana), effects: Fx(E.defend, E.deflect)));
        // Defend with keyword "negative".
        cards.allCards.Add(Card(typeof(CullTheDead), R.Common, defend: true, effects: Fx(E.defend), keywords: Kw("negative")));
        cards.allCards.Add(Card(typeof(CullTheLivingNew), R.Common, defend: true, consumable: true, effects: Fx(E.defend, E.consume), keywords: Kw("negative")));
        // Bare call; index 446.
        cards.allCards.Add(Card(typeof(CurlUp), R.Common));
        cards.allCards.Add(Card(typeof(CurseFromBelow), R.Common, defend: true, stats: St(S.Power, S.Arcana), effects: Fx(E.defend)));
        cards.allCards.Add(Card(typeof(CyclopsStomp), R.Common, attack: true, stats: St(S.Power), effects: Fx(E.attack)));
        cards.allCards.Add(Card(typeof(DaggerToss), R.Common, attack: true, stats: St(S.Power, S.Expertise), effects: Fx(E.attack, E.bleed)));
        cards.allCards.Add(Card(typeof(DarkAffliction), R.Common, attack: true, stats: St(S.Arcana), effects: Fx(E.attack)));
        // Defend with heal second.
        cards.allCards.Add(Card(typeof(DarkEssence), R.Common, defend: true, stats: St(S.Power), effects: Fx(E.defend, E.heal)));
        cards.allCards.Add(Card(typeof(DarkInfusion), R.Common, defend: true, stats: St(S.Expertise, S.Power), effects: Fx(E.defend)));
        cards.allCards.Add(Card(typeof(DarkRegeneration), R.Common, consumable: true, stats: St(S.Arcana), effects: Fx(E.heal, E.consume)));
        cards.allCards.Add(Card(typeof(DarkReinforcement), R.Common, stats: St(S.Arcana), effects: Fx(E.heal)));
        cards.allCards.Add(Card(typeof(DarkRitual), R.Common, attack: true, stats: St(S.Arcana, S.Expertise), effects: Fx(E.attack, E.heal)));
        cards.allCards.Add(Card(typeof(DarkThorns), R.Common, defend: true, stats: St(S.Arcana), effects: Fx(E.defend, E.heal)));
        // Three effects: attack, heal, bleed.
        cards.allCards.Add(Card(typeof(DarknessLash), R.Common, attack: true, stats: St(S.Arcana), effects: Fx(E.attack, E.heal, E.bleed)));
        cards.allCards.Add(Card(typeof(DeadlyBalance), R.Common, stats: St(S.Arcana), effects: Fx(E.deflect)));
        cards.allCards.Add(Card(typeof(DemonImmolation), R.Common, stats: St(S.Arcana, S.Power), effects: Fx(E.burn)));
        cards.allCards.Add(Card(typeof(DemonicUnveiling), R.Common, attack: true, stats: St(S.Arcana, S.Expertise), effects: Fx(E.attack)));
        // Critical comes before attack in cardEffects; the attack flag still gives Attack.
        cards.allCards.Add(Card(typeof(DevastatingBlow), R.Common, attack: true, consumable: true, stats: St(S.Power), effects: Fx(E.critical, E.attack, E.consume)));
        cards.allCards.Add(Card(typeof(DevastatingSlash), R.Common, attack: true, stats: St(S.Power), effects: Fx(E.attack)));
        cards.allCards.Add(Card(typeof(DiabolicRitual), R.Common, stats: St(S.Arcana), effects: Fx(E.heal)));
        cards.allCards.Add(Card(typeof(DiffractionBarrier), R.Common, defend: true, stats: St(S.Arcana), effects: Fx(E.defend)));
        cards.allCards.Add(Card(typeof(DraughtOfLife), R.Common, consumable: true, stats: St(S.Expertise), effects: Fx(E.heal, E.consume)));
        // Bare call; index 466.
        cards.allCards.Add(Card(typeof(DrawEnergy), R.Common));
        // Defend type; the table at the end fills its energyBank field with EnergyArc.
        cards.allCards.Add(Card(typeof(DrawPower), R.Common, defend: true, stats: St(S.Arcana), effects: Fx(E.defend)));
        cards.allCards.Add(Card(typeof(DreadHowl), R.Common, defend: true, stats: St(S.Expertise, S.Arcana), effects: Fx(E.defend, E.weakened)));
        cards.allCards.Add(Card(typeof(DrippingAcid), R.Common, attack: true, stats: St(S.Arcana), effects: Fx(E.attack, E.poison)));
        cards.allCards.Add(Card(typeof(DuskWAlk), R.Common, defend: true, stats: St(S.Expertise), effects: Fx(E.defend)));
        cards.allCards.Add(Card(typeof(Earthsaker), R.Common, attack: true, defend: true, stats: St(S.Power), effects: Fx(E.attack, E.defend)));
        cards.allCards.Add(Card(typeof(ElectrifiedCarapace), R.Common, attack: true, stats: St(S.Arcana), effects: Fx(E.attack, E.deflect)));
        cards.allCards.Add(Card(typeof(ElusiveEye), R.Common, defend: true, stats: St(S.Expertise), effects: Fx(E.defend)));
        // The card that DrawPower's energyBank field receives.
        cards.allCards.Add(Card(typeof(EnergyArc), R.Common, attack: true, stats: St(S.Power, S.Arcana), effects: Fx(E.attack)));
        cards.allCards.Add(Card(typeof(EnergyShield), R.Common, defend: true, stats: St(S.Arcana), effects: Fx(E.defend)));
        cards.allCards.Add(Card(typeof(EnsnaringVines), R.Common, attack: true, stats: St(S.Power), effects: Fx(E.attack)));
        cards.allCards.Add(Card(typeof(EnticingGlance), R.Common, defend: true, stats: St(S.Arcana, S.Expertise), effects: Fx(E.defend)));
        cards.allCards.Add(Card(typeof(Entomb), R.Common, attack: true, stats: St(S.Power), effects: Fx(E.attack)));
        // Defend comes first in cardEffects, but attack is set, so Attack.
        cards.allCards.Add(Card(typeof(Eruption), R.Common, attack: true, defend: true, stats: St(S.Power, S.Arcana), effects: Fx(E.defend, E.attack)));
        cards.allCards.Add(Card(typeof(EssenceReaver), R.Common, defend: true, effects: Fx(E.defend)));
        cards.allCards.Add(Card(typeof(FangedStrike), R.Common, attack: true, stats: St(S.Expertise), effects: Fx(E.attack, E.poison)));
        cards.allCards.Add(Card(typeof(FanofKnives), R.Common, attack: true, stats: St(S.Expertise), effects: Fx(E.attack)));
        cards.allCards.Add(Card(typeof(Feast), R.Common, attack: true, stats: St(S.Power, S.Expertise), effects: Fx(E.attack, E.heal)));
        cards.allCards.Add(Card(typeof(FeastWolf), R.Common, attack: true, stats: St(S.Expertise), effects: Fx(E.attack, E.heal)));
        // Both flags: Attack type.
        cards.allCards.Add(Card(typeof(FeignDeath), R.Common, attack: true, defend: true, stats: St(S.Expertise, S.Power), effects: Fx(E.attack, E.defend)));
        cards.allCards.Add(Card(typeof(FeralRegeneration), R.Common, consumable: true, stats: St(S.Power), effects: Fx(E.heal, E.consume)));
        cards.allCards.Add(Card(typeof(FerociousAcid), R.Common, consumable: true, effects: Fx(E.heal, E.cleanse, E.consume)));
        cards.allCards.Add(Card(typeof(FerociousSwipe), R.Common, attack: true, stats: St(S.Power), effects: Fx(E.attack, E.bleed)));
        cards.allCards.Add(Card(typeof(Ferocity), R.Common, effects: Fx(E.heal)));
        cards.allCards.Add(Card(typeof(FesteringRisen), R.Common, attack: true, stats: St(S.Arcana), effects: Fx(E.attack, E.poison)));
        cards.allCards.Add(Card(typeof(FetidMixture), R.Common, stats: St(S.Expertise), effects: Fx(E.poison)));
        // Five effects with no stats.
        cards.allCards.Add(Card(typeof(FightOfTheDamned), R.Common, attack: true, effects: Fx(E.attack, E.burn, E.frost, E.poison, E.expose)));
        cards.allCards.Add(Card(typeof(FightOfTheLiving), R.Common, defend: true, effects: Fx(E.heal, E.defend)));
        cards.allCards.Add(Card(typeof(FireBreath), R.Common, stats: St(S.Arcana), effects: Fx(E.burn)));
        cards.allCards.Add(Card(typeof(FireImp), R.Common, defend: true, stats: St(S.Arcana), effects: Fx(E.defend)));
        // A separate type from FireBreath above; both keep their own spelling as asset names.
        cards.allCards.Add(Card(typeof(Firebreath), R.Common, attack: true, stats: St(S.Expertise, S.Arcana), effects: Fx(E.attack, E.burn)));
        cards.allCards.Add(Card(typeof(FiresOfDeath), R.Common, attack: true, stats: St(S.Arcana), effects: Fx(E.attack, E.burn)));
        cards.allCards.Add(Card(typeof(FlailSmash), R.Common, attack: true, stats: St(S.Power), effects: Fx(E.attack, E.expose)));
        cards.allCards.Add(Card(typeof(FlameSpit), R.Common, attack: true, stats: St(S.Arcana, S.Power), effects: Fx(E.attack, E.burn)));
        cards.allCards.Add(Card(typeof(FlamingRake), R.Common, attack: true, stats: St(S.Expertise, S.Power), effects: Fx(E.attack, E.burn)));
        cards.allCards.Add(Card(typeof(FlammingSphere), R.Common, stats: St(S.Expertise, S.Arcana), effects: Fx(E.burn)));
        cards.allCards.Add(Card(typeof(FlashPowder), R.Common, defend: true, stats: St(S.Expertise), effects: Fx(E.defend, E.evasive)));
        cards.allCards.Add(Card(typeof(Flashingsteel), R.Common, attack: true, stats: St(S.Expertise), effects: Fx(E.attack)));
        // Consumable evasive card with no stats.
        cards.allCards.Add(Card(typeof(FleetFootwork), R.Common, consumable: true, effects: Fx(E.evasive, E.consume)));
        cards.allCards.Add(Card(typeof(ForceBlast), R.Common, attack: true, stats: St(S.Arcana), effects: Fx(E.attack)));
        cards.allCards.Add(Card(typeof(Fracture), R.Common, attack: true, stats: St(S.Power), effects: Fx(E.attack, E.weakened)));
        cards.allCards.Add(Card(typeof(FrenziedStrikes), R.Common, attack: true, stats: St(S.Power), effects: Fx(E.attack)));
        cards.allCards.Add(Card(typeof(FreshMeat), R.Common, stats: St(S.Power), effects: Fx(E.heal)));
        cards.allCards.Add(Card(typeof(FrigidBlast), R.Common, attack: true, stats: St(S.Arcana), effects: Fx(E.attack)));
        cards.allCards.Add(Card(typeof(FrigidGrasp), R.Common, attack: true, stats: St(S.Arcana), effects: Fx(E.attack, E.frost)));
        cards.allCards.Add(Card(typeof(FrozenFields), R.Common, defend: true, stats: St(S.Arcana, S.Expertise), effects: Fx(E.defend, E.frost, E.deflect)));
        // cardName "Fury" makes the card show "Fury", and Asset, Art and Prefab are passed "Fury"
        // with FuryBehemoth as the script type.
        cards.allCards.Add(Card(typeof(FuryBehemoth), R.Common, attack: true, effects: Fx(E.attack), cardName: "Fury"));
        cards.allCards.Add(Card(typeof(GangUp), R.Common, attack: true, stats: St(S.Power), effects: Fx(E.attack)));
        cards.allCards.Add(Card(typeof(GhostlyTouch), R.Common, attack: true, stats: St(S.Arcana), effects: Fx(E.attack, E.frost)));
        // Both flags: Attack.
        cards.allCards.Add(Card(typeof(GlacialBarrier), R.Common, attack: true, defend: true, stats: St(S.Arcana), effects: Fx(E.attack, E.defend)));
        cards.allCards.Add(Card(typeof(GlitterDust), R.Common, defend: true, effects: Fx(E.defend)));
        cards.allCards.Add(Card(typeof(GrandFissure), R.Common, attack: true, defend: true, stats: St(S.Power), effects: Fx(E.attack, E.defend)));
        cards.allCards.Add(Card(typeof(GraspFromBeyond), R.Common, defend: true, stats: St(S.Arcana), effects: Fx(E.defend)));
        cards.allCards.Add(Card(typeof(GraspingTentacles), R.Common, attack: true, stats: St(S.Power, S.Arcana), effects: Fx(E.attack)));
        cards.allCards.Add(Card(typeof(GremlinScratch), R.Common, attack: true, stats: St(S.Expertise), effects: Fx(E.attack)));
        // Defend listed first, but both flags set: Attack type.
        cards.allCards.Add(Card(typeof(GrimUndertaking), R.Common, attack: true, defend: true, effects: Fx(E.defend, E.attack)));
        cards.allCards.Add(Card(typeof(HCutPurse), R.Common, attack: true, stats: St(S.Expertise), effects: Fx(E.attack)));
        cards.allCards.Add(Card(typeof(HEadlongRush), R.Common, attack: true, defend: true, stats: St(S.Power, S.Expertise), effects: Fx(E.attack, E.defend)));
        cards.allCards.Add(Card(typeof(HatchlingBite), R.Common, attack: true, stats: St(S.Expertise, S.Power), effects: Fx(E.attack, E.expose)));
        // MakeBoons fills its hauntboon field with HauntedBoon.
        cards.allCards.Add(Card(typeof(Haunted), R.Common, defend: true, stats: St(S.Arcana), effects: Fx(E.defend)));
        cards.allCards.Add(Card(typeof(Heartbreaker), R.Common, attack: true, stats: St(S.Arcana), effects: Fx(E.attack)));
        cards.allCards.Add(Card(typeof(Heartthrob), R.Common, defend: true, stats: St(S.Arcana, S.Expertise), effects: Fx(E.defend)));
        cards.allCards.Add(Card(typeof(Hellfire), R.Common, attack: true, stats: St(S.Arcana), effects: Fx(E.attack)));
        cards.allCards.Add(Card(typeof(HemophiliaCount), R.Common, stats: St(S.Arcana), effects: Fx(E.bleed)));
        cards.allCards.Add(Card(typeof(HolyStrike), R.Common, attack: true, stats: St(S.Power), effects: Fx(E.attack)));
        // Keyword "horde"; the table at the end puts this same card in its own horde field.
        cards.allCards.Add(Card(typeof(Horde), R.Common, keywords: Kw("horde")));
        // Bare call; index 532.
        cards.allCards.Add(Card(typeof(HowlFromBeyond), R.Common));
        cards.allCards.Add(Card(typeof(HuntingHowl), R.Common, effects: Fx(E.weakened)));
        cards.allCards.Add(Card(typeof(HydroMissile), R.Common, attack: true, stats: St(S.Expertise), effects: Fx(E.attack)));
        cards.allCards.Add(Card(typeof(IceARrow), R.Common, attack: true, stats: St(S.Expertise), effects: Fx(E.attack, E.frost)));
        cards.allCards.Add(Card(typeof(IceBreath), R.Common, attack: true, stats: St(S.Arcana), effects: Fx(E.attack, E.frost)));
        cards.allCards.Add(Card(typeof(IceMissile), R.Common, attack: true, stats: St(S.Arcana, S.Power), effects: Fx(E.attack)));
        cards.allCards.Add(Card(typeof(IcyPrison), R.Common, defend: true, stats: St(S.Arcana), effects: Fx(E.defend, E.frost)));
        // Three effects: attack, expose, bleed.
        cards.allCards.Add(Card(typeof(Impale), R.Common, attack: true, stats: St(S.Power), effects: Fx(E.attack, E.expose, E.bleed)));
        cards.allCards.Add(Card(typeof(ImperviousChamp), R.Common, defend: true, stats: St(S.Power, S.Expertise), effects: Fx(E.defend, E.fortify)));
        cards.allCards.Add(Card(typeof(IronHideCyclops), R.Common, defend: true, stats: St(S.Power), effects: Fx(E.defend, E.bolster)));
        cards.allCards.Add(Card(typeof(Ironhide), R.Common, defend: true, stats: St(S.Power), effects: Fx(E.defend)));
        cards.allCards.Add(Card(typeof(Jolt), R.Common, attack: true, stats: St(S.Power), effects: Fx(E.attack, E.shock)));
        cards.allCards.Add(Card(typeof(Kickback), R.Common, attack: true, defend: true, stats: St(S.Power, S.Expertise), effects: Fx(E.attack, E.defend)));
        cards.allCards.Add(Card(typeof(KiteShield), R.Common, defend: true, stats: St(S.Power, S.Expertise), effects: Fx(E.defend, E.fortify)));
        cards.allCards.Add(Card(typeof(Lascerate), R.Common, attack: true, stats: St(S.Power), effects: Fx(E.attack, E.expose)));
        cards.allCards.Add(Card(typeof(LavaShield), R.Common, defend: true, stats: St(S.Power, S.Arcana), effects: Fx(E.defend)));
        cards.allCards.Add(Card(typeof(LeechBAt), R.Common, attack: true, stats: St(S.Expertise, S.Power), effects: Fx(E.attack, E.leech)));
        // MakeBoons puts LethalVenomBoon in its lethalVenom field.
        cards.allCards.Add(Card(typeof(LethalVenom), R.Common, stats: St(S.Expertise), effects: Fx(E.poison)));
        cards.allCards.Add(Card(typeof(LifeSeeker), R.Common, attack: true, stats: St(S.Power), effects: Fx(E.attack)));
        cards.allCards.Add(Card(typeof(Lifeward), R.Common, defend: true, stats: St(S.Arcana), effects: Fx(E.defend)));
        cards.allCards.Add(Card(typeof(LightningBreath), R.Common, attack: true, stats: St(S.Arcana), effects: Fx(E.attack, E.shock)));
        cards.allCards.Add(Card(typeof(LightningChains), R.Common, attack: true, stats: St(S.Arcana), effects: Fx(E.attack, E.shock)));
        // Evasive with no flag: Skill.
        cards.allCards.Add(Card(typeof(LightningReflexes), R.Common, effects: Fx(E.evasive)));
        cards.allCards.Add(Card(typeof(LightningShield), R.Common, defend: true, stats: St(S.Arcana), effects: Fx(E.defend, E.shock)));
        cards.allCards.Add(Card(typeof(LoomingPresence), R.Common, defend: true, stats: St(S.Power, S.Arcana), effects: Fx(E.defend, E.weakened)));
        cards.allCards.Add(Card(typeof(MagicWeapon), R.Common, attack: true, stats: St(S.Expertise, S.Arcana), effects: Fx(E.attack)));
        cards.allCards.Add(Card(typeof(Malice), R.Common, attack: true, stats: St(S.Power, S.Expertise), effects: Fx(E.attack, E.expose)));
        cards.allCards.Add(Card(typeof(ManaBarrier), R.Common, defend: true, stats: St(S.Arcana), effects: Fx(E.defend)));
        cards.allCards.Add(Card(typeof(ManaStorm), R.Common, attack: true, stats: St(S.Arcana), effects: Fx(E.attack)));
        cards.allCards.Add(Card(typeof(MarchOfTheFallen), R.Common, attack: true, effects: Fx(E.attack)));
        // Eight effects with no stats.
        cards.allCards.Add(Card(typeof(MarchOfTheFallenNew), R.Common, attack: true, effects: Fx(E.attack, E.burn, E.frost, E.expose, E.bleed, E.poison, E.shock, E.weakened)));
        // Bare call; AwakenTheMaster's masterStir field receives this card.
        cards.allCards.Add(Card(typeof(MasterStirs), R.Common));
        // Defend with heal and the "vanguard" keyword.
        cards.allCards.Add(Card(typeof(Medic), R.Common, defend: true, stats: St(S.Arcana), effects: Fx(E.defend, E.heal), keywords: Kw("vanguard")));
        cards.allCards.Add(Card(typeof(Menace), R.Common, defend: true, stats: St(S.Power), effects: Fx(E.defend, E.weakened)));
        cards.allCards.Add(Card(typeof(Mesmerize), R.Common, defend: true, stats: St(S.Arcana), effects: Fx(E.defend, E.deflect)));
        cards.allCards.Add(Card(typeof(MesmerizeCount), R.Common, stats: St(S.Arcana), effects: Fx(E.deflect)));
        cards.allCards.Add(Card(typeof(Meteor), R.Common, attack: true, effects: Fx(E.attack)));
        // Both flags: Attack, with defend first in cardEffects.
        cards.allCards.Add(Card(typeof(MindFlayNew), R.Common, attack: true, defend: true, effects: Fx(E.defend, E.heal, E.attack)));
        cards.allCards.Add(Card(typeof(Mindflay), R.Common, attack: true, defend: true, effects: Fx(E.attack, E.defend, E.heal)));
        cards.allCards.Add(Card(typeof(MistFade), R.Common, defend: true, stats: St(S.Arcana), effects: Fx(E.defend)));
        cards.allCards.Add(Card(typeof(MoltenMissle), R.Common, attack: true, stats: St(S.Power, S.Arcana), effects: Fx(E.attack)));
        cards.allCards.Add(Card(typeof(MoltenMissleGolem), R.Common, attack: true, stats: St(S.Power, S.Arcana), effects: Fx(E.attack, E.burn)));
        // Both flags and one stat.
        cards.allCards.Add(Card(typeof(MultiShot), R.Common, attack: true, defend: true, stats: St(S.Expertise), effects: Fx(E.attack, E.defend)));
        cards.allCards.Add(Card(typeof(MummyBrand), R.Common, attack: true, stats: St(S.Power, S.Arcana), effects: Fx(E.attack, E.expose)));
        cards.allCards.Add(Card(typeof(NecroticBolts), R.Common, attack: true, stats: St(S.Arcana), effects: Fx(E.attack, E.weakened)));
        cards.allCards.Add(Card(typeof(Net), R.Common, defend: true, stats: St(S.Expertise), effects: Fx(E.defend, E.weakened)));
        cards.allCards.Add(Card(typeof(NoxiousBreath), R.Common, attack: true, stats: St(S.Expertise, S.Power), effects: Fx(E.attack, E.poison)));
        cards.allCards.Add(Card(typeof(ObsidianShield), R.Common, defend: true, stats: St(S.Arcana, S.Power), effects: Fx(E.defend)));
        cards.allCards.Add(Card(typeof(OgreCrush), R.Common, attack: true, stats: St(S.Power), effects: Fx(E.attack, E.weakened)));
        cards.allCards.Add(Card(typeof(OgreParry), R.Common, defend: true, stats: St(S.Power), effects: Fx(E.defend, E.deflect)));
        // Bare call; MakeBoons fills its omenBoon field with OmenOfDeathBoon.
        cards.allCards.Add(Card(typeof(OmenOfDeath), R.Common));
        cards.allCards.Add(Card(typeof(Onguard), R.Common, defend: true, stats: St(S.Expertise, S.Power), effects: Fx(E.defend)));
        cards.allCards.Add(Card(typeof(OpticBlast), R.Common, attack: true, stats: St(S.Expertise), effects: Fx(E.attack, E.frost, E.shock)));
        cards.allCards.Add(Card(typeof(OrcRage), R.Common, defend: true, stats: St(S.Power), effects: Fx(E.defend)));
        cards.allCards.Add(Card(typeof(OrcTaunt), R.Common, defend: true, stats: St(S.Power, S.Expertise), effects: Fx(E.defend)));
        cards.allCards.Add(Card(typeof(Overpower), R.Common, attack: true, stats: St(S.Power), effects: Fx(E.attack, E.weakened)));
        cards.allCards.Add(Card(typeof(PackHunt), R.Common, attack: true, stats: St(S.Expertise), effects: Fx(E.attack, E.expose)));
        cards.allCards.Add(Card(typeof(ParasiticBite), R.Common, attack: true, stats: St(S.Power, S.Expertise), effects: Fx(E.attack, E.heal)));
        // Bare call; index 590.
        cards.allCards.Add(Card(typeof(PassageOfTime), R.Common));
        cards.allCards.Add(Card(typeof(Permafrost), R.Common, consumable: true, stats: St(S.Arcana), effects: Fx(E.frost, E.consume)));
        // Six effects, no flag: Skill.
        cards.allCards.Add(Card(typeof(Pestilence), R.Common, effects: Fx(E.burn, E.frost, E.poison, E.expose, E.bleed, E.shock)));
        cards.allCards.Add(Card(typeof(PhaseOut), R.Common));
        // cardName "Piercing Strike" replaces the type name.
        cards.allCards.Add(Card(typeof(PiercingStrike), R.Common, attack: true, stats: St(S.Power), effects: Fx(E.attack), cardName: "Piercing Strike"));
        cards.allCards.Add(Card(typeof(PincerStrike), R.Common, attack: true, stats: St(S.Power, S.Expertise), effects: Fx(E.attack)));
        // Keyword "plague"; MakeBoons gives it PlagueBoon.
        cards.allCards.Add(Card(typeof(PlagueBite), R.Common, attack: true, stats: St(S.Power), effects: Fx(E.attack), keywords: Kw("plague")));
        cards.allCards.Add(Card(typeof(PoisonBarbs), R.Common, attack: true, stats: St(S.Expertise), effects: Fx(E.attack, E.poison)));
        cards.allCards.Add(Card(typeof(PoisonBolt), R.Common, attack: true, stats: St(S.Arcana), effects: Fx(E.attack, E.poison)));
        cards.allCards.Add(Card(typeof(PoisonBreath), R.Common, attack: true, stats: St(S.Expertise), effects: Fx(E.attack, E.poison)));
        cards.allCards.Add(Card(typeof(PoisonDaggerNecro), R.Common, consumable: true, stats: St(S.Expertise), effects: Fx(E.poison, E.consume)));
        cards.allCards.Add(Card(typeof(PoisonNova), R.Common, attack: true, stats: St(S.Arcana), effects: Fx(E.attack, E.poison)));
        cards.allCards.Add(Card(typeof(PoisonedArrow), R.Common, attack: true, stats: St(S.Expertise), effects: Fx(E.attack, E.poison)));
        cards.allCards.Add(Card(typeof(PowerStrikes), R.Common, attack: true, stats: St(S.Power), effects: Fx(E.attack)));
        // Bare call; the table at the end puts TheFinale in its stormOfSteel field.
        cards.allCards.Add(Card(typeof(Preperation), R.Common));
        cards.allCards.Add(Card(typeof(PressTheAdvantage), R.Common, defend: true, effects: Fx(E.defend)));
        cards.allCards.Add(Card(typeof(QuickSlash), R.Common, attack: true, stats: St(S.Expertise, S.Power), effects: Fx(E.attack)));
        // Attack type; defend is an effect only.
        cards.allCards.Add(Card(typeof(Quickshot), R.Common, attack: true, stats: St(S.Expertise), effects: Fx(E.attack, E.defend)));
        cards.allCards.Add(Card(typeof(RainOfarrows), R.Common, attack: true, stats: St(S.Expertise), effects: Fx(E.attack)));
        // Keyword "horde" on a defend card.
        cards.allCards.Add(Card(typeof(RaisetheFallen), R.Common, defend: true, stats: St(S.Arcana), effects: Fx(E.defend), keywords: Kw("horde")));
        cards.allCards.Add(Card(typeof(Rake), R.Common, attack: true, stats: St(S.Expertise), effects: Fx(E.attack, E.bleed)));
        cards.allCards.Add(Card(typeof(Rally), R.Common, attack: true, stats: St(S.Power, S.Expertise), effects: Fx(E.attack, E.defend)));
        cards.allCards.Add(Card(typeof(RapidStrikes), R.Common, attack: true, stats: St(S.Power, S.Expertise), effects: Fx(E.attack)));
        cards.allCards.Add(Card(typeof(RatBite), R.Common, attack: true, stats: St(S.Power), effects: Fx(E.attack)));
        // Three effects with no stats.
        cards.allCards.Add(Card(typeof(ReaperOFSouls), R.Common, defend: true, effects: Fx(E.defend, E.regen, E.cleanse)));
        cards.allCards.Add(Card(typeof(RedHaze), R.Common, defend: true, stats: St(S.Power), effects: Fx(E.defend)));
        cards.allCards.Add(Card(typeof(ReflectiveBarrier), R.Common, defend: true, stats: St(S.Arcana, S.Expertise), effects: Fx(E.defend, E.deflect)));
        cards.allCards.Add(Card(typeof(Regrowth), R.Common, consumable: true, stats: St(S.Arcana), effects: Fx(E.heal, E.consume)));
        cards.allCards.Add(Card(typeof(Rend), R.Common, attack: true, stats: St(S.Power), effects: Fx(E.attack, E.bleed)));
        // Bare call; index 619.
        cards.allCards.Add(Card(typeof(ReturnToDust), R.Common));
        cards.allCards.Add(Card(typeof(SacrificialDagger), R.Common, attack: true, stats: St(S.Power, S.Expertise), effects: Fx(E.attack, E.poison)));
        cards.allCards.Add(Card(typeof(SacrificialStab), R.Common, attack: true, stats: St(S.Expertise), effects: Fx(E.attack)));
        cards.allCards.Add(Card(typeof(Sap), R.Common, attack: true, stats: St(S.Power), effects: Fx(E.attack)));
        // Attack only; defend and frost are listed effects.
        cards.allCards.Add(Card(typeof(Saturation), R.Common, attack: true, stats: St(S.Arcana, S.Expertise), effects: Fx(E.attack, E.defend, E.frost)));
        cards.allCards.Add(Card(typeof(Savage), R.Common, attack: true, stats: St(S.Power, S.Expertise), effects: Fx(E.attack, E.bleed)));
        // Bare call; index 625.
        cards.allCards.Add(Card(typeof(Scurry), R.Common));
        cards.allCards.Add(Card(typeof(SearingSlash), R.Common, attack: true, stats: St(S.Arcana, S.Power), effects: Fx(E.attack, E.burn)));
        cards.allCards.Add(Card(typeof(SerratedHatchet), R.Common, attack: true, stats: St(S.Expertise, S.Power), effects: Fx(E.attack, E.bleed)));
        cards.allCards.Add(Card(typeof(ShadowScales), R.Common, defend: true, stats: St(S.Arcana, S.Power), effects: Fx(E.defend, E.reinforce)));
        cards.allCards.Add(Card(typeof(ShatteringStrike), R.Common, attack: true, stats: St(S.Power), effects: Fx(E.attack)));
        cards.allCards.Add(Card(typeof(ShieldBash), R.Common, attack: true, stats: St(S.Power, S.Expertise), effects: Fx(E.attack, E.defend)));
        cards.allCards.Add(Card(typeof(ShieldOFDarkness), R.Common, defend: true, stats: St(S.Arcana), effects: Fx(E.defend, E.regen)));
        cards.allCards.Add(Card(typeof(ShockingHammer), R.Common, attack: true, stats: St(S.Power), effects: Fx(E.attack, E.shock)));
        cards.allCards.Add(Card(typeof(ShockingStrike), R.Common, attack: true, stats: St(S.Power), effects: Fx(E.attack, E.shock)));
        cards.allCards.Add(Card(typeof(ShotOnTheRun), R.Common, attack: true, stats: St(S.Expertise), effects: Fx(E.attack, E.defend)));
        cards.allCards.Add(Card(typeof(Shriek), R.Common, attack: true, stats: St(S.Arcana, S.Expertise), effects: Fx(E.attack, E.shock)));
        cards.allCards.Add(Card(typeof(ShroudOfDarkness), R.Common, defend: true, stats: St(S.Expertise), effects: Fx(E.defend)));
        cards.allCards.Add(Card(typeof(SiphonSoul), R.Common, attack: true, stats: St(S.Arcana), effects: Fx(E.attack, E.heal)));
        cards.allCards.Add(Card(typeof(SiphonTouch), R.Common, attack: true, stats: St(S.Arcana), effects: Fx(E.attack, E.weakened)));
        cards.allCards.Add(Card(typeof(SlowTime), R.Common, defend: true, stats: St(S.Expertise), effects: Fx(E.defend)));
        cards.allCards.Add(Card(typeof(SmokeAndMirrors), R.Common, defend: true, stats: St(S.Arcana, S.Expertise), effects: Fx(E.defend, E.deflect)));
        cards.allCards.Add(Card(typeof(SmokeBomb), R.Common, defend: true, stats: St(S.Expertise), effects: Fx(E.defend, E.evasive)));
        cards.allCards.Add(Card(typeof(Soulstream), R.Common, attack: true, stats: St(S.Arcana), effects: Fx(E.attack, E.heal)));
        cards.allCards.Add(Card(typeof(SpecialDelivery), R.Common, attack: true, stats: St(S.Expertise, S.Power), effects: Fx(E.attack, E.burn)));
        cards.allCards.Add(Card(typeof(SpectralFetters), R.Common, attack: true, stats: St(S.Expertise), effects: Fx(E.attack)));
        cards.allCards.Add(Card(typeof(SpikedCarapace), R.Common, defend: true, stats: St(S.Expertise, S.Power), effects: Fx(E.defend)));
        cards.allCards.Add(Card(typeof(SpinningBlades), R.Common, attack: true, stats: St(S.Power, S.Expertise), effects: Fx(E.attack)));
        // Only defend is set, so cardType is Defend even though attack is the first effect.
        cards.allCards.Add(Card(typeof(SpreadingPlague), R.Common, defend: true, stats: St(S.Expertise), effects: Fx(E.attack, E.defend)));
        cards.allCards.Add(Card(typeof(StandFast), R.Common, defend: true, stats: St(S.Power), effects: Fx(E.defend)));
        cards.allCards.Add(Card(typeof(StaticPulse), R.Common, consumable: true, stats: St(S.Arcana), effects: Fx(E.shock, E.consume)));
        cards.allCards.Add(Card(typeof(StealEssence), R.Common, attack: true, stats: St(S.Arcana), effects: Fx(E.attack, E.leech)));
        // Attack with Expertise then Arcana; index 651.
        cards.allCards.Add(Card(typeof(StickyLick), R.Common, attack: true, stats: St(S.Expertise, S.Arcana), effects: Fx(E.attack)));
        cards.allCards.Add(Card(typeof(StoneWall), R.Common, defend: true, stats: St(S.Power), effects: Fx(E.defend)));
        cards.allCards.Add(Card(typeof(Stormcall), R.Common, stats: St(S.Arcana), effects: Fx(E.shock)));
        cards.allCards.Add(Card(typeof(StrafingRun), R.Common, attack: true, stats: St(S.Power, S.Arcana), effects: Fx(E.attack, E.burn)));
        cards.allCards.Add(Card(typeof(Stranglethorn), R.Common, attack: true, stats: St(S.Power), effects: Fx(E.attack, E.weakened)));
        cards.allCards.Add(Card(typeof(StrikeTheFlank), R.Common, attack: true, stats: St(S.Expertise), effects: Fx(E.attack, E.expose)));
        cards.allCards.Add(Card(typeof(Submerged), R.Common, defend: true, stats: St(S.Power), effects: Fx(E.defend)));
        cards.allCards.Add(Card(typeof(SummonSwarm), R.Common, attack: true, stats: St(S.Arcana), effects: Fx(E.attack, E.heal)));
        cards.allCards.Add(Card(typeof(Swarm), R.Common, attack: true, stats: St(S.Power, S.Expertise), effects: Fx(E.attack)));
        cards.allCards.Add(Card(typeof(Swipe), R.Common, attack: true, stats: St(S.Expertise), effects: Fx(E.attack, E.bleed)));
        cards.allCards.Add(Card(typeof(SwordOfTheking), R.Common, attack: true, stats: St(S.Power), effects: Fx(E.attack)));
        cards.allCards.Add(Card(typeof(TailWhip), R.Common, attack: true, stats: St(S.Power), effects: Fx(E.attack)));
        cards.allCards.Add(Card(typeof(TakeAim), R.Common, defend: true, stats: St(S.Expertise), effects: Fx(E.defend)));
        cards.allCards.Add(Card(typeof(TakeCover), R.Common, defend: true, stats: St(S.Expertise), effects: Fx(E.defend, E.bolster)));
        cards.allCards.Add(Card(typeof(TakeFlight), R.Common, defend: true, consumable: true, stats: St(S.Expertise), effects: Fx(E.defend, E.evasive, E.consume)));
        cards.allCards.Add(Card(typeof(Tenderize), R.Common, attack: true, stats: St(S.Power), effects: Fx(E.attack)));
        // Keyword "horde" on an attack card.
        cards.allCards.Add(Card(typeof(TheFleshIsWeak), R.Common, attack: true, stats: St(S.Power), effects: Fx(E.attack), keywords: Kw("horde")));
        // All three stats, Arcana first.
        cards.allCards.Add(Card(typeof(TheKingsFury), R.Common, defend: true, stats: St(S.Arcana, S.Power, S.Expertise), effects: Fx(E.defend, E.strengthen)));
        cards.allCards.Add(Card(typeof(ThrowBoulder), R.Common, attack: true, stats: St(S.Power), effects: Fx(E.attack)));
        // Bare call; index 670.
        cards.allCards.Add(Card(typeof(ThrowBoulderMiss), R.Common));
        cards.allCards.Add(Card(typeof(TidalWave), R.Common, attack: true, defend: true, stats: St(S.Arcana), effects: Fx(E.attack, E.defend)));
        cards.allCards.Add(Card(typeof(ToothAndClaw), R.Common, attack: true, stats: St(S.Power, S.Expertise), effects: Fx(E.attack)));
        cards.allCards.Add(Card(typeof(TotemicWards), R.Common, defend: true, stats: St(S.Arcana), effects: Fx(E.defend)));
        // Seven effects, no flag: Skill.
        cards.allCards.Add(Card(typeof(TouchOfCorruption), R.Common, stats: St(S.Arcana), effects: Fx(E.heal, E.bleed, E.expose, E.frost, E.burn, E.shock, E.weakened)));
        cards.allCards.Add(Card(typeof(TouchOfDecay), R.Common, attack: true, stats: St(S.Power, S.Arcana), effects: Fx(E.attack, E.poison)));
        cards.allCards.Add(Card(typeof(TouchOfNature), R.Common, attack: true, stats: St(S.Arcana, S.Power), effects: Fx(E.attack)));
        cards.allCards.Add(Card(typeof(ToxicFeast), R.Common, stats: St(S.Expertise), effects: Fx(E.heal, E.poison)));
        cards.allCards.Add(Card(typeof(ToxicIchor), R.Common, consumable: true, stats: St(S.Arcana), effects: Fx(E.poison, E.consume)));
        cards.allCards.Add(Card(typeof(ToxicWards), R.Common, defend: true, stats: St(S.Arcana, S.Expertise), effects: Fx(E.defend, E.poison)));
        cards.allCards.Add(Card(typeof(Trample), R.Common, attack: true, stats: St(S.Expertise, S.Power), effects: Fx(E.attack)));
        cards.allCards.Add(Card(typeof(TreeSmash), R.Common, attack: true, stats: St(S.Power), effects: Fx(E.attack)));
        cards.allCards.Add(Card(typeof(TripleCut), R.Common, attack: true, stats: St(S.Expertise), effects: Fx(E.attack)));
        cards.allCards.Add(Card(typeof(TrollMight), R.Common, defend: true, stats: St(S.Power), effects: Fx(E.heal, E.defend)));
        cards.allCards.Add(Card(typeof(Typhoon), R.Common, attack: true, defend: true, stats: St(S.Arcana), effects: Fx(E.attack, E.defend)));
        // Both flags: Attack.
        cards.allCards.Add(Card(typeof(Unbreakable), R.Common, attack: true, defend: true, stats: St(S.Power), effects: Fx(E.attack, E.defend)));
        cards.allCards.Add(Card(typeof(UndertakerStriker), R.Common, attack: true, stats: St(S.Expertise), effects: Fx(E.attack)));
        // Bare call; index 687.
        cards.allCards.Add(Card(typeof(UnfetteredAssault), R.Common));
        cards.allCards.Add(Card(typeof(UnhollyRally), R.Common, defend: true, stats: St(S.Power), effects: Fx(E.defend, E.cleanse)));
        cards.allCards.Add(Card(typeof(UnholyResilience), R.Common, defend: true, stats: St(S.Power, S.Arcana), effects: Fx(E.defend, E.heal)));
        // Consumable with no stats.
        cards.allCards.Add(Card(typeof(UnknownPresnce), R.Common, consumable: true, effects: Fx(E.consume)));
        cards.allCards.Add(Card(typeof(UnstablePrototype), R.Common, defend: true, stats: St(S.Arcana), effects: Fx(E.defend)));
        cards.allCards.Add(Card(typeof(VampiricBite), R.Common, attack: true, stats: St(S.Expertise), effects: Fx(E.attack, E.heal)));
        cards.allCards.Add(Card(typeof(VenomSpit), R.Common, attack: true, stats: St(S.Expertise), effects: Fx(E.attack, E.poison)));
        cards.allCards.Add(Card(typeof(VenomousBite), R.Common, attack: true, stats: St(S.Arcana, S.Expertise), effects: Fx(E.attack, E.poison)));
        cards.allCards.Add(Card(typeof(VenomousBiteLizard), R.Common, attack: true, stats: St(S.Power, S.Expertise), effects: Fx(E.attack, E.poison)));
        cards.allCards.Add(Card(typeof(VenomousBitePhase), R.Common, attack: true, stats: St(S.Arcana, S.Expertise), effects: Fx(E.attack, E.poison)));
        cards.allCards.Add(Card(typeof(ViciousBite), R.Common, attack: true, stats: St(S.Power), effects: Fx(E.attack, E.heal)));
        cards.allCards.Add(Card(typeof(ViciousBiteWerewolf), R.Common, attack: true, stats: St(S.Power), effects: Fx(E.attack, E.heal)));
        cards.allCards.Add(Card(typeof(ViciousThrust), R.Common, attack: true, stats: St(S.Expertise, S.Power), effects: Fx(E.attack)));
        cards.allCards.Add(Card(typeof(Viletoxin), R.Common, stats: St(S.Expertise), effects: Fx(E.poison)));
        // Keyword "plague"; MakeBoons gives its plagueBoon field PlagueBoon.
        cards.allCards.Add(Card(typeof(ViolentStrain), R.Common, defend: true, stats: St(S.Expertise), effects: Fx(E.defend), keywords: Kw("plague")));
        cards.allCards.Add(Card(typeof(Voodoo), R.Common, defend: true, stats: St(S.Arcana), effects: Fx(E.defend)));
        cards.allCards.Add(Card(typeof(WallOfBones), R.Common, defend: true, stats: St(S.Arcana), effects: Fx(E.defend, E.fortify)));
        cards.allCards.Add(Card(typeof(WallOfFlameGolem), R.Common, defend: true, stats: St(S.Arcana, S.Power), effects: Fx(E.defend, E.burn)));
        // Bare call; index 705.
        cards.allCards.Add(Card(typeof(WanderingBear), R.Common));
        cards.allCards.Add(Card(typeof(WaterGun), R.Common, attack: true, stats: St(S.Expertise), effects: Fx(E.attack)));
        cards.allCards.Add(Card(typeof(WeakeningBite), R.Common, attack: true, stats: St(S.Expertise, S.Arcana), effects: Fx(E.attack, E.weakened)));
        cards.allCards.Add(Card(typeof(WeakeningPoison), R.Common, attack: true, stats: St(S.Expertise, S.Power), effects: Fx(E.attack, E.weakened)));
        cards.allCards.Add(Card(typeof(WebSpit), R.Common, defend: true, stats: St(S.Expertise), effects: Fx(E.defend)));
        cards.allCards.Add(Card(typeof(WebspitLord), R.Common, defend: true, stats: St(S.Expertise), effects: Fx(E.defend)));
        cards.allCards.Add(Card(typeof(WebspitPhase), R.Common, defend: true, stats: St(S.Expertise), effects: Fx(E.defend)));
        cards.allCards.Add(Card(typeof(WitheringCurse), R.Common, attack: true, stats: St(S.Arcana), effects: Fx(E.attack, E.weakened)));
        // Three effects: defend, cleanse, fortify.
        cards.allCards.Add(Card(typeof(WithstandPain), R.Common, defend: true, stats: St(S.Power), effects: Fx(E.defend, E.cleanse, E.fortify)));
        cards.allCards.Add(Card(typeof(WreathofFlames), R.Common, attack: true, defend: true, stats: St(S.Power, S.Arcana), effects: Fx(E.attack, E.defend, E.burn)));
        cards.allCards.Add(Card(typeof(WyrmGlare), R.Common, effects: Fx(E.expose)));
        cards.allCards.Add(Card(typeof(carapaceParasite), R.Common, defend: true, stats: St(S.Power), effects: Fx(E.defend)));
        cards.allCards.Add(Card(typeof(combatFrenzy), R.Common, defend: true, stats: St(S.Power), effects: Fx(E.heal, E.defend)));
        cards.allCards.Add(Card(typeof(commandTheLegion), R.Common, attack: true, stats: St(S.Expertise), effects: Fx(E.attack)));
        cards.allCards.Add(Card(typeof(ferociousClaw), R.Common, attack: true, stats: St(S.Expertise, S.Power), effects: Fx(E.attack, E.bleed)));
        // The last card, index 720, so cards.allCards holds 721 entries.
        cards.allCards.Add(Card(typeof(ghostWard), R.Common, defend: true, stats: St(S.Arcana), effects: Fx(E.defend, E.fortify)));
        // Potions.
        Pool(potions, Potion(typeof(AlchemistFire), R.Common, consumable: true, stats: St(S.Expertise), effects: Fx(E.burn, E.consume)));
        // Potions continue at potions allCards index 14.
        Pool(potions, Potion(typeof(Antitoxin), R.Common, consumable: true, effects: Fx(E.cleanse, E.consume)));
        Pool(potions, Potion(typeof(ChillbanePotion), R.Common, consumable: true, effects: Fx(E.cleanse, E.consume)));
        // oneShot with no effects listed.
        Pool(potions, Potion(typeof(DivineNEctar), R.Common, oneShot: true));
        Pool(potions, Potion(typeof(ElixirOfChampions), R.Common, oneShot: true));
        Pool(potions, Potion(typeof(ElixirOfExpertise), R.Common, oneShot: true));
        Pool(potions, Potion(typeof(ElixirOfMight), R.Common, oneShot: true));
        Pool(potions, Potion(typeof(ElixirOfSorcery), R.Common, oneShot: true));
        Pool(potions, Potion(typeof(EnhancedRegenPotion), R.Common, consumable: true, effects: Fx(E.heal, E.regen, E.consume)));
        // oneShot with heal listed.
        Pool(potions, Potion(typeof(FireFlask), R.Common, oneShot: true, effects: Fx(E.heal)));
        Pool(potions, Potion(typeof(FirebanePotion), R.Common, consumable: true, effects: Fx(E.cleanse, E.consume)));
        Pool(potions, Potion(typeof(FutureForeseen), R.Common, oneShot: true));
        Pool(potions, Potion(typeof(GreaterHealing), R.Common, consumable: true, effects: Fx(E.heal, E.consume)));
        Pool(potions, Potion(typeof(GreaterWeaknessPotion), R.Common, consumable: true, effects: Fx(E.weakened, E.consume)));
        Pool(potions, Potion(typeof(HealingPotion), R.Common, consumable: true, effects: Fx(E.heal, E.consume)));
        Pool(potions, Potion(typeof(IronskinPotion), R.Common, consumable: true, effects: Fx(E.reinforce, E.consume)));
        Pool(potions, Potion(typeof(LastBreathPoison), R.Common, consumable: true, stats: St(S.Expertise), effects: Fx(E.poison, E.consume)));
        Pool(potions, Potion(typeof(ModeratePotion), R.Common, consumable: true, effects: Fx(E.heal, E.consume)));
        Pool(potions, Potion(typeof(Poison), R.Common, consumable: true, stats: St(S.Expertise), effects: Fx(E.poison, E.consume)));
        Pool(potions, Potion(typeof(RegenPotion), R.Common, consumable: true, effects: Fx(E.heal, E.regen, E.consume)));
        // Arcana stat with regen, cleanse, consume.
        Pool(potions, Potion(typeof(RestorativeDrought), R.Common, consumable: true, stats: St(S.Arcana), effects: Fx(E.regen, E.cleanse, E.consume)));
        Pool(potions, Potion(typeof(ShockbanePotion), R.Common, consumable: true, effects: Fx(E.cleanse, E.consume)));
        Pool(potions, Potion(typeof(Shufflepotion), R.Common, consumable: true, effects: Fx(E.consume)));
        Pool(potions, Potion(typeof(TaintedBlood), R.Common, consumable: true, stats: St(S.Expertise), effects: Fx(E.poison, E.consume)));
        Pool(potions, Potion(typeof(UnknownPotion), R.Common, consumable: true, effects: Fx(E.consume)));
        Pool(potions, Potion(typeof(UnstableConcoction), R.Common, consumable: true, effects: Fx(E.strengthen, E.consume)));
        Pool(potions, Potion(typeof(ViciousPoison), R.Common, consumable: true, stats: St(S.Expertise), effects: Fx(E.poison, E.consume)));
        // attack reaches isAttack, but Potion's type argument keeps cardType Potion.
        Pool(potions, Potion(typeof(VolatileMixture), R.Common, attack: true, consumable: true, stats: St(S.Arcana), effects: Fx(E.attack, E.burn, E.consume)));
        // Index 41, the last potion; common potions now number 33.
        Pool(potions, Potion(typeof(WeaknessPotion), R.Common, consumable: true, effects: Fx(E.weakened, E.consume)));

        // What the card scripts hand out or look up: the game's own cards.
        foreach ((string card, string field, string value) in new[]
        {
            ("Anoffering", "awakenCard", "AwakenTheMaster"), ("AwakenTheMaster", "masterStir", "MasterStirs"),
            ("BombCluster", "bomb", "BombClusterBomb"), ("BombsAway", "bombCard", "Bomb"),
            ("DrawPower", "energyBank", "EnergyArc"), ("FrozenMultishot", "iceshot", "IceShot"),
            ("Horde", "horde", "Horde"), ("MultiSlash", "consumedMultiSlash", "MultiSlashConsume"),
            ("MultiSlashConsume", "consumedMultiSlash", "MultiSlashConsume"), ("Pelt", "consumePelt", "Pelt"),
            ("Preperation", "stormOfSteel", "TheFinale"), ("ReverberatingStrike", "reverb", "ReverberatingStrike"),
            ("LostCrit", "cardToUse", "LostCrit"), ("LostDefense", "cardToUse", "LostDefense"),
            ("LostFirstStrike", "cardToUse", "LostFirstStrike"), ("LostFortify", "cardToUse", "LostFortify"),
            ("LostRegen", "cardToUse", "LostRegen")
        })
        {
            // Each row names a card, a field on its effect script and the card to put there;
            // CardNamed runs for both names. Pelt, ReverberatingStrike, Horde and the Lost cards
            // point at themselves.
            SetData(CardNamed(card).cardEffectObject, field, CardNamed(value));
        }

        // params collects the arguments into an array that is returned as it is, so St(S.Power,
        // S.Arcana) is a two-entry array.
        static S[] St(params S[] s) => s;
        // Same for effects: Fx(E.attack, E.consume) is a two-entry array.
        static E[] Fx(params E[] e) => e;
        // Same for keyword strings.
        static string[] Kw(params string[] k) => k;

        //One card asset; its name and cardName are the script's class name.
        CardScriptableObject Card(Type script, R rarity, int cost = 1, bool attack = false, bool defend = false,
            bool consumable = false, bool oneShot = false, S[] stats = null, E[] effects = null, string[] keywords = null,
            string cardName = null, CardType? type = null)
        {
            // cardName wins when given: Card(typeof(ShieldsUp), ..., cardName: "Shields Up") names
            // everything "Shields Up"; otherwise the class name, such as "PreciseStrike".
            string name = cardName ?? script.Name;
            // The one name goes to Asset, Art and Prefab alike.
            CardScriptableObject c = Asset<CardScriptableObject>(name);
            c.cardName = name;
            c.cardRarity = rarity;
            // Cost 1 unless passed; Potion passes 0 and so does LoadedDeckCard.
            c.cardCost = cost;
            c.isAttack = attack;
            c.isDefend = defend;
            c.isConsumable = consumable;
            c.isOneShot = oneShot;
            // type wins when given, as Potion does; else attack beats defend, which beats Skill.
            // ThePact with both flags gets Attack, Bamboozle with defend alone gets Defend, Filch
            // with neither gets Skill.
            c.cardType = type ?? (attack ? CardType.Attack : defend ? CardType.Defend : CardType.Skill);
            // A new list each call, so no two cards share statsUsed.
            c.statsUsed = new List<StatsUsed>();
            // Each stat becomes its own StatsUsed with only statModified set, in the order given;
            // a null stats gives an empty list.
            foreach (S s in stats ?? new S[0])
            {
                c.statsUsed.Add(new StatsUsed { statModified = s });
            }
            // The effects are copied into a new list; null gives an empty one.
            c.cardEffects = new List<E>(effects ?? new E[0]);
            // Keywords likewise, such as Potion's "potion".
            c.cardKeywords = new List<string>(keywords ?? new string[0]);
            // UnityEngine.Sprite is spelled out because Cards.cs has no UnityEngine using.
            c.cardImage = Art<UnityEngine.Sprite>(name);
            // Prefab gets the name and the script type, the same pair Boon passes for boons.
            c.cardEffectObject = Prefab(name, script);
            // Cards that stay on as a lasting effect show it in their own box.
            AddEffectBox(c.cardEffectObject);
            return c;
        }

        // Wraps Card: cost 0, keyword "potion" and CardType.Potion every time; it has no defend or
        // cardName parameter, so a potion never sets isDefend and keeps its class name.
        CardScriptableObject Potion(Type script, R rarity, bool attack = false, bool consumable = false, bool oneShot = false,
            S[] stats = null, E[] effects = null)
        {
            // The type argument overrides the Attack that the attack flag would otherwise give.
            return Card(script, rarity, cost: 0, attack: attack, consumable: consumable, oneShot: oneShot, stats: stats,
                effects: effects, keywords: Kw("potion"), type: CardType.Potion);
        }

        //An unlocked card: into the pool of its rarity and allCards.
        static void Pool(CardDatabase db, CardScriptableObject c)
        {
            // Reads the cardRarity that Card just set, so the pool always matches the rarity on
            // the asset.
            switch (c.cardRarity)
            {
                case R.Common: db.commonCards.Add(c); break;
                case R.Uncommon: db.uncommonCards.Add(c); break;
                case R.Rare: db.rareCards.Add(c); break;
                // UltraRare lands here, and so would Curse or any other value, since there is no
                // separate branch.
                default: db.ultraRarecards.Add(c); break;
            }
            // Every pooled card also joins allCards after its pool, at the next index.
            db.allCards.Add(c);
        }

        // Skips the rarity switch, so a locked card's rarity only shows on the card itself.
        static void Lock(CardDatabase db, CardScriptableObject c)
        {
            // CardManager never reads lockedCards, so these cards are never drawn.
            db.lockedCards.Add(c);
            db.allCards.Add(c);
        }
    }
}
