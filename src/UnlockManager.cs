using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Counts discovery points and unlocks locked content, showing each unlock through the UnlockUI
/// pop-up. The game's data gives no thresholds, so one plain rule holds for every category: each
/// point (card bought, potion bought or taken, item bought, fight won, event visited, camp won) is
/// one exp, every unlockStep exp is a level, and each level unlocks the first entry of that
/// category's locked list. Classes follow the same step: every unlockStep-th win and every
/// unlockStep-th lost run unlocks the next locked class.
/// </summary>
public class UnlockManager : MonoBehaviour
{
    public static UnlockManager instance;

    public UnlockUI unlockUI;
    public int unlockStep = 3;

    //Shown by the pop-up until it is closed
    public List<CardScriptableObject> cardsToShow = new List<CardScriptableObject>();
    public List<EquipmentScriptableObject> itemsToShow = new List<EquipmentScriptableObject>();

    private void Awake()
    {
        if (instance == null)
        {
            instance = this;
        }
        else if (instance != this)
        {
            Destroy(gameObject);
        }
    }

    /// <summary>
    /// Adds one exp and returns true when it completes a level; exp starts again from zero.
    /// </summary>
    bool AddExp(ref int exp, ref int level)
    {
        exp++;
        if (exp < unlockStep)
        {
            return false;
        }
        exp = 0;
        level++;
        return true;
    }

    /// <summary>
    /// The view is switched on for each unlock so its OnEnable grows it in again after Leave
    /// shrank it.
    /// </summary>
    UnlockUI ShowUI()
    {
        unlockUI.gameObject.SetActive(true);
        return unlockUI;
    }

    public void CardPointCount(CardScriptableObject card)
    {
        PlayerProgress p = PlayerManager.instance.PlayerProgress;
        CardDatabase db = CardManager.instance.CardDatabase;
        if (db.lockedCards.Count == 0 || !AddExp(ref p.cardExp, ref p.cardLevel))
        {
            return;
        }
        cardsToShow.Add(UnlockCardFrom(db));
        p.unlockedCards = ResetManager.instance.cardDatabase.allCards.Count - db.lockedCards.Count;
        p.collectedAllCards = db.lockedCards.Count == 0;
        ShowUI().UnlockCard(cardsToShow);
    }

    public void CountPotionPoint(CardScriptableObject potion)
    {
        PlayerProgress p = PlayerManager.instance.PlayerProgress;
        CardDatabase db = CardManager.instance.PotionDatabase;
        if (db.lockedCards.Count == 0 || !AddExp(ref p.potionExp, ref p.potionLevel))
        {
            return;
        }
        CardScriptableObject unlocked = UnlockCardFrom(db);
        p.unlockedPotions = ResetManager.instance.potionDatabase.allCards.Count - db.lockedCards.Count;
        p.collectedallPotions = db.lockedCards.Count == 0;
        ShowUI().UnlockPotion(unlocked);
    }

    public void EquipmentCount(EquipmentScriptableObject item)
    {
        PlayerProgress p = PlayerManager.instance.PlayerProgress;
        ItemDatabase db = EquipmentManager.instance.itemDatabase;
        if (db.lockedItems.Count == 0 || !AddExp(ref p.itemExp, ref p.itemLevel))
        {
            return;
        }
        itemsToShow.Add(UnlockItemFrom(db));
        p.unlockedItems = ResetManager.instance.itemDatabase.allItems.Count - db.lockedItems.Count;
        p.collectedallItems = db.lockedItems.Count == 0;
        ShowUI().UnlockItem(itemsToShow);
    }

    /// <summary>
    /// Called on every fight won.
    /// </summary>
    public void MobCount()
    {
        PlayerProgress p = PlayerManager.instance.PlayerProgress;
        EnemeyDatabase db = GameManager.instance.EnemeyDatabase;
        if (db.LockedEnemies.Count == 0 || !AddExp(ref p.mobExp, ref p.mobLevel))
        {
            return;
        }
        EnemyScriptableObject enemy = UnlockEnemyFrom(db);
        p.unlockedMobs = ResetManager.instance.enemyDatabase.allEnemies.Count - db.LockedEnemies.Count - db.LockedCampEnemies.Count;
        p.collectedAllMobs = db.LockedEnemies.Count == 0;
        ShowUI().UnlockMob(enemy);
    }

    /// <summary>
    /// Called on every event visited.
    /// </summary>
    public void EventPointCount()
    {
        PlayerProgress p = PlayerManager.instance.PlayerProgress;
        EventDatabase db = GameManager.instance.eventDatabase;
        if (db.LockedEventDatabase.Count == 0 || !AddExp(ref p.eventExp, ref p.eventLevel))
        {
            return;
        }
        EventScriptableObject unlocked = db.LockedEventDatabase[0];
        db.LockedEventDatabase.RemoveAt(0);
        db.UnlockedEventDatabase.Add(unlocked);
        p.unlockedEvents = ResetManager.instance.eventDatabase.allEvents.Count - db.LockedEventDatabase.Count;
        p.collectedAllEvents = db.LockedEventDatabase.Count == 0;
        ShowUI().UnlockEvent(unlocked);
    }

    /// <summary>
    /// Called on every map camp won.
    /// </summary>
    public void CampPointCount()
    {
        PlayerProgress p = PlayerManager.instance.PlayerProgress;
        EnemeyDatabase db = GameManager.instance.EnemeyDatabase;
        if (db.LockedCampEnemies.Count == 0 || !AddExp(ref p.campExp, ref p.campLevel))
        {
            return;
        }
        EnemyScriptableObject unlocked = db.LockedCampEnemies[0];
        db.LockedCampEnemies.RemoveAt(0);
        db.UnlockedCampEnemies.Add(unlocked);
        p.unlockedCamps = db.UnlockedCampEnemies.Count;
        p.collectedAllCamps = db.LockedCampEnemies.Count == 0;
        ShowUI().UnlockCamp(unlocked);
    }

    public void UnlockTrial(string description)
    {
        ShowUI().UnlockTrial(description);
    }

    /// <summary>
    /// A win unlocks up to three locked cards and two locked items, as many as the victory panel
    /// shows; empty lists show the all-unlocked notices instead.
    /// </summary>
    public void UnlockVictory()
    {
        PlayerProgress p = PlayerManager.instance.PlayerProgress;
        CardDatabase cards = CardManager.instance.CardDatabase;
        ItemDatabase items = EquipmentManager.instance.itemDatabase;
        while (cardsToShow.Count < 3 && cards.lockedCards.Count > 0)
        {
            cardsToShow.Add(UnlockCardFrom(cards));
        }
        while (itemsToShow.Count < 2 && items.lockedItems.Count > 0)
        {
            itemsToShow.Add(UnlockItemFrom(items));
        }
        p.unlockedCards = ResetManager.instance.cardDatabase.allCards.Count - cards.lockedCards.Count;
        p.collectedAllCards = cards.lockedCards.Count == 0;
        p.unlockedItems = ResetManager.instance.itemDatabase.allItems.Count - items.lockedItems.Count;
        p.collectedallItems = items.lockedItems.Count == 0;
        ShowUI().UnlockVictory(cardsToShow, itemsToShow);
    }

    /// <summary>
    /// Runs after the win counter went up: every unlockStep-th win over all classes unlocks the
    /// next locked class.
    /// </summary>
    public void CheckCharacterunlock()
    {
        int wins = Wins(PlayerManager.instance.PlayerProgress);
        if (wins > 0 && wins % unlockStep == 0)
        {
            UnlockNextClass();
        }
    }

    /// <summary>
    /// Runs when a run is lost: runs started but not won count as lost, and every unlockStep-th
    /// one unlocks the next locked class.
    /// </summary>
    public void CheckCharacterunlockLosses()
    {
        PlayerProgress p = PlayerManager.instance.PlayerProgress;
        int attempts = p.paladinAttempts + p.wizardAttempts + p.thiefAttempts + p.warriorAttempts + p.barbarianAttempts + p.assassinAttempts
            + p.elementalistAttempts + p.gamblerAttempts + p.alchemistAttempts + p.championAttempts + p.farmerAttempts;
        int losses = attempts - Wins(p);
        if (losses > 0 && losses % unlockStep == 0)
        {
            UnlockNextClass();
        }
    }

    int Wins(PlayerProgress p)
    {
        return p.paladinWins + p.wizardWins + p.thiefWins + p.warriorWins + p.barbarianWins + p.assassinWins
            + p.elementalistWins + p.gamblerWins + p.alchemistWins + p.championWins + p.farmerWins;
    }

    /// <summary>
    /// The Champion and the Farmer keep their own unlock paths (Champion event, StartScreen), so
    /// the next class is the first other one in LockedClasses. Moved as StartScreen moves the
    /// farmer: lists, progress flag, then a progression save.
    /// </summary>
    void UnlockNextClass()
    {
        ClassDatabase db = GameManager.instance.classDatabase;
        ClassScriptableObject c = db.LockedClasses.Find(x => x.className != "Champion" && x.className != "Farmer");
        if (c == null)
        {
            return;
        }
        db.UnlockedClasses.Add(c);
        db.LockedClasses.Remove(c);

        PlayerProgress p = PlayerManager.instance.PlayerProgress;
        switch (c.className)
        {
            case "Paladin": p.paladinUnlocked = true; break;
            case "Barbarian": p.barbarianUnlocked = true; break;
            case "Assassin": p.assassinUnlocked = true; break;
            case "Elementalist": p.elementalistUnlocked = true; break;
            case "Gambler": p.gamblerUnlocked = true; break;
            case "Alchemist": p.alchemistUnlocked = true; break;
        }
        ShowUI().ClassUnlock(c);
        SaveLoad.instance.SavePlayerProgression();
    }

    /// <summary>
    /// Called by UnlockUI when the pop-up closes: forgets what it showed and switches the view
    /// off.
    /// </summary>
    public void NullOutItems()
    {
        cardsToShow.Clear();
        itemsToShow.Clear();
        unlockUI.gameObject.SetActive(false);
    }

    /// <summary>
    /// Moves the first locked card into the pool for its rarity, as CharacterSelectScreen does.
    /// </summary>
    public CardScriptableObject UnlockCardFrom(CardDatabase db)
    {
        CardScriptableObject card = db.lockedCards[0];
        db.lockedCards.RemoveAt(0);
        switch (card.cardRarity)
        {
            case CardRarity.Common:
                db.commonCards.Add(card);
                break;
            case CardRarity.Uncommon:
                db.uncommonCards.Add(card);
                break;
            case CardRarity.Rare:
                db.rareCards.Add(card);
                break;
            default:
                db.ultraRarecards.Add(card);
                break;
        }
        return card;
    }

    /// <summary>
    /// Moves the first locked item into its rarity list and its slot list.
    /// </summary>
    public EquipmentScriptableObject UnlockItemFrom(ItemDatabase db)
    {
        EquipmentScriptableObject item = db.lockedItems[0];
        db.lockedItems.RemoveAt(0);
        switch (item.equipmentRarity)
        {
            case CardRarity.Common:
                db.commonEquipment.Add(item);
                break;
            case CardRarity.Uncommon:
                db.uncommonEquipment.Add(item);
                break;
            case CardRarity.Rare:
                db.rareEquipment.Add(item);
                break;
            default:
                db.ultraRareEquipment.Add(item);
                break;
        }
        List<EquipmentScriptableObject>[] slots = { db.headDatabase, db.chestDatabase, db.mainHandDatabase, db.offHandDatabase, db.neckDatabase, db.ringDatabase, db.artifactDatabase };
        slots[(int)item.equipmentSlot].Add(item);
        return item;
    }

    /// <summary>
    /// Moves the first locked enemy into a level list. The code records no hex level for a locked
    /// enemy, so it joins the list given by its difficultyRating (0 to 4).
    /// </summary>
    public EnemyScriptableObject UnlockEnemyFrom(EnemeyDatabase db)
    {
        EnemyScriptableObject enemy = db.LockedEnemies[0];
        db.LockedEnemies.RemoveAt(0);
        List<EnemyScriptableObject>[] levels = { db.UnlockedLevel0Enemies, db.UnlockedLevel1Enemies, db.UnlockedLevel2Enemies, db.UnlockedLevel3Enemies, db.UnlockedLevel4Enemies };
        levels[Mathf.Clamp(enemy.difficultyRating, 0, 4)].Add(enemy);
        return enemy;
    }
}
