using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Holds the master lists of every database and puts all unlocks and progress back to the
/// starting state. No asset records which entries start unlocked, so the starting lists are copied
/// when this wakes, before any progress is loaded into them.
/// </summary>
public class ResetManager : MonoBehaviour
{
    public static ResetManager instance;

    public CardDatabase cardDatabase;
    public CardDatabase potionDatabase;
    public ItemDatabase itemDatabase;
    public EnemeyDatabase enemyDatabase;
    public ClassDatabase classDatabase;
    public EventDatabase eventDatabase;

    private readonly List<System.Action> restoreStart = new List<System.Action>();

    void Awake()
    {
        if (instance == null)
        {
            instance = this;
        }
        else if (instance != this)
        {
            Destroy(gameObject);
            return;
        }
        KeepStart(cardDatabase.commonCards, cardDatabase.uncommonCards, cardDatabase.rareCards, cardDatabase.ultraRarecards, cardDatabase.lockedCards);
        KeepStart(potionDatabase.commonCards, potionDatabase.uncommonCards, potionDatabase.rareCards, potionDatabase.ultraRarecards, potionDatabase.lockedCards);
        KeepStart(itemDatabase.commonEquipment, itemDatabase.uncommonEquipment, itemDatabase.rareEquipment, itemDatabase.ultraRareEquipment,
            itemDatabase.headDatabase, itemDatabase.offHandDatabase, itemDatabase.mainHandDatabase, itemDatabase.chestDatabase,
            itemDatabase.ringDatabase, itemDatabase.neckDatabase, itemDatabase.artifactDatabase, itemDatabase.lockedItems);
        KeepStart(enemyDatabase.UnlockedLevel0Enemies, enemyDatabase.UnlockedLevel1Enemies, enemyDatabase.UnlockedLevel2Enemies,
            enemyDatabase.UnlockedLevel3Enemies, enemyDatabase.UnlockedLevel4Enemies, enemyDatabase.UnlockedCampEnemies,
            enemyDatabase.UnlockedLostEnemies, enemyDatabase.LockedEnemies, enemyDatabase.LockedCampEnemies);
        KeepStart(classDatabase.UnlockedClasses, classDatabase.LockedClasses);
        KeepStart(eventDatabase.UnlockedEventDatabase, eventDatabase.LockedEventDatabase);
    }

    void KeepStart<T>(params List<T>[] lists)
    {
        foreach (List<T> list in lists)
        {
            List<T> start = new List<T>(list);
            restoreStart.Add(() => { list.Clear(); list.AddRange(start); });
        }
    }

    /// <summary>
    /// Every unlock list back to its starting entries, every owned, fought and unlocked flag and
    /// odyssey clear count off, and PlayerProgress back to a fresh one, then saves.
    /// </summary>
    public void ResetEverything()
    {
        foreach (System.Action restore in restoreStart)
        {
            restore();
        }
        foreach (CardScriptableObject c in cardDatabase.allCards) c.cardHasBeenOwned = false;
        foreach (CardScriptableObject c in potionDatabase.allCards) c.cardHasBeenOwned = false;
        foreach (EquipmentScriptableObject e in itemDatabase.allItems) e.hasOwned = false;
        foreach (EnemyScriptableObject e in enemyDatabase.allEnemies) e.hasFought = false;
        foreach (ClassScriptableObject c in classDatabase.allClasses) c.odysseyClears = 0;
        foreach (AchivementScriptableobject a in AchievmentManager.instance.achievementDatabase.achievement) a.achievmentUnlocked = false;
        JsonUtility.FromJsonOverwrite(JsonUtility.ToJson(ScriptableObject.CreateInstance<PlayerProgress>()), PlayerManager.instance.PlayerProgress);
        SaveLoad.instance.SavePlayerProgression();
    }

    /// <summary>
    /// Moves every locked card, potion, item, enemy, class, event and camp into its unlocked list,
    /// as UnlockManager unlocks them one by one, then saves.
    /// </summary>
    public void UnlockEverything()
    {
        while (cardDatabase.lockedCards.Count > 0) UnlockManager.instance.UnlockCardFrom(cardDatabase);
        while (potionDatabase.lockedCards.Count > 0) UnlockManager.instance.UnlockCardFrom(potionDatabase);
        while (itemDatabase.lockedItems.Count > 0) UnlockManager.instance.UnlockItemFrom(itemDatabase);
        while (enemyDatabase.LockedEnemies.Count > 0) UnlockManager.instance.UnlockEnemyFrom(enemyDatabase);
        enemyDatabase.UnlockedCampEnemies.AddRange(enemyDatabase.LockedCampEnemies);
        enemyDatabase.LockedCampEnemies.Clear();
        classDatabase.UnlockedClasses.AddRange(classDatabase.LockedClasses);
        classDatabase.LockedClasses.Clear();
        eventDatabase.UnlockedEventDatabase.AddRange(eventDatabase.LockedEventDatabase);
        eventDatabase.LockedEventDatabase.Clear();

        SaveLoad.instance.SavePlayerProgression();
    }
}
