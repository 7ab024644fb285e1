/*
 * Fills the boon database: the eight lists are made empty, then one Boon call per known script
 * adds an asset to a rarity or event list and to allBoons, in call order. Boon is the only path
 * into the lists, and it drops any script whose type the assembly lacks. The wiring at the end
 * links the scrying amulet and its boon in both directions, gives the egg item its boon, and fills
 * the boon fields of several card scripts. That wiring reads items.allItems, so the items must
 * already be built, and a Find for a skipped boon gives null.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Boons and curses: one asset for each boon script. Most boon scripts are left out of the build
/// for now, so the scripts are named here and found at run time; a boon joins its lists when its
/// script enters the build. Event boons are given by one event or item only and are in no random
/// list.
/// </summary>
public partial class GameData
{
    /// <summary>
    /// Reads items.allItems and effectBox, so both must be set before MakeBoons runs.
    /// </summary>
    void MakeBoons()
    {
        // Each list is made new before any Boon call appends to it, so a run never adds to old
        // entries.
        boons = Asset<BoonDatabase>("Boon");
        boons.positiveCommonBoon = new List<BoonScriptableObject>();
        boons.positiveUncommonBoon = new List<BoonScriptableObject>();
        boons.positiveRarenBoon = new List<BoonScriptableObject>();
        boons.negativeCommonBoon = new List<BoonScriptableObject>();
        boons.negativeUnommonBoon = new List<BoonScriptableObject>();
        boons.negativeRareBoon = new List<BoonScriptableObject>();
        boons.eventBoons = new List<BoonScriptableObject>();
        // allBoons gathers every boon that Boon keeps, whatever its list; the lookups by name at
        // the end search this list.
        boons.allBoons = new List<BoonScriptableObject>();

        // The status box some curses put in the fight's effect area.
        GameObject fightBox = effectBox;

        // Ten positive common scripts are listed; with all of them present, GetRandomPositiveBoon
        // sees 20 positives, so each one comes up 1 time in 20, with no extra weight for commons.
        List<BoonScriptableObject> pc = boons.positiveCommonBoon;
        // The second argument is the type name that Boon looks up, the third the name shown to the
        // player.
        Boon(pc, "Lucky", "Lucky", "+1 luck", true);
        Boon(pc, "Famous", "Famous", "+10% discount in cities", true);
        Boon(pc, "Impervious", "Impervious", "+10% damage mitigation", true);
        Boon(pc, "Numb", "Numb", "+10% damage mitigation", true);
        Boon(pc, "Tactical", "Tactical", "+1 hand size at the start of each fight", true);
        Boon(pc, "Energized", "Energized", "+1 energy at the start of each fight", true);
        Boon(pc, "Fortified", "Fortified", "Gain fortify 2 at the start of each fight", true);
        // The script name "UnbeakableBoon" is used as written both for the type lookup and for the
        // asset and sprite names.
        Boon(pc, "UnbeakableBoon", "Unbeakable", "Gain fortify 3 at the start of each fight", true);
        Boon(pc, "ElusiveBoon", "Elusive", "Gain evasion 10 at the start of each fight", true);
        // The script is "regend" while the player sees "Regen"; b.name lookups would need
        // "regend".
        Boon(pc, "regend", "Regen", "Gain regen 10 at the start of each fight", true);

        // Eight uncommon positives are listed; GetGoodBoonByRarity("uncommon") draws one of those
        // present, each equally.
        List<BoonScriptableObject> pu = boons.positiveUncommonBoon;
        Boon(pu, "Renowned", "Renowned", "+25% discount in cities", true);
        Boon(pu, "Swiftboon", "Swift", "+2 hand size at the start of each fight", true);
        Boon(pu, "Spirited", "Spirited", "+1 to all stats while at full health", true);
        Boon(pu, "ReinforcedBoon", "Reinforced", "Gain reinforce 20 at the start of each fight", true);
        Boon(pu, "MinorFortify", "Minor Fortify", "Gain fortify 45 at the start of each fight", true);
        Boon(pu, "REfreshed", "Refreshed", "Heal 30 at the start of each fight", true);
        Boon(pu, "BurningTouchBoon", "Burning Touch", "Attack cards add burn 5", true);
        // Like every boon here, Replenish only gets data; what it does at its end lives in its own
        // script.
        Boon(pu, "Replenish", "Replenish", "Heal to full when this ends", true);

        // Two rare positives are listed, so GetGoodBoonByRarity("rare") picks between at most two,
        // 1 in 2 each when both scripts exist.
        List<BoonScriptableObject> pr = boons.positiveRarenBoon;
        Boon(pr, "Rallied", "Rallied", "+50% damage mitigation", true);
        Boon(pr, "VictoriousBoon", "Victorious", "+3 to all stats at the start of each fight", true);

        // None of BoonManager's random getters reads eventBoons, so these come only from the event
        // or item that grants them.
        List<BoonScriptableObject> ev = boons.eventBoons;
        Boon(ev, "MercenaryBoon", "Mercenary", "Deal damage at the start of every turn", true);
        Boon(ev, "MysteriousEggboon", "Mysterious Egg", "Deal damage at the start of every turn", true);
        // ScryingItemBoon also gets its own EffectBox in Boon and is linked to the amulet below.
        Boon(ev, "ScryingItemBoon", "Scrying", "Shows your next boss while you hold the amulet", true);
        Boon(ev, "OracleSight", "Oracle Sight", "See the enemy's next card in fights", true);
        Boon(ev, "TouchedByTheStars", "Touched By The Stars", "Gain bolster 25 and strengthen 15 at the start of each fight", true);

        // Seven negative commons; together with eleven uncommons and ten rares,
        // GetRandomNegativeBoon draws each of 28 with chance 1 in 28 when all exist.
        List<BoonScriptableObject> nc = boons.negativeCommonBoon;
        Boon(nc, "Unlucky", "Unlucky", "-1 luck", false);
        Boon(nc, "Vulnerable", "Vulnerable", "-10% damage mitigation", false);
        Boon(nc, "Muddled", "Muddled", "-1 hand size at the start of each fight", false);
        Boon(nc, "Tired", "Tired", "-1 energy at the start of each fight", false);
        Boon(nc, "Careless", "Careless", "Gain weaken 1 at the start of each fight", false);
        Boon(nc, "Injured", "Injured", "Gain weaken 1 at the start of each fight", false);
        Boon(nc, "Poisoned", "Poisoned", "Gain poison 8 at the start of each fight", false);

        // Eleven negative uncommons, Puny among them; GetRandomBoon mixes these with all other
        // positive and negative lists, 48 boons at most, event boons excluded.
        List<BoonScriptableObject> nu = boons.negativeUnommonBoon;
        Boon(nu, "Infamous", "Infamous", "-25% discount in cities", false);
        Boon(nu, "Marked", "Marked", "-20% damage mitigation", false);
        Boon(nu, "Exhausted", "Exhausted", "-1 energy and -1 hand size at the start of each fight", false);
        Boon(nu, "Frail", "Frail", "Enemies gain +1 to all stats each fight", false);
        Boon(nu, "WeakenedNegative", "Weakened", "-1 to all stats for one fight", false);
        Boon(nu, "Hemophilia", "Hemophilia", "Gain bleed 1 for every attack card played", false);
        Boon(nu, "Intolerant", "Intolerant", "Potions can not be used in fights", false);
        Boon(nu, "GreaterPoison", "Greater Poison", "Gain poison 15 at the start of each fight", false);
        Boon(nu, "LethalVenomBoon", "Lethal Venom", "Gain poison 16 at the start of each fight", false);
        Boon(nu, "EasyTarget", "Easy Target", "The enemy gains critical 10 at the start of each fight", false);
        // Puny does not implement Iboon; BoonManager places it without calling SetBoon.
        Boon(nu, "Puny", "Puny", "The enemy gains strengthen 20 at the start of each fight", false);

        // Ten negative rares; Slowed repeats part of Exhausted's effect but sits in the rare list.
        List<BoonScriptableObject> nr = boons.negativeRareBoon;
        Boon(nr, "Slowed", "Slowed", "-1 energy and -1 hand size", false);
        Boon(nr, "UnkownCurse", "Unkown Curse", "-50% discount on every city visit", false);
        Boon(nr, "OmenOfDeathBoon", "Omen Of Death", "Healing is reduced", false);
        Boon(nr, "Terminal", "Terminal", "Cards that cleanse are destroyed when played", false);
        Boon(nr, "DeathPlague", "Death Plague", "Suffer 5 damage at the start of player turn", false);
        Boon(nr, "PlagueBoon", "Plague", "Suffer damage at the start of player turn", false);
        Boon(nr, "BleedOut", "Bleed Out", "Lose 5 health every turn", false);
        Boon(nr, "SickenedCurse", "Sickened", "Gain 8 poison every turn", false);
        Boon(nr, "HauntedBoon", "Haunted", "Moderate chance to lower hand size by 1 for turn", false);
        Boon(nr, "ParasiticBond", "Parasitic Bond", "Apply 10 bleed every turn; Rest at inn to remove", false);

        // The amulet grants the scrying boon, which ends once the amulet is no longer worn.
        EquipmentScriptableObject amulet = items.allItems.Find(i => i.equipmentObject.GetComponent<AmuletOfScrying>() != null);
        // List.Find gives null when the ScryingItemBoon script was skipped, so the test below
        // leaves both objects unlinked in that case, and likewise when no item carries
        // AmuletOfScrying.
        BoonScriptableObject scrying = boons.allBoons.Find(b => b.name == "ScryingItemBoon");
        if (amulet != null && scrying != null)
        {
            // Links both ways: the amulet's script gets the boon in its amulet field and the
            // boon's script gets the amulet item in its item field.
            SetData(amulet.equipmentObject, "amulet", scrying);
            SetData(scrying.boonObject, "item", amulet);
        }

        // The boon the egg hatches into.
        SetData(items.allItems.Find(i => i.name == "Mysterious Egg").equipmentObject, "boon", boons.allBoons.Find(b => b.name == "MysteriousEggboon"));

        // The curses the card scripts put on the player: the game's own boons.
        foreach ((string card, string field, string boon) in new[]
        {
            ("CorruptedBreath", "plagueBoon", "DeathPlague"), ("Haunted", "hauntboon", "HauntedBoon"),
            ("LethalVenom", "lethalVenom", "LethalVenomBoon"), ("OmenOfDeath", "omenBoon", "OmenOfDeathBoon"),
            ("PlagueBite", "plagueBoon", "PlagueBoon"), ("ViolentStrain", "plagueBoon", "PlagueBoon")
        })
        {
            // Each row names a card, a field on its effect script and the boon to store there; a
            // skipped boon makes Find return null, so that field is set to null. PlagueBite and
            // ViolentStrain both get PlagueBoon, CorruptedBreath gets DeathPlague.
            SetData(CardNamed(card).cardEffectObject, field, boons.allBoons.Find(b => b.name == boon));
        }

        //One boon asset, named after its script; skipped while the script is not in the build.
        void Boon(List<BoonScriptableObject> list, string script, string boonName, string description, bool positive)
        {
            // Looks the type up by its plain name in GameData's own assembly; Assembly.GetType
            // returns null rather than throwing when nothing matches, which is what lets a missing
            // script be skipped.
            Type type = typeof(GameData).Assembly.GetType(script);
            if (type == null)
            {
                // Returning here leaves the boon out of its list and of allBoons, so later Find
                // calls by that name return null.
                return;
            }
            // The asset is named after the script, not the display name, so every lookup by b.name
            // uses script names such as "MysteriousEggboon".
            BoonScriptableObject boon = Asset<BoonScriptableObject>(script);
            boon.boonName = boonName;
            boon.boonDescription = description;
            // The sprite is also looked up by the script name.
            boon.boonprite = Art<Sprite>(script);
            boon.isPositive = positive;
            // Prefab gets the script name and the found type; BoonManager.PlaceBoon later
            // instantiates this object under BoonArea.
            boon.boonObject = Prefab(script, type);
            // These boons write to the EffectBox on their own object.
            if (script == "MercenaryBoon" || script == "MysteriousEggboon" || script == "ParasiticBond" ||
                script == "WeakenedNegative" || script == "ScryingItemBoon")
            {
                // Only these five boons get an EffectBox of their own; the rest rely on the shared
                // fightBox set next.
                AddEffectBox(boon.boonObject);
            }
            // Every kept boon, including the five above, gets fightBox pointed at the shared
            // effect box.
            SetData(boon.boonObject, "fightBox", fightBox);
            // Appended to its own list first and to allBoons second, both in call order.
            list.Add(boon);
            boons.allBoons.Add(boon);
        }
    }
}
