using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using E = CardEffectTypes;
using R = CardRarity;
using S = EquipmentSlot;

/// <summary>
/// The working set of equipment, drawn from the item scripts that are in the build. The first item
/// of each slot list is the classes' starting gear. The order of allItems is fixed: saves store the
/// owned flags by position.
/// </summary>
public partial class GameData
{
    void MakeItems()
    {
        items = Asset<ItemDatabase>("ItemDatabase");
        items.commonEquipment = new List<EquipmentScriptableObject>();
        items.uncommonEquipment = new List<EquipmentScriptableObject>();
        items.rareEquipment = new List<EquipmentScriptableObject>();
        items.ultraRareEquipment = new List<EquipmentScriptableObject>();
        items.headDatabase = new List<EquipmentScriptableObject>();
        items.offHandDatabase = new List<EquipmentScriptableObject>();
        items.mainHandDatabase = new List<EquipmentScriptableObject>();
        items.chestDatabase = new List<EquipmentScriptableObject>();
        items.ringDatabase = new List<EquipmentScriptableObject>();
        items.neckDatabase = new List<EquipmentScriptableObject>();
        items.artifactDatabase = new List<EquipmentScriptableObject>();
        items.lockedItems = new List<EquipmentScriptableObject>();
        items.allItems = new List<EquipmentScriptableObject>();

        // Head. TraineeHat first: starting gear.
        Pool(Item(typeof(TraineeHat), S.Head, R.Common, "Trainee Hat", "No effect"));
        Pool(Item(typeof(WornHelmet), S.Head, R.Common, "Worn Helmet", "No effect"));
        Pool(Item(typeof(HunterHelmet), S.Head, R.Common, "Hunter Helmet", "No effect"));
        Pool(Item(typeof(FootpadHelm), S.Head, R.Common, "Footpad Helm", "+1 hand size"));
        Pool(Item(typeof(HelmOfArcana), S.Head, R.Common, "Helm Of Arcana", "+1 arcana"));
        Pool(Item(typeof(MagicianHat), S.Head, R.Uncommon, "Magician Hat", "+1 energy"));
        Pool(Item(typeof(WarlordHelm), S.Head, R.Rare, "Warlord Helm", "+1 power, arcana and expertise"));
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
        Pool(Item(typeof(CuriuassOfEnergy), S.Chest, R.UltraRare, "Curiuass Of Energy", "+3 hand size and +3 energy; -1 power, arcana and expertise"));

        // Main hand. SwordOfPower first: starting gear.
        Pool(Item(typeof(SwordOfPower), S.MainHand, R.Common, "Sword Of Power", "+1 power"));
        Pool(Item(typeof(DaggerOfExpertise), S.MainHand, R.Common, "Dagger Of Expertise", "+1 expertise"));
        Pool(Item(typeof(StaffOfArcana), S.MainHand, R.Common, "Staff Of Arcana", "+1 arcana"));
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
        Pool(Item(typeof(BookOfMonsters), S.Artifact, R.Rare, "Book Of Monsters", "Marks every enemy you fight as seen"));
        Pool(Item(typeof(Windrunner), S.Artifact, R.Rare, "Windrunner", "One fewer hex lost counted after each fight"));
        Pool(Item(typeof(ReinforcingShrooms), S.Artifact, R.UltraRare, "Reinforcing Shrooms", "+3 to power, arcana or expertise at random"));
        Pool(Item(typeof(BrightShrooms), S.Artifact, R.UltraRare, "Bright Shrooms", "+2 power, arcana and expertise"));

        // Locked: unlocked one by one by UnlockManager, or by a trial's hard clear.
        Lock(Item(typeof(TheCrown), S.Head, R.Rare, "The Crown", "Discount on the first purchase of a first city visit"));
        Lock(Item(typeof(CloakOfPariah), S.Chest, R.Rare, "Cloak Of Pariah", "Reroll fight rewards; -25% discount in cities"));
        Lock(Item(typeof(BrigandineOfSpeed), S.Chest, R.Uncommon, "Brigandine Of Speed", "+1 expertise and +2 hand size"));
        Lock(Item(typeof(Cestus), S.MainHand, R.Uncommon, "Cestus", "+2 hand size"));
        Lock(Item(typeof(OddestNecklace), S.Neck, R.UltraRare, "Oddest Necklace", "+2 power, arcana and expertise"));
        EquipmentScriptableObject deathRing = Item(typeof(DeathRing), S.Ring, R.UltraRare, "Death Ring", "Adds a Death card to your deck");
        // The card DeathRing adds: the card asset carrying DeathCArd.
        SetData(deathRing.equipmentObject, "deathCard", cards?.allCards?.Find(c => c.cardEffectObject != null && c.cardEffectObject.GetComponent<DeathCArd>() != null));
        Lock(deathRing);

        //One item asset; its name and equipmentName are the readable name.
        EquipmentScriptableObject Item(Type script, S slot, R rarity, string itemName, string description, params E[] effects)
        {
            EquipmentScriptableObject item = Asset<EquipmentScriptableObject>(itemName);
            item.equipmentName = itemName;
            item.equipmentDescription = description;
            item.equipmentImage = Art<Sprite>(itemName);
            item.equipmentSlot = slot;
            item.equipmentRarity = rarity;
            item.equipmentObject = Prefab(script.Name, script);
            item.cardEffects = new List<E>(effects);
            SetData(item.equipmentObject, "thisItem", item);
            return item;
        }

        //An unlocked item: into the list of its rarity, the list of its slot and allItems.
        void Pool(EquipmentScriptableObject item)
        {
            switch (item.equipmentRarity)
            {
                case R.Common: items.commonEquipment.Add(item); break;
                case R.Uncommon: items.uncommonEquipment.Add(item); break;
                case R.Rare: items.rareEquipment.Add(item); break;
                default: items.ultraRareEquipment.Add(item); break;
            }
            switch (item.equipmentSlot)
            {
                case S.Head: items.headDatabase.Add(item); break;
                case S.Chest: items.chestDatabase.Add(item); break;
                case S.MainHand: items.mainHandDatabase.Add(item); break;
                case S.OffHand: items.offHandDatabase.Add(item); break;
                case S.Neck: items.neckDatabase.Add(item); break;
                case S.Ring: items.ringDatabase.Add(item); break;
                default: items.artifactDatabase.Add(item); break;
            }
            items.allItems.Add(item);
        }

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
        if (prefab == null || value == null)
        {
            return;
        }
        foreach (MonoBehaviour b in prefab.GetComponents<MonoBehaviour>())
        {
            FieldInfo f = b.GetType().GetField(field, BindingFlags.Instance | BindingFlags.Public);
            if (f != null && f.FieldType.IsInstanceOfType(value))
            {
                f.SetValue(b, value);
            }
        }
    }

    /// <summary>Sets every still empty public field of type T on the prefab's behaviours.</summary>
    static void SetAll<T>(GameObject prefab, T value) where T : class
    {
        if (prefab == null || value == null)
        {
            return;
        }
        foreach (MonoBehaviour b in prefab.GetComponents<MonoBehaviour>())
        {
            foreach (FieldInfo f in b.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
            {
                if (f.FieldType == typeof(T) && f.GetValue(b) as UnityEngine.Object == null)
                {
                    f.SetValue(b, value);
                }
            }
        }
    }
}
