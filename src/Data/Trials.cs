/*
 * Creates the potion modal shared by the trial and odyssey prefabs, then one TrialSo for each
 * trial script found in GameData's assembly. Each trial gets an easy, medium and hard map and a
 * reward, and its prefab receives the reward, the modal and the classes, icons and hex databases.
 * Trials draw rewards from the locked cards and items in call order, and a shared rewarded list
 * keeps them from handing out the same one twice while alternatives remain. MakeMedia must have
 * run first, and MakeOdysseys reads potionModal afterwards.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// One trial for each trial script, found at run time so that a trial joins when its script enters
/// the build. Each trial gets the maps whose difficulties its TrialComplete checks. The reward of a
/// hard clear is a locked card, class or item.
/// </summary>
public partial class GameData
{
    /// <summary>The modal PotionExplosion and sixOdRule open to have a potion removed.</summary>
    public GameObject potionModal;

    void MakeTrials()
    {
        trials = Asset<TrialDatabase>("Trials");
        trials.trials = new List<TrialSo>();
        // The modal is built before any trial so that every trial prefab and odyssey rule is
        // handed this same object.
        potionModal = GameObject.CreateAsset("PotionModal");
        PotionModal modal = potionModal.AddComponent<PotionModal>();
        modal.contentHolder = SceneKit.Obj("Potions", potionModal.transform).transform;
        // The potion card face is parented to its own PotionModalPrefabs object, outside the
        // modal's hierarchy, and then given a Button.
        modal.potionPrefab = SceneKit.CardFace("Potion", GameObject.CreateAsset("PotionModalPrefabs").transform).gameObject;
        modal.potionPrefab.AddComponent<UnityEngine.UI.Button>();
        // Clicking the button calls modal.RemoveCard.
        modal.SelectBtn = SceneKit.Button("RemovePotion", potionModal.transform, "Select a potion", modal.RemoveCard);
        modal.SelectBtnText = modal.SelectBtn.GetComponentInChildren<UnityEngine.UI.Text>();
        Blanks.Fill(modal);

        // Easy, medium and hard maps by the difficulties the scripts compare.
        MapSO[] quarter = { MapNamed("TrialMap075"), MapNamed("Map"), MapNamed("TrialMap15") };
        // TrialMap15 is the hard map in quarter but the medium map in fifth, so the same asset
        // fills two roles.
        MapSO[] fifth = { MapNamed("TrialMap12"), MapNamed("TrialMap15"), MapNamed("TrialMap2") };
        MapSO[] random = { MapNamed("Map"), MapNamed("TrialMap14"), MapNamed("TrialMap15") };

        // This list is shared by LockedCard and LockedItem across all the Trial calls below.
        // Earlier trials therefore claim rewards first; for example, AllRandomTrial takes the
        // first unclaimed rare card before HiScore looks.
        List<UnityEngine.Object> rewarded = new List<UnityEngine.Object>();

        // The unlock delegate is invoked only inside Trial after its script is found, so a skipped
        // trial claims no reward.
        Trial("AllRandomTrial", "All Random", "Your class, portrait, stat points, starting deck and gear are random",
            "Beat on hard to unlock a rare card", random, LockedCard);
        Trial("ChampionOfFlame", "Champion Of Flame", "More arcana on medium; more arcana and vitality on hard",
            "Beat on hard to unlock the Champion of Flame", fifth, () => ClassNamed("Champion of Flame"));
        Trial("ChampionOfFrost", "Champion Of Frost", "More arcana on medium; more arcana and vitality on hard",
            "Beat on hard to unlock the Champion of Frost", fifth, () => ClassNamed("Champion of Frost"));
        Trial("HiScore", "Hi Score", "Reach the score goal: 80 on easy, 120 on medium, 160 on hard",
            "Beat on hard to unlock a rare card", quarter, LockedCard);
        Trial("IronMiaden", "Iron Miaden", "More vitality on hard",
            "Beat on hard to unlock an ultra rare off hand item", fifth, () => LockedItem(CardRarity.UltraRare, EquipmentSlot.OffHand));
        Trial("KingQuest", "King Quest", "A run with no changes",
            "Beat on hard to unlock The King", quarter, () => ClassNamed("The King"));
        Trial("LegionOfTheDead", "Legion Of The Dead", "Every hex you stand on becomes lost, except the boss hex",
            "Beat on hard to unlock a rare card", quarter, LockedCard);
        Trial("OnePunch", "One Punch", "On hard, +2 power, arcana and expertise",
            "Beat on hard to unlock an ultra rare off hand item", fifth, () => LockedItem(CardRarity.UltraRare, EquipmentSlot.OffHand));
        Trial("Outcast", "Outcast", "You can reroll rewards",
            "Beat on hard to unlock an uncommon chest item", quarter, () => LockedItem(CardRarity.Uncommon, EquipmentSlot.Chest));
        Trial("PotionExplosion", "Potion Explosion", "Every potion you use is replaced by a new random potion",
            "Beat on hard to unlock an ultra rare artifact", quarter, () => LockedItem(CardRarity.UltraRare, EquipmentSlot.Artifact));
        Trial("ShadowAgent", "Shadow Agent", "Reach and defeat the Lost while getting into less than 40 fights",
            "Beat on hard to unlock an uncommon chest item", quarter, () => LockedItem(CardRarity.Uncommon, EquipmentSlot.Chest));
        Trial("Toxicity", "Toxicity", "More expertise on medium; more expertise and vitality on hard",
            "Beat on hard to unlock an ultra rare off hand item", fifth, () => LockedItem(CardRarity.UltraRare, EquipmentSlot.OffHand));
        Trial("WhoNeedsHealing", "Who Needs Healing", "You can not heal, but start with 5000 health",
            "Beat on hard to unlock an uncommon main hand item", quarter, () => LockedItem(CardRarity.Uncommon, EquipmentSlot.MainHand));

        // List.Find returns null when no map has the name, which leaves that difficulty's map
        // null.
        MapSO MapNamed(string mapName) => maps.map.Find(m => m.mapName == mapName);

        // The null-conditionals make a missing class database or list yield null instead of
        // throwing.
        ClassScriptableObject ClassNamed(string className) => classes?.allClasses?.Find(c => c.className == className);

        //A locked card not yet given by another trial, rare if there is one.
        CardScriptableObject LockedCard()
        {
            // If cards or its locked list is null, the list is empty and every Find returns null.
            // That null is recorded and returned.
            List<CardScriptableObject> locked = cards?.lockedCards ?? new List<CardScriptableObject>();
            // Suppose locked is [common A, rare B]. The first call returns B, and the second finds
            // no unclaimed rare so it takes A. A third call finds nothing unclaimed and falls back
            // to the first rare card, B, so the reward repeats.
            CardScriptableObject card = locked.Find(c => c.cardRarity == CardRarity.Rare && !rewarded.Contains(c))
                ?? locked.Find(c => !rewarded.Contains(c))
                ?? locked.Find(c => c.cardRarity == CardRarity.Rare);
            rewarded.Add(card);
            return card;
        }

        //A locked item not yet given by another trial, of the asked rarity and slot where there is one.
        EquipmentScriptableObject LockedItem(CardRarity rarity, EquipmentSlot slot)
        {
            // Unlike LockedCard, this does not guard against items or lockedItems being null.
            List<EquipmentScriptableObject> locked = items.lockedItems;
            // Each fallback drops one condition: rarity and slot, then rarity alone, then slot
            // alone, then anything unclaimed. The last step takes the first item of the rarity
            // even if it was already given.
            EquipmentScriptableObject item = locked.Find(i => i.equipmentRarity == rarity && i.equipmentSlot == slot && !rewarded.Contains(i))
                ?? locked.Find(i => i.equipmentRarity == rarity && !rewarded.Contains(i))
                ?? locked.Find(i => i.equipmentSlot == slot && !rewarded.Contains(i))
                ?? locked.Find(i => !rewarded.Contains(i))
                ?? locked.Find(i => i.equipmentRarity == rarity);
            rewarded.Add(item);
            return item;
        }

        //One trial asset, named after its script; skipped while the script is not in the build.
        void Trial(string script, string trialName, string description, string unlockDescription, MapSO[] trialMaps, Func<UnityEngine.Object> unlock)
        {
            // Assembly.GetType matches the full type name, so the script must be a class outside
            // any namespace with exactly this name.
            Type type = typeof(GameData).Assembly.GetType(script);
            if (type == null)
            {
                return;
            }
            TrialSo t = Asset<TrialSo>(script);
            t.trialName = trialName;
            t.trialDescription = description;
            t.trialUnlockDescription = unlockDescription;
            // Setting classToUse to null leaves the class unset on every trial built here.
            t.classToUse = null;
            t.easyMap = trialMaps[0];
            t.mediumMap = trialMaps[1];
            t.hardMap = trialMaps[2];
            t.trialObj = Prefab(script, type);
            // The reward object is set on the prefab's component under the key "unlock". It may be
            // null when nothing was found.
            SetData(t.trialObj, "unlock", unlock());
            SetData(t.trialObj, "potionModal", potionModal);
            SetAll(t.trialObj, classes);
            SetAll(t.trialObj, icons);
            SetAll(t.trialObj, hexTypes);
            trials.trials.Add(t);
        }
    }
}
