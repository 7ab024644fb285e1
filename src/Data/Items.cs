/*
 * Builds a new ItemDatabase holding one EquipmentScriptableObject per equipment script, and
 * provides the reflection helpers the data files use to point prefab fields at specific assets.
 * MakeItems creates each asset through its local Item, which pairs a blank-art asset with a wired
 * prefab of the script. It then files the asset with Pool (rarity list, slot list and allItems) or
 * with Lock (lockedItems and allItems). Once every item exists, it passes the Ares prefab to
 * AddEffectBox and gives the deck-adding items their cards, finding each item by its readable
 * name. It reads cards, so it must run after MakeCards, which is the order Build uses. SetData and
 * SetAll write public fields, found by reflection, on every MonoBehaviour of a prefab.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using E = CardEffectTypes;
using R = CardRarity;
using S = EquipmentSlot;

/// <summary>
/// An item asset for every equipment script. The first item of each slot list is the classes'
/// starting gear. The order of allItems is fixed: saves store the
/// owned flags by position.
/// </summary>
public partial class GameData
{
    /// <summary>
    /// Runs once per Build, after MakeCards and MakeBoons have filled their databases. It writes
    /// only to the items field and to the prefabs it creates.
    /// </summary>
    void MakeItems()
    {
        // A fresh database asset each time, so lists from an earlier Build are never reused. The
        // thirteen lists below all start empty, and Pool or Lock is the only thing that fills
        // them.
        items = Asset<ItemDatabase>("ItemDatabase");
        // The four rarity lists hold unlocked items only. Pool's switch decides which list an item
        // joins, from its equipmentRarity.
        items.commonEquipment = new List<EquipmentScriptableObject>();
        items.uncommonEquipment = new List<EquipmentScriptableObject>();
        items.rareEquipment = new List<EquipmentScriptableObject>();
        items.ultraRareEquipment = new List<EquipmentScriptableObject>();
        // The seven slot lists also hold unlocked items only. Pool's second switch fills them from
        // equipmentSlot.
        items.headDatabase = new List<EquipmentScriptableObject>();
        items.offHandDatabase = new List<EquipmentScriptableObject>();
        items.mainHandDatabase = new List<EquipmentScriptableObject>();
        items.chestDatabase = new List<EquipmentScriptableObject>();
        items.ringDatabase = new List<EquipmentScriptableObject>();
        items.neckDatabase = new List<EquipmentScriptableObject>();
        items.artifactDatabase = new List<EquipmentScriptableObject>();
        // Items that Lock files go here and into allItems, but never into a rarity or slot list.
        items.lockedItems = new List<EquipmentScriptableObject>();
        // Every item, pooled or locked, in the order the Pool and Lock calls run. Moving a call
        // earlier or later shifts the index of every item after it.
        items.allItems = new List<EquipmentScriptableObject>();

        // Head. TraineeHat first: starting gear.
        Pool(Item(typeof(TraineeHat), S.Head, R.Common, "Trainee Hat", "No effect"));
        // A pooled item's place in its slot list follows call order as well. The unnumbered call
        // just above each group stays first in its slot.
        Pool(Item(typeof(WornHelmet), S.Head, R.Common, "Worn Helmet", "No effect"));
        Pool(Item(typeof(HunterHelmet), S.Head, R.Common, "Hunter Helmet", "No effect"));
        Pool(Item(typeof(FootpadHelm), S.Head, R.Common, "Footpad Helm", "+1 hand size"));
        Pool(Item(typeof(HelmOfArcana), S.Head, R.Common, "Helm Of Arcana", "+1 arcana"));
        Pool(Item(typeof(MagicianHat), S.Head, R.Uncommon, "Magician Hat", "+1 energy"));
        Pool(Item(typeof(WarlordHelm), S.Head, R.Rare, "Warlord Helm", "+1 power, arcana and expertise"));
        // UltraRare has no case of its own in Pool, so this item lands in ultraRareEquipment
        // through the default branch.
        Pool(Item(typeof(ElderMageHat), S.Head, R.UltraRare, "Elder Mage Hat", "+2 energy and +2 hand size"));

        // Chest. TraineeRobe first: starting gear.
        Pool(Item(typeof(TraineeRobe), S.Chest, R.Common, "Trainee Robe", "No effect"));
        Pool(Item(typeof(WornArmor), S.Chest, R.Common, "Worn Armor", "No effect"));
        Pool(Item(typeof(ThiefsArmor), S.Chest, R.Common, "Thiefs Armor", "No effect"));
        Pool(Item(typeof(PaddedArmor), S.Chest, R.Common, "Padded Armor", "+1 expertise"));
        Pool(Item(typeof(BattlePlate), S.Chest, R.Common, "Battle Plate", "+1 power"));
        Pool(Item(typeof(RobeOfArcana), S.Chest, R.Common, "Robe Of Arcana", "+1 arcana"));
        Pool(Item(typeof(TatteredVestments), S.Chest, R.Common, "Tattered Vestments", "+1 hand size"));
        Pool(Item(typeof(NobleTunic), S.Chest, R.Uncommon, "Noble Tunic", "+20% discount in cities"));
        Pool(Item(typeof(RobeOfEnergy), S.Chest, R.Uncommon, "Robe Of Energy", "+1 arcana and +1 energy"));
        Pool(Item(typeof(AssassinCloack), S.Chest, R.Uncommon, "Assassin Cloack", "+2 hand size and +1 expertise"));
        Pool(Item(typeof(BlueDragonHide), S.Chest, R.Rare, "Blue Dragon Hide", "+10% damage mitigation"));
        Pool(Item(typeof(ResilientJerkin), S.Chest, R.Rare, "Resilient Jerkin", "+25% damage mitigation"));
        Pool(Item(typeof(ArchMageCloack), S.Chest, R.Rare, "Arch Mage Cloack", "+1 hand size and +1 energy"));
        Pool(Item(typeof(LaurelCloack), S.Chest, R.UltraRare, "Laurel Cloack", "+2 power, arcana and expertise"));
        // The description string is display text only. The stat changes it lists come from the
        // CuriuassOfEnergy script on the prefab, not from this data.
        Pool(Item(typeof(CuriuassOfEnergy), S.Chest, R.UltraRare, "Curiuass Of Energy", "+3 hand size and +3 energy; -1 power, arcana and expertise"));

        // Main hand. SwordOfPower first: starting gear.
        Pool(Item(typeof(SwordOfPower), S.MainHand, R.Common, "Sword Of Power", "+1 power"));
        Pool(Item(typeof(DaggerOfExpertise), S.MainHand, R.Common, "Dagger Of Expertise", "+1 expertise"));
        Pool(Item(typeof(StaffOfArcana), S.MainHand, R.Common, "Staff Of Arcana", "+1 arcana"));
        // The prefab is named after the script type (SworDOfTheHero), while the asset and
        // equipmentName use the readable name. Lookups by name later in MakeItems match the
        // readable one.
        Pool(Item(typeof(SworDOfTheHero), S.MainHand, R.Rare, "Sword Of The Hero", "+1 power, arcana and expertise"));
        Pool(Item(typeof(RavenheadStaff), S.MainHand, R.Rare, "Ravenhead Staff", "+1 arcana, +1 hand size and +1 energy"));

        // Off hand: the one shield in the build, starting gear.
        Pool(Item(typeof(ShieldOfStrength), S.OffHand, R.Common, "Shield Of Strength", "+1 power"));

        // Neck. CommonerChain first: starting gear.
        Pool(Item(typeof(CommonerChain), S.Neck, R.Common, "Commoner Chain", "+10% discount in cities"));
        Pool(Item(typeof(NecklaceOfArcana), S.Neck, R.Common, "Necklace Of Arcana", "+1 arcana"));
        Pool(Item(typeof(NecklaceOfPower), S.Neck, R.Common, "Necklace Of Power", "+1 power"));
        Pool(Item(typeof(NecklaceofExpertise), S.Neck, R.Common, "Necklace of Expertise", "+1 expertise"));
        Pool(Item(typeof(LuckyAmulet), S.Neck, R.Common, "Lucky Amulet", "+1 luck"));
        Pool(Item(typeof(AgateNecklace), S.Neck, R.Uncommon, "Agate Necklace", "+2 expertise"));
        Pool(Item(typeof(CoralNecklace), S.Neck, R.Uncommon, "Coral Necklace", "+2 power"));
        Pool(Item(typeof(LapisNecklace), S.Neck, R.Uncommon, "Lapis Necklace", "+2 arcana"));
        Pool(Item(typeof(AmethystNecklace), S.Neck, R.Uncommon, "Amethyst Necklace", "+1 power and +1 arcana"));
        Pool(Item(typeof(TurquoiseNecklace), S.Neck, R.Uncommon, "Turquoise Necklace", "+1 expertise and +1 arcana"));
        Pool(Item(typeof(GoldPendant), S.Neck, R.Uncommon, "Gold Pendant", "+1 expertise and +1 power"));
        Pool(Item(typeof(OddNecklace), S.Neck, R.Rare, "Odd Necklace", "+1 power, arcana and expertise"));
        // With no E values passed, this item's cardEffects is an empty list, not null.
        Pool(Item(typeof(AmuletOfScrying), S.Neck, R.Rare, "Amulet Of Scrying", "Shows your next boss while worn"));

        // Ring. RingOfGoodFortune first: starting gear.
        Pool(Item(typeof(RingOfGoodFortune), S.Ring, R.Common, "Ring Of Good Fortune", "+1 luck"));
        Pool(Item(typeof(ArcanistRing), S.Ring, R.Common, "Arcanist Ring", "+1 arcana"));
        Pool(Item(typeof(HuntersRing), S.Ring, R.Common, "Hunters Ring", "+1 expertise"));
        Pool(Item(typeof(RingOfStrength), S.Ring, R.Common, "Ring Of Strength", "+1 power"));
        Pool(Item(typeof(TradeRing), S.Ring, R.Common, "Trade Ring", "+10% discount in cities"));
        Pool(Item(typeof(AgateRing), S.Ring, R.Uncommon, "Agate Ring", "+2 expertise"));
        Pool(Item(typeof(CoralRing), S.Ring, R.Uncommon, "Coral Ring", "+2 power"));
        Pool(Item(typeof(Lapisring), S.Ring, R.Uncommon, "Lapis ring", "+2 arcana"));
        Pool(Item(typeof(Amberring), S.Ring, R.Uncommon, "Amber ring", "+1 power and +1 expertise"));
        Pool(Item(typeof(AmethystRing), S.Ring, R.Uncommon, "Amethyst Ring", "+1 arcana and +1 power"));
        Pool(Item(typeof(turquoiseRing), S.Ring, R.Uncommon, "turquoise Ring", "+1 arcana and +1 expertise"));
        Pool(Item(typeof(EnergyRing), S.Ring, R.Rare, "Energy Ring", "+2 energy"));
        Pool(Item(typeof(FortunateRing), S.Ring, R.Rare, "Fortunate Ring", "+3 luck"));
        Pool(Item(typeof(TrinityRing), S.Ring, R.Rare, "Trinity Ring", "+3 hand size"));
        // A Rare ring, so Pool adds it to rareEquipment, ringDatabase and allItems.
        Pool(Item(typeof(RoyalRing), S.Ring, R.Rare, "Royal Ring", "Discount at the inn"));
        Pool(Item(typeof(OddRing), S.Ring, R.UltraRare, "Odd Ring", "+2 power, arcana and expertise"));

        // Artifact. BeginnersLuck first: starting gear.
        Pool(Item(typeof(BeginnersLuck), S.Artifact, R.Common, "Beginners Luck", "+1 luck"));
        Pool(Item(typeof(ArcanaArtifact), S.Artifact, R.Common, "Arcana Artifact", "+1 arcana"));
        Pool(Item(typeof(ExpertiseArtifact), S.Artifact, R.Common, "Expertise Artifact", "+1 expertise"));
        Pool(Item(typeof(PowerArtifact), S.Artifact, R.Common, "Power Artifact", "+1 power"));
        Pool(Item(typeof(Backpack), S.Artifact, R.Common, "Backpack", "+1 hand size"));
        Pool(Item(typeof(TomeOfMagic), S.Artifact, R.Common, "Tome Of Magic", "+1 arcana"));
        Pool(Item(typeof(EnergyBead), S.Artifact, R.Uncommon, "Energy Bead", "+1 energy"));
        Pool(Item(typeof(EnergyReserve), S.Artifact, R.Uncommon, "Energy Reserve", "+1 energy"));
        Pool(Item(typeof(SpeedShard), S.Artifact, R.Uncommon, "Speed Shard", "+2 hand size"));
        Pool(Item(typeof(OddMushroom), S.Artifact, R.Rare, "Odd Mushroom", "+1 power, arcana and expertise"));
        Pool(Item(typeof(EnergyShard), S.Artifact, R.Rare, "Energy Shard", "+1 energy and +1 hand size"));
        Pool(Item(typeof(LostTrinket), S.Artifact, R.Rare, "Lost Trinket", "+2 energy"));
        Pool(Item(typeof(BackOfHolding), S.Artifact, R.Rare, "Back Of Holding", "+3 hand size"));
        // Pooled among the starting-slot items, so it keeps the position it held before the
        // appended group below.
        Pool(Item(typeof(BookOfMonsters), S.Artifact, R.Rare, "Book Of Monsters", "Marks every enemy you fight as seen"));
        Pool(Item(typeof(Windrunner), S.Artifact, R.Rare, "Windrunner", "One fewer hex lost counted after each fight"));
        Pool(Item(typeof(ReinforcingShrooms), S.Artifact, R.UltraRare, "Reinforcing Shrooms", "+3 to power, arcana or expertise at random"));
        Pool(Item(typeof(BrightShrooms), S.Artifact, R.UltraRare, "Bright Shrooms", "+2 power, arcana and expertise"));

        // Locked: unlocked one by one by UnlockManager, or by a trial's hard clear.
        Lock(Item(typeof(TheCrown), S.Head, R.Rare, "The Crown", "Discount on the first purchase of a first city visit"));
        // Lock calls run after every earlier Pool call, so locked items sit after the pooled
        // starting items in allItems and before the appended group.
        Lock(Item(typeof(CloakOfPariah), S.Chest, R.Rare, "Cloak Of Pariah", "Reroll fight rewards; -25% discount in cities"));
        Lock(Item(typeof(BrigandineOfSpeed), S.Chest, R.Uncommon, "Brigandine Of Speed", "+1 expertise and +2 hand size"));
        Lock(Item(typeof(Cestus), S.MainHand, R.Uncommon, "Cestus", "+2 hand size"));
        // An UltraRare locked item still skips ultraRareEquipment, because Lock never looks at
        // rarity.
        Lock(Item(typeof(OddestNecklace), S.Neck, R.UltraRare, "Oddest Necklace", "+2 power, arcana and expertise"));
        // Built without filing it, so its prefab can receive the Death card before it joins the
        // lists. If cards or allCards is null, or no card carries DeathCArd, the lookup gives null
        // and SetData leaves deathCard untouched.
        EquipmentScriptableObject deathRing = Item(typeof(DeathRing), S.Ring, R.UltraRare, "Death Ring", "Adds a Death card to your deck");
        // The card DeathRing adds: the card asset carrying DeathCArd.
        SetData(deathRing.equipmentObject, "deathCard", cards?.allCards?.Find(c => c.cardEffectObject != null && c.cardEffectObject.GetComponent<DeathCArd>() != null));
        // Filed last among the locked items, right after Oddest Necklace in allItems.
        Lock(deathRing);

        // Every other item script, appended so that the positions above stay where saves left them. No
        // script gives a rarity: each is Common.
        // Head.
        Pool(Item(typeof(AdventurerFedora), S.Head, R.Common, "Adventurer Fedora", "1 in 10 chance a played card refunds its energy cost, up to max energy"));
        // From here each Item call passes R.Common, so Pool files every one in commonEquipment and
        // in the list of its slot.
        Pool(Item(typeof(BerserkingHelmet), S.Head, R.Common, "Berserking Helmet", "+1 power each time an enemy attack beats your armor by more than 20, for the fight"));
        Pool(Item(typeof(BlackMageHat), S.Head, R.Common, "Black Mage Hat", "Attack cards deal 10 extra damage for each arcana stat they use", E.attack));
        // The E values become the asset's cardEffects list. They describe the item and do not
        // change what the prefab does.
        Pool(Item(typeof(CapOfStability), S.Head, R.Common, "Cap Of Stability", "Removes weakened after every enemy card", E.cleanse));
        Pool(Item(typeof(ChampionHelmet), S.Head, R.Common, "Champion Helmet", "+1 hand size, +1 energy, +7 vitality (+35 max health) and 20 reinforce at the start of each fight", E.reinforce));
        // No E values, so cardEffects is empty, as for every call here that ends after the
        // description.
        Pool(Item(typeof(CleansingCowl), S.Head, R.Common, "Cleansing Cowl", "Blocks negative enemy cards; -2 energy and -4 hand size"));
        // Two E values give a two-entry cardEffects list, kept in the order passed: attack, then
        // cleanse.
        Pool(Item(typeof(CoifOfConviction), S.Head, R.Common, "Coif Of Conviction", "Deals 35 damage when an enemy attack lands; clears attack, defend and stun locks at the end of each enemy turn", E.attack, E.cleanse));
        Pool(Item(typeof(GiantHelm), S.Head, R.Common, "Giant Helm", "+11 vitality (+55 max health)"));
        // The table entry HawkHelmet.CheckDamage is qualified. If the script has a public
        // parameterless CheckDamage, Wire gives this prefab a listener for it on playerPlayedCard
        // and nowhere else.
        Pool(Item(typeof(HawkHelmet), S.Head, R.Common, "Hawk Helmet", "Attack cards have a 90% chance to remove all enemy armor"));
        Pool(Item(typeof(HeadbandOfIntellect), S.Head, R.Common, "Headband Of Intellect", "+1 arcana; +1 energy and +1 hand size during fights"));
        // HeavyHelmet.CheckDamage is listed under enemyPlayedCard, so a public parameterless
        // CheckDamage on this script answers enemy cards only.
        Pool(Item(typeof(HeavyHelmet), S.Head, R.Common, "Heavy Helmet", "Heal 10 whenever the enemy plays an attack", E.heal));
        Pool(Item(typeof(HelmOfBattle), S.Head, R.Common, "Helm Of Battle", "+1 to power, arcana or expertise at random for each fight"));
        // HelmOfDarkness.EndAttacked is qualified under enemyPlayedCard. The qualified entry also
        // stops any plain entry of the same method name from wiring this script.
        Pool(Item(typeof(HelmOfDarkness), S.Head, R.Common, "Helm Of Darkness", "Cancels the first enemy attack of each fight"));
        // HelmOftheConqueror.Check appears only under enemyUsedCard, so if the script has that
        // method it runs after an enemy card's effect, not before.
        Pool(Item(typeof(HelmOftheConqueror), S.Head, R.Common, "Helm Of the Conqueror", "After every enemy card, clears all your status effects; -1 energy and -2 hand size", E.cleanse));
        Pool(Item(typeof(KnightsHelm), S.Head, R.Common, "Knights Helm", "25 armor at the start of each fight, kept through the first turn", E.defend));
        // MaskOfTheCoward.CheckEffect is wired to enemyPlayedCard, the phase where listeners may
        // still cancel an enemy card.
        Pool(Item(typeof(MaskOfTheCoward), S.Head, R.Common, "Mask Of The Coward", "Once per fight, 50% chance to evade an enemy attack"));
        Pool(Item(typeof(OmnisightGoggles), S.Head, R.Common, "Omnisight Goggles", "At the end of each enemy turn, clears attack, defend and stun locks and removes enemy evasion", E.cleanse));
        Pool(Item(typeof(Skullcap), S.Head, R.Common, "Skullcap", "5 reinforce and 2 fortify at the start of each fight", E.reinforce, E.fortify));
        Pool(Item(typeof(SoliderHelmet), S.Head, R.Common, "Solider Helmet", "Blocks the first negative enemy card of each fight"));
        Pool(Item(typeof(SpartanHelmet), S.Head, R.Common, "Spartan Helmet", "At or below half health: +2 power, arcana and expertise"));
        // StrategistHat.Done is listed under endOfFight. If the method exists, whatever it undoes
        // is handled when a fight is won or left.
        Pool(Item(typeof(StrategistHat), S.Head, R.Common, "Strategist Hat", "+1 energy and +1 hand size during fights"));
        Pool(Item(typeof(TemplarHelmet), S.Head, R.Common, "Templar Helmet", "Heal 2 whenever the enemy attacks", E.heal));
        Pool(Item(typeof(ThornHelmet), S.Head, R.Common, "Thorn Helmet", "Deals 35 damage to the enemy when its attack lands", E.attack));
        Pool(Item(typeof(WitchdoctorMask), S.Head, R.Common, "Witchdoctor Mask", "20% chance to block each negative enemy card"));
        // Chest.
        Pool(Item(typeof(ArmorOfHaste), S.Chest, R.Common, "Armor Of Haste", "+1 energy and 30 reinforce at the start of each fight", E.reinforce));
        Pool(Item(typeof(ArmorOfStrength), S.Chest, R.Common, "Armor Of Strength", "+1 power and +6 vitality (+30 max health)"));
        Pool(Item(typeof(BloodJacket), S.Chest, R.Common, "Blood Jacket", "Heal 12 after each fight", E.heal));
        Pool(Item(typeof(BreastPlate), S.Chest, R.Common, "Breast Plate", "8 reinforce and 4 regen at the start of each fight", E.reinforce, E.regen));
        Pool(Item(typeof(ChampionArmor), S.Chest, R.Common, "Champion Armor", "+1 hand size, +1 energy, +9 vitality (+45 max health) and 30 reinforce at the start of each fight", E.reinforce));
        Pool(Item(typeof(ClaokOfTheZephyr), S.Chest, R.Common, "Claok Of The Zephyr", "+2 hand size; after every enemy card, clears stun, shock and attack or defend locks", E.cleanse));
        Pool(Item(typeof(CloackOfChosen), S.Chest, R.Common, "Cloack Of Chosen", "30 regen at the start of each fight", E.regen));
        Pool(Item(typeof(CloakOfTheBloodmage), S.Chest, R.Common, "Cloak Of The Bloodmage", "Heal 2 for each arcana stat a played card uses", E.heal));
        Pool(Item(typeof(DarknightPlate), S.Chest, R.Common, "Darknight Plate", "Attack cards deal 12 extra damage and cost you 1 health", E.attack));
        Pool(Item(typeof(EnchantedArmor), S.Chest, R.Common, "Enchanted Armor", "15 reinforce at the start of each fight", E.reinforce));
        Pool(Item(typeof(FortifiedPlate), S.Chest, R.Common, "Fortified Plate", "Removes your bleed after every enemy card", E.cleanse));
        // Several chest scripts with similar effects are separate types, and each gets its own
        // prefab and wiring through Item.
        Pool(Item(typeof(GreenArmour), S.Chest, R.Common, "Green Armour", "Armor is kept between turns and 100 fortify at the start of each fight; -1 energy and -1 hand size", E.fortify));
        Pool(Item(typeof(HeavyArmor), S.Chest, R.Common, "Heavy Armor", "+9 vitality (+45 max health); -1 energy and -1 hand size"));
        Pool(Item(typeof(HolyVestments), S.Chest, R.Common, "Holy Vestments", "After each fight on a camp hex, permanent +2 to power, arcana or expertise at random"));
        Pool(Item(typeof(Leathervest), S.Chest, R.Common, "Leather vest", "+1 hand size and 10 reinforce at the start of each fight", E.reinforce));
        Pool(Item(typeof(MantleOfProtection), S.Chest, R.Common, "Mantle Of Protection", "20 reinforce at the start of each fight", E.reinforce));
        Pool(Item(typeof(NatureCloak), S.Chest, R.Common, "Nature Cloak", "Heal 30 and 45 armor at the start of each fight", E.heal, E.defend));
        Pool(Item(typeof(RangersTunic), S.Chest, R.Common, "Rangers Tunic", "+6 expertise in fights on forest hexes"));
        // ShadowTunic.AddDamage is listed under endOfFight, so if the script has that method it
        // runs once per finished fight.
        Pool(Item(typeof(ShadowTunic), S.Chest, R.Common, "Shadow Tunic", "Attack cards deal extra damage, growing by 5 after each fight while worn", E.attack));
        Pool(Item(typeof(ShirtOfClotting), S.Chest, R.Common, "Shirt Of Clotting", "Removes your expose after every enemy card", E.cleanse));
        Pool(Item(typeof(Stoneplate), S.Chest, R.Common, "Stone plate", "30 bolster at the start of each fight; -1 hand size", E.bolster));
        Pool(Item(typeof(TravelerCloak), S.Chest, R.Common, "Traveler Cloak", "Removes your frost and burn after every enemy card", E.cleanse));
        Pool(Item(typeof(TunicOFHealth), S.Chest, R.Common, "Tunic Of Health", "15 regen at the start of each fight", E.regen));
        Pool(Item(typeof(TunicOfTheChosen), S.Chest, R.Common, "Tunic Of The Chosen", "Attack cards deal extra damage: +4 for each enemy turn you take no damage, back to 0 when hit", E.attack));
        Pool(Item(typeof(WinterCloack), S.Chest, R.Common, "Winter Cloack", "15 armor at the start of each of your turns in fights on mountain hexes", E.defend));
        // Main hand.
        Pool(Item(typeof(ArbelistBow), S.MainHand, R.Common, "Arbelist Bow", "Each attack card grants 5 armor", E.defend));
        // This item is found later by its readable name "Ares", and its prefab is passed to
        // AddEffectBox. Renaming it makes that Find return null, and reading equipmentObject from
        // null throws.
        Pool(Item(typeof(Ares), S.MainHand, R.Common, "Ares", "Every fifth attack card refunds its energy cost"));
        Pool(Item(typeof(AxeOfCratos), S.MainHand, R.Common, "Axe Of Cratos", "Each attack deals extra damage, 1 more for every attack card played this fight", E.attack));
        Pool(Item(typeof(BrassKnuckles), S.MainHand, R.Common, "Brass Knuckles", "The 10th attack card of a fight stuns the enemy", E.stun));
        Pool(Item(typeof(BurningBlade), S.MainHand, R.Common, "Burning Blade", "Each attack card adds 5 burn", E.burn));
        Pool(Item(typeof(ButcherCleaver), S.MainHand, R.Common, "Butcher Cleaver", "6 bleed at the start of each of your turns", E.bleed));
        Pool(Item(typeof(Claymore), S.MainHand, R.Common, "Claymore", "Attack cards deal 6 extra damage and have a 40% chance to add 4 expose", E.attack, E.expose));
        Pool(Item(typeof(DecayingStaff), S.MainHand, R.Common, "Decaying Staff", "Deals 20 damage to the enemy at the end of each of your turns", E.attack));
        Pool(Item(typeof(DemonScepter), S.MainHand, R.Common, "Demon Scepter", "Every 5th attack card in a turn is played again, costing 5 health"));
        Pool(Item(typeof(DruidStaff), S.MainHand, R.Common, "Druid Staff", "+1 energy; heal cards heal 10 more", E.heal));
        Pool(Item(typeof(ElvenLongbow), S.MainHand, R.Common, "Elven Longbow", "25 critical at the start of each fight", E.critical));
        Pool(Item(typeof(Excalibur), S.MainHand, R.Common, "Excalibur", "Attack cards remove all enemy armor; -1 energy and -1 hand size"));
        Pool(Item(typeof(FrostBow), S.MainHand, R.Common, "Frost Bow", "20 frost at the start of each fight", E.frost));
        Pool(Item(typeof(HammerOFSmitting), S.MainHand, R.Common, "Hammer Of Smitting", "Attack cards deal 12 extra damage while on a lost hex", E.attack));
        Pool(Item(typeof(HeadHunterAxe), S.MainHand, R.Common, "Head Hunter Axe", "15 critical at the start of each fight", E.critical));
        Pool(Item(typeof(HemorrhagingMace), S.MainHand, R.Common, "Hemorrhaging Mace", "Each attack card adds 2 bleed", E.bleed));
        Pool(Item(typeof(HorseHewer), S.MainHand, R.Common, "Horse Hewer", "Attack cards deal 12 extra damage; -1 energy", E.attack));
        Pool(Item(typeof(MorningStar), S.MainHand, R.Common, "Morning Star", "Attack cards deal 8 extra damage for each power stat they use", E.attack));
        Pool(Item(typeof(NightmareAxe), S.MainHand, R.Common, "Nightmare Axe", "+4 power; -1 vitality (-5 max health) every 3rd fight"));
        Pool(Item(typeof(PoisonStaff), S.MainHand, R.Common, "Poison Staff", "Each attack card adds 1 poison", E.poison));
        Pool(Item(typeof(RapidfireCrossbow), S.MainHand, R.Common, "Rapidfire Crossbow", "The first card you play in each fight refills your energy"));
        Pool(Item(typeof(SecondBlade), S.MainHand, R.Common, "Second Blade", "Attack cards deal 8 extra damage for each expertise stat they use", E.attack));
        // Same description as Second Blade, but a different script type, so it is a separate
        // asset, prefab and allItems entry.
        Pool(Item(typeof(SerratedBlade), S.MainHand, R.Common, "Serrated Blade", "Attack cards deal 8 extra damage for each expertise stat they use", E.attack));
        Pool(Item(typeof(SkinningKnife), S.MainHand, R.Common, "Skinning Knife", "15 bleed at the start of each fight; 1 bleed at the start of your turn if the last card played was an attack", E.bleed));
        Pool(Item(typeof(StaffOfTheFirelord), S.MainHand, R.Common, "Staff Of The Firelord", "30 burn at the start of each fight; burn cards add 10 more burn", E.burn));
        Pool(Item(typeof(StaffOftheIcelord), S.MainHand, R.Common, "Staff Of the Icelord", "35 frost at the start of each fight; frost cards add 15 more frost", E.frost));
        Pool(Item(typeof(StunningHammer), S.MainHand, R.Common, "Stunning Hammer", "Attack cards may stun the enemy (chance from its drop rates)", E.stun));
        Pool(Item(typeof(VorpalBlade), S.MainHand, R.Common, "Vorpal Blade", "Attack cards may kill the enemy outright (chance from its drop rates)"));
        Pool(Item(typeof(WarGlaive), S.MainHand, R.Common, "War Glaive", "Enemy starts each fight with 10 expose", E.expose));
        // Off hand.
        Pool(Item(typeof(Aegis), S.OffHand, R.Common, "Aegis", "When an enemy attack deals you no damage, +3 power, arcana and expertise until the end of your next turn"));
        Pool(Item(typeof(Buckler), S.OffHand, R.Common, "Buckler", "12 reinforce at the start of each fight", E.reinforce));
        Pool(Item(typeof(KnightsShield), S.OffHand, R.Common, "Knights Shield", "20 reinforce at the start of each fight", E.reinforce));
        Pool(Item(typeof(Reboundingshield), S.OffHand, R.Common, "Rebounding shield", "100 deflect at the start of each of your turns", E.deflect));
        Pool(Item(typeof(RingShield), S.OffHand, R.Common, "Ring Shield", "When attacked, 5% chance to gain armor equal to the attack's damage; +1% chance after each miss", E.defend));
        // ShieldOfConviction.Triggered is listed under playerKilled, so the method answers only
        // that event.
        Pool(Item(typeof(ShieldOfConviction), S.OffHand, R.Common, "Shield Of Conviction", "Once: on death, revive at half health with negative effects cleared, then the item is destroyed", E.heal, E.cleanse));
        Pool(Item(typeof(YggdrasilShield), S.OffHand, R.Common, "Yggdrasil Shield", "15 reinforce at the start of each fight; heal 20 after each fight", E.reinforce, E.heal));
        // Neck.
        Pool(Item(typeof(BeetleNecklace), S.Neck, R.Common, "Beetle Necklace", "20 reinforce at the start of each fight", E.reinforce));
        Pool(Item(typeof(BlossomNecklace), S.Neck, R.Common, "Blossom Necklace", "+6 vitality (+30 max health)"));
        // Colar.EndTurn is qualified under endOfPlayerTurn, so Colar's EndTurn does not answer any
        // plain EndTurn entry elsewhere in the table.
        Pool(Item(typeof(Colar), S.Neck, R.Common, "Colar", "The first 2 non-potion cards each turn are played twice; after the 3rd you cannot attack or defend that turn"));
        Pool(Item(typeof(GoldNecklace), S.Neck, R.Common, "Gold Necklace", "Enemies drop 35% more gold"));
        Pool(Item(typeof(NecklaceOfLife), S.Neck, R.Common, "Necklace Of Life", "+1 vitality (+5 max health) every 4th fight"));
        Pool(Item(typeof(NecklaceOfSpiderkin), S.Neck, R.Common, "Necklace Of Spiderkin", "Removes your poison whenever you play a card", E.cleanse));
        // Ring.
        Pool(Item(typeof(BandOfBone), S.Ring, R.Common, "Band Of Bone", "+15% damage mitigation in fights on a lost hex"));
        Pool(Item(typeof(BerserkRing), S.Ring, R.Common, "Berserk Ring", "At or below half health: +1 energy, hand size, power, arcana and expertise"));
        Pool(Item(typeof(Bloodring), S.Ring, R.Common, "Bloodring", "Heal 14 after each fight", E.heal));
        Pool(Item(typeof(CelesteRing), S.Ring, R.Common, "Celeste Ring", "+1 power, arcana and expertise in a fight for every 1500 gold held"));
        // Its oroCard field is set below from CardNamed("Ouroboros"), once all items exist. The
        // name passed to Find must stay "Ouroboros".
        Pool(Item(typeof(Ouroboros), S.Ring, R.Common, "Ouroboros", "Once per fight draws an Ouroboros card (damage grows 10 per fight); playing it destroys the item"));
        Pool(Item(typeof(RazorRing), S.Ring, R.Common, "Razor Ring", "Deals 20 damage to the enemy when it attacks you", E.attack));
        Pool(Item(typeof(RingOfAvarice), S.Ring, R.Common, "Ring Of Avarice", "+45 gold after each fight"));
        Pool(Item(typeof(RingOfClarity), S.Ring, R.Common, "Ring Of Clarity", "Energy left at the end of a turn is added to the next turn; -1 energy"));
        // RingOfPunishment.CheckDamage is listed under enemyUsedCard, after an enemy card's effect
        // has been used.
        Pool(Item(typeof(RingOfPunishment), S.Ring, R.Common, "Ring Of Punishment", "After taking 800 damage, the ring is destroyed and you gain 1 in all stats (power, arcana, expertise)"));
        Pool(Item(typeof(RingOfRecovery), S.Ring, R.Common, "Ring Of Recovery", "Heal 15 at the start of each of your turns while below half health", E.heal));
        Pool(Item(typeof(RingofRegeneration), S.Ring, R.Common, "Ring of Regeneration", "30 regen at the start of each fight", E.regen));
        Pool(Item(typeof(RingOfShadows), S.Ring, R.Common, "Ring Of Shadows", "The first attack card of each fight is played a second time"));
        Pool(Item(typeof(RingOfThorns), S.Ring, R.Common, "Ring Of Thorns", "Deals 20 damage to the enemy when it attacks you", E.attack));
        // VictorsRing.Done is listed under endOfFight, so if the script has that method, it runs
        // when a fight is won or left.
        Pool(Item(typeof(VictorsRing), S.Ring, R.Common, "Victors Ring", "+2 energy and +2 hand size during fights"));
        Pool(Item(typeof(VictoryRing), S.Ring, R.Common, "Victory Ring", "Every 12th fight: permanent +1 to power, arcana or expertise at random"));
        // Artifact.
        Pool(Item(typeof(AlchemistKit), S.Artifact, R.Common, "Alchemist Kit", "Potion cards grant 8 armor", E.defend));
        Pool(Item(typeof(AllSeeingEye), S.Artifact, R.Common, "All Seeing Eye", "Shows the enemy's next card"));
        Pool(Item(typeof(APieceofTheLost), S.Artifact, R.Common, "A Piece of The Lost", "Attack cards deal 25 extra damage while on a lost hex", E.attack));
        Pool(Item(typeof(ArchfiendWings), S.Artifact, R.Common, "Archfiend Wings", "Attack cards are played a second time; you can never hold armor"));
        Pool(Item(typeof(AssassinIntiution), S.Artifact, R.Common, "Assassin Intiution", "Shows the enemy's next card"));
        // Worked trace in Wire: the plain PlayedCard entry under playerPlayedCard is skipped,
        // because qualified contains "Bandages.PlayedCard". The entry "Bandages.PlayedCard" under
        // playerEndCard matches type Bandages, so PlayedCard answers playerEndCard alone.
        Pool(Item(typeof(Bandages), S.Artifact, R.Common, "Bandages", "Cards with a heal effect heal again by the health they restored", E.heal));
        Pool(Item(typeof(BeadOfLife), S.Artifact, R.Common, "Bead Of Life", "+1 energy, +1 hand size and +3 vitality (+15 max health)"));
        Pool(Item(typeof(BlessingOfLuna), S.Artifact, R.Common, "Blessing Of Luna", "Heal 25 after each fight on a lost hex", E.heal));
        Pool(Item(typeof(BlessingOfSol), S.Artifact, R.Common, "Blessing Of Sol", "Heal 12 after each fight on a hex that is not lost", E.heal));
        Pool(Item(typeof(Bloodstone), S.Artifact, R.Common, "Bloodstone", "Heal 14 after each fight", E.heal));
        // Gets its shuriken field set after the list, through a Find on the name "Bombs".
        // Shurikens below is set the same way from the same card.
        Pool(Item(typeof(Bombs), S.Artifact, R.Common, "Bombs", "Adds 3 Shuriken cards to your draw pile once per fight"));
        Pool(Item(typeof(BookOfBeasts), S.Artifact, R.Common, "Book Of Beasts", "Shows the enemy's next card"));
        Pool(Item(typeof(BottledBlizzard), S.Artifact, R.Common, "Bottled Blizzard", "Each attack card adds 4 frost", E.frost));
        Pool(Item(typeof(BurningBook), S.Artifact, R.Common, "Burning Book", "Each attack card adds 10 burn", E.burn));
        Pool(Item(typeof(BurningOrb), S.Artifact, R.Common, "Burning Orb", "Cards with burn are played a second time", E.burn));
        Pool(Item(typeof(BurningShard), S.Artifact, R.Common, "Burning Shard", "Each attack card adds 10 burn", E.burn));
        Pool(Item(typeof(ChargedGautnlet), S.Artifact, R.Common, "Charged Gautnlet", "Non-attack cards deal 10 damage to the enemy", E.attack));
        Pool(Item(typeof(CharmOfReflection), S.Artifact, R.Common, "Charm Of Reflection", "20% chance an attack card deals its damage again", E.attack));
        Pool(Item(typeof(ClawsOfReprisal), S.Artifact, R.Common, "Claws Of Reprisal", "Each attack card adds 15 bleed", E.bleed));
        Pool(Item(typeof(Collector), S.Artifact, R.Common, "Collector", "Permanent +1 power, arcana and expertise each time the count of different enemies beaten reaches 10, 20, 30..."));
        // DarkBlueIoun.RemoveEffect is listed under both endOfPlayerTurn and endOfFight. If the
        // method exists, Wire adds two listeners, one per event.
        Pool(Item(typeof(DarkBlueIoun), S.Artifact, R.Common, "Dark Blue Ioun", "+3 extra energy at the start of each fight"));
        Pool(Item(typeof(DrakeFang), S.Artifact, R.Common, "Drake Fang", "Attack cards deal 8 extra damage for each dragon killed", E.attack));
        Pool(Item(typeof(DustyRoseIoun), S.Artifact, R.Common, "Dusty Rose Ioun", "12 reinforce at the start of each fight", E.reinforce));
        Pool(Item(typeof(EArthOrb), S.Artifact, R.Common, "Earth Orb", "25 armor and 2 fortify at the start of each fight", E.defend, E.fortify));
        Pool(Item(typeof(EmeraldIoun), S.Artifact, R.Common, "Emerald Ioun", "+4 vitality (+20 max health)"));
        Pool(Item(typeof(EndOfDays), S.Artifact, R.Common, "End Of Days", "Deals 100 damage to the enemy at the start of each fight", E.attack));
        // Energizer.EndTurn appears under endOfPlayerTurn and endOfFight, so Wire gives this
        // prefab two separate listeners for EndTurn.
        Pool(Item(typeof(Energizer), S.Artifact, R.Common, "Energizer", "50% chance each turn of +2 energy for that turn"));
        // EnergyCreator.EndTurn is wired the same way as Energizer's, to both endOfPlayerTurn and
        // endOfFight.
        Pool(Item(typeof(EnergyCreator), S.Artifact, R.Common, "Energy Creator", "20% chance each turn of +1 energy for that turn"));
        Pool(Item(typeof(EssenceEater), S.Artifact, R.Common, "Essence Eater", "+1 hand size and +2 energy; -10 vitality (-50 max health)"));
        // Extralife.Triggered is qualified under playerKilled, the event for a player death while
        // a life saver is armed.
        Pool(Item(typeof(Extralife), S.Artifact, R.Common, "Extralife", "Once: on death, revive at half health with all effects cleared, then the item is destroyed", E.heal, E.cleanse));
        Pool(Item(typeof(FireGem), S.Artifact, R.Common, "Fire Gem", "35 burn at the start of each fight", E.burn));
        Pool(Item(typeof(FrostOrb), S.Artifact, R.Common, "Frost Orb", "Each attack card adds 2 frost", E.frost));
        Pool(Item(typeof(GiantBrain), S.Artifact, R.Common, "Giant Brain", "+12 vitality (+60 max health); -1 hand size and -1 energy"));
        Pool(Item(typeof(Ginsing), S.Artifact, R.Common, "Ginsing", "20% chance after each fight to heal to full health", E.heal));
        Pool(Item(typeof(GuardianAngel), S.Artifact, R.Common, "Guardian Angel", "30 reinforce at the start of each fight", E.reinforce));
        Pool(Item(typeof(HardenedBones), S.Artifact, R.Common, "Hardened Bones", "Non-attack cards grant 2 armor", E.defend));
        Pool(Item(typeof(HealthShard), S.Artifact, R.Common, "Health Shard", "+5 vitality (+25 max health); heal 12 after each fight", E.heal));
        Pool(Item(typeof(HealthStone), S.Artifact, R.Common, "Health Stone", "+7 vitality (+35 max health)"));
        Pool(Item(typeof(HeartSeeker), S.Artifact, R.Common, "Heart Seeker", "Every 4th attack card deals half its damage again", E.attack));
        // Looked up below by its full readable name, including "Item", to receive fieldCard. The
        // type name would not match.
        Pool(Item(typeof(HomeFieldAdvantageItem), S.Artifact, R.Common, "Home Field Advantage Item", "Adds a Home Field Advantage card (run away) to your draw each turn; removed after 12 run-aways"));
        Pool(Item(typeof(HunterOfDarkness), S.Artifact, R.Common, "Hunter Of Darkness", "Attack cards deal extra damage equal to half the fights fought while worn", E.attack));
        Pool(Item(typeof(Idol), S.Artifact, R.Common, "Idol", "Attack cards deal 8 extra damage and heal 1 for each arcana stat they use", E.attack, E.heal));
        Pool(Item(typeof(IronHunter), S.Artifact, R.Common, "Iron Hunter", "+1 hand size and 40 reinforce at the start of each fight", E.reinforce));
        Pool(Item(typeof(LargeSoul), S.Artifact, R.Common, "Large Soul", "Attack cards have a 40% chance to deal 10 extra damage", E.attack));
        Pool(Item(typeof(LifeStone), S.Artifact, R.Common, "Life Stone", "+14 vitality (+70 max health)"));
        Pool(Item(typeof(LightOftheChosen), S.Artifact, R.Common, "Light Of the Chosen", "Shows the enemy's next card"));
        Pool(Item(typeof(LuckyCoin), S.Artifact, R.Common, "Lucky Coin", "Enemies drop 15 more gold"));
        Pool(Item(typeof(LuckyRabbitsFoot), S.Artifact, R.Common, "Lucky Rabbits Foot", "20% chance a played card is played again"));
        Pool(Item(typeof(Marauder), S.Artifact, R.Common, "Marauder", "+5 vitality (+25 max health); -1 hand size"));
        Pool(Item(typeof(MeteorShower), S.Artifact, R.Common, "Meteor Shower", "Deals 40 damage to the enemy at the start of each fight", E.attack));
        Pool(Item(typeof(MysteriousEgg), S.Artifact, R.Common, "Mysterious Egg", "After 15 fights, grants the Mysterious Egg boon and is removed"));
        Pool(Item(typeof(Nova), S.Artifact, R.Common, "Nova", "+5 vitality (+25 max health), +1 hand size, energy, power, arcana and expertise; 10% chance after each fight to break: 1 health, -5 vitality, permanent -1 power, arcana and expertise"));
        Pool(Item(typeof(ObsidianStone), S.Artifact, R.Common, "Obsidian Stone", "Armor is kept between turns; 10 fortify and 15 reinforce at the start of each fight", E.fortify, E.reinforce));
        Pool(Item(typeof(OrbOfPestilence), S.Artifact, R.Common, "Orb Of Pestilence", "At the start of each of your turns, gain poison equal to twice your poison", E.poison));
        Pool(Item(typeof(OrbOfShadows), S.Artifact, R.Common, "Orb Of Shadows", "25 evasion at the start of each fight", E.evasive));
        Pool(Item(typeof(PearlyWhiteIoun), S.Artifact, R.Common, "Pearly White Ioun", "Heal 12 after each fight", E.heal));
        Pool(Item(typeof(Piggybank), S.Artifact, R.Common, "Piggy bank", "Attack cards deal 1 extra damage for every 150 gold held", E.attack));
        Pool(Item(typeof(Poisoner), S.Artifact, R.Common, "Poisoner", "Each attack card adds 1 poison", E.poison));
        Pool(Item(typeof(PoisonHemlock), S.Artifact, R.Common, "Poison Hemlock", "20% chance at the start of each of your turns to take 100 health from the enemy", E.attack));
        Pool(Item(typeof(PoisonOrb), S.Artifact, R.Common, "Poison Orb", "Cards with poison are played a second time", E.poison));
        Pool(Item(typeof(Potionduplicator), S.Artifact, R.Common, "Potion duplicator", "5% chance a consumable potion you use is added back to your potions"));
        Pool(Item(typeof(PotionRecycler), S.Artifact, R.Common, "Potion Recycler", "10% chance a consumable attack potion you use is returned to your available potions"));
        Pool(Item(typeof(RallyFlag), S.Artifact, R.Common, "Rally Flag", "20 bolster and 20 reinforce at the start of each fight", E.bolster, E.reinforce));
        Pool(Item(typeof(Rations), S.Artifact, R.Common, "Rations", "Heal 20 after each fight", E.heal));
        Pool(Item(typeof(RefreshingHerb), S.Artifact, R.Common, "Refreshing Herb", "Heal 8 after each fight", E.heal));
        Pool(Item(typeof(Ribbon), S.Artifact, R.Common, "Ribbon", "40% chance to block each negative enemy card"));
        Pool(Item(typeof(SampsonLock), S.Artifact, R.Common, "Sampson Lock", "20% chance of +1 power for each fight"));
        // A second deck-adding artifact that shares the Shuriken card with Bombs through its own
        // SetData call.
        Pool(Item(typeof(Shurikens), S.Artifact, R.Common, "Shurikens", "Adds 3 Shuriken cards to your draw pile once per fight"));
        Pool(Item(typeof(Sightstone), S.Artifact, R.Common, "Sightstone", "Briefly shows the enemy's next card at the start of each fight"));
        Pool(Item(typeof(SmallSoul), S.Artifact, R.Common, "Small Soul", "Attack cards have a 30% chance to deal 2 extra damage", E.attack));
        Pool(Item(typeof(SmokeBombItem), S.Artifact, R.Common, "Smoke Bomb Item", "10 evasion at the start of each fight", E.evasive));
        Pool(Item(typeof(StoneOrb), S.Artifact, R.Common, "Stone Orb", "35 armor and 4 fortify at the start of each fight", E.defend, E.fortify));
        Pool(Item(typeof(Stormcaller), S.Artifact, R.Common, "Stormcaller", "+1 arcana; attack cards deal 8 extra damage for each arcana stat they use", E.attack));
        Pool(Item(typeof(Swift), S.Artifact, R.Common, "Swift", "Attack cards have a 10% chance to stop the enemy attacking on its next turn"));
        Pool(Item(typeof(ThunderOrb), S.Artifact, R.Common, "Thunder Orb", "Every 15th attack card stuns the enemy", E.stun));
        Pool(Item(typeof(TomeOfCombatMastery), S.Artifact, R.Common, "Tome Of Combat Mastery", "Adds a random card to your hand each time a hand is dealt"));
        Pool(Item(typeof(TrainingManual), S.Artifact, R.Common, "Training Manual", "Permanent +1 power, arcana and expertise every 40 returns to the map"));
        // Its card field receives CardNamed("Transfusion") after the list. SetData skips the call
        // if that lookup gives null.
        Pool(Item(typeof(TranfusionGlove), S.Artifact, R.Common, "Tranfusion Glove", "Adds Transfusion to your deck; you cannot heal, heal cards charge Transfusion instead; playing it removes the glove"));
        Pool(Item(typeof(Vampirism), S.Artifact, R.Common, "Vampirism", "Heal 60 after each fight", E.heal));
        // Last appended item. Any item added later belongs after this line, so no earlier allItems
        // position moves.
        Pool(Item(typeof(Void), S.Artifact, R.Common, "Void", "At the end of each of your turns, your discard pile is shuffled back into your draw pile"));

        // Ares counts its attacks on a box of its own.
        AddEffectBox(items.allItems.Find(i => i.name == "Ares").equipmentObject);

        // The cards the item scripts put in the deck: the game's own cards.
        SetData(items.allItems.Find(i => i.name == "Bombs").equipmentObject, "shuriken", CardNamed("Shuriken"));
        // Each lookup matches the readable itemName, because Asset gives the asset that name. A
        // missing name makes Find return null and throws on equipmentObject. A null card only
        // makes SetData return without setting anything.
        SetData(items.allItems.Find(i => i.name == "Home Field Advantage Item").equipmentObject, "fieldCard", CardNamed("HomeFieldAdvantage"));
        SetData(items.allItems.Find(i => i.name == "Ouroboros").equipmentObject, "oroCard", CardNamed("Ouroboros"));
        SetData(items.allItems.Find(i => i.name == "Shurikens").equipmentObject, "shuriken", CardNamed("Shuriken"));
        SetData(items.allItems.Find(i => i.name == "Tranfusion Glove").equipmentObject, "card", CardNamed("Transfusion"));

        //One item asset; its name and equipmentName are the readable name.
        EquipmentScriptableObject Item(Type script, S slot, R rarity, string itemName, string description, params E[] effects)
        {
            // Asset names the ScriptableObject itemName. This is the name the Find calls in
            // MakeItems compare against.
            EquipmentScriptableObject item = Asset<EquipmentScriptableObject>(itemName);
            item.equipmentName = itemName;
            item.equipmentDescription = description;
            // A blank placeholder sprite carrying the readable name. Art returns whatever
            // Blanks.Blank makes for the Sprite type.
            item.equipmentImage = Art<Sprite>(itemName);
            item.equipmentSlot = slot;
            item.equipmentRarity = rarity;
            // Prefab adds the script, runs SetPrefabParts, and passes the wired behaviour to
            // Blanks.Fill. The GameEvent fields and listeners therefore exist before thisItem is
            // set on the next lines.
            item.equipmentObject = Prefab(script.Name, script);
            // The params array is copied into a new list. A call with no E values yields an empty
            // list, never null.
            item.cardEffects = new List<E>(effects);
            // Gives the prefab's behaviours a reference back to their asset, but only those with a
            // public thisItem field able to hold an EquipmentScriptableObject. Others are skipped
            // silently.
            SetData(item.equipmentObject, "thisItem", item);
            return item;
        }

        //An unlocked item: into the list of its rarity, the list of its slot and allItems.
        void Pool(EquipmentScriptableObject item)
        {
            // Each pooled item goes into exactly three lists: one rarity list, one slot list and
            // allItems.
            switch (item.equipmentRarity)
            {
                case R.Common: items.commonEquipment.Add(item); break;
                case R.Uncommon: items.uncommonEquipment.Add(item); break;
                case R.Rare: items.rareEquipment.Add(item); break;
                // The default branch takes UltraRare and any other rarity value not listed above.
                default: items.ultraRareEquipment.Add(item); break;
            }
            // The slot list is chosen separately from rarity, so a Rare ring appears in both
            // rareEquipment and ringDatabase.
            switch (item.equipmentSlot)
            {
                case S.Head: items.headDatabase.Add(item); break;
                case S.Chest: items.chestDatabase.Add(item); break;
                case S.MainHand: items.mainHandDatabase.Add(item); break;
                case S.OffHand: items.offHandDatabase.Add(item); break;
                case S.Neck: items.neckDatabase.Add(item); break;
                case S.Ring: items.ringDatabase.Add(item); break;
                // The default branch takes Artifact and any other slot value not listed above.
                default: items.artifactDatabase.Add(item); break;
            }
            // Appended last, so an item's allItems index equals the number of Pool and Lock calls
            // made before it.
            items.allItems.Add(item);
        }

        // Locked items join only two lists, so nothing that draws from the rarity or slot lists
        // can reach them.
        void Lock(EquipmentScriptableObject item)
        {
            items.lockedItems.Add(item);
            items.allItems.Add(item);
        }
    }

    /// <summary>
    /// Sets the named public field of each behaviour on the prefab that has one able to hold the
    /// value; shared by the data files for references a behaviour needs to one specific asset.
    /// </summary>
    static void SetData(GameObject prefab, string field, object value)
    {
        // A null prefab or value is a silent no-op. Failed lookups such as a missing card leave
        // the field as it was.
        if (prefab == null || value == null)
        {
            return;
        }
        // This covers every MonoBehaviour on the prefab, including the GameEventListener
        // components Wire added. Those are set only if they also have a matching public field.
        foreach (MonoBehaviour b in prefab.GetComponents<MonoBehaviour>())
        {
            // Only a public instance field with exactly this name is found. Private or
            // serialized-private fields are never set here.
            FieldInfo f = b.GetType().GetField(field, BindingFlags.Instance | BindingFlags.Public);
            // The value's runtime type must fit the field type. For example, an
            // EquipmentScriptableObject fits a field of that type or a base type, but not an
            // unrelated one.
            if (f != null && f.FieldType.IsInstanceOfType(value))
            {
                // Every matching behaviour is set, not just the first one found.
                f.SetValue(b, value);
            }
        }
    }

    /// <summary>Sets every still empty public field of type T on the prefab's behaviours.</summary>
    static void SetAll<T>(GameObject prefab, T value) where T : class
    {
        // Same null rule as SetData: either argument null means nothing changes.
        if (prefab == null || value == null)
        {
            return;
        }
        foreach (MonoBehaviour b in prefab.GetComponents<MonoBehaviour>())
        {
            // Walks all public instance fields, including inherited ones, on each MonoBehaviour of
            // the prefab.
            foreach (FieldInfo f in b.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
            {
                // The type must match T exactly, so fields typed as a base or derived type are
                // skipped. Unity's == treats a destroyed object as empty. If T is not a
                // UnityEngine.Object, the cast always gives null, so every field of type T is
                // written, filled or not.
                if (f.FieldType == typeof(T) && f.GetValue(b) as UnityEngine.Object == null)
                {
                    f.SetValue(b, value);
                }
            }
        }
    }
}
