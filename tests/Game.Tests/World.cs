using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>A fresh start of the game for each test: no objects, the clock at zero, an empty save folder.</summary>
public abstract class World : IDisposable
{
    protected readonly string saveFolder = Path.Combine(Path.GetTempPath(), "cardgame-tests", Guid.NewGuid().ToString("N"));

    /// <summary>What the scripts logged; an exception a script threw is logged here, as the engine logs it.</summary>
    protected readonly StringWriter log = new StringWriter();

    protected World()
    {
        Debug.output = log;
        Engine.Reset();
        Directory.CreateDirectory(saveFolder);
        Application.persistentDataPath = saveFolder;
    }

    public void Dispose()
    {
        Engine.Reset();
        Assert.False(log.ToString().Contains("   at "), log.ToString());
        Directory.Delete(saveFolder, true);
    }

    /// <summary>
    /// Boots the game after a finished tutorial and starts a run from the menu as a player does:
    /// a difficulty, the first unlocked class, the info screen, then the world map.
    /// </summary>
    protected Host StartRun(TextWriter screen, string difficulty = "Normal")
    {
        ES3.Save("tutFinished", true, "playerData/gameManager.es3");
        Host host = new Host(screen);
        foreach (string command in new[] { "click " + difficulty, "wait 1", "click Select", "click Begin", "wait 3", "click BeginAdventure", "wait 7" })
        {
            host.Execute(command);
        }
        return host;
    }

    /// <summary>A component woken with its fields set, as the engine wakes a scene object.</summary>
    protected static T Wake<T>(Action<T> set) where T : Component
    {
        T c = Make<T>(typeof(T).Name);
        set(c);
        c.gameObject.SetActive(true);
        return c;
    }

    protected static T Asset<T>(string name) where T : ScriptableObject
    {
        T a = ScriptableObject.CreateInstance<T>();
        a.name = name;
        return a;
    }

    protected static CardScriptableObject Card(string name, CardRarity rarity)
    {
        CardScriptableObject c = Asset<CardScriptableObject>(name);
        c.cardName = name;
        c.cardRarity = rarity;
        return c;
    }

    /// <summary>
    /// The managers the boot scene keeps, over small databases: two cards of each rarity and a locked
    /// rare one ("Locked"), a potion, an unlocked class (Paladin) and a locked one (Barbarian); the
    /// item, enemy, event, boon and achievement databases start empty. UnlockUI's parts are blanks.
    /// </summary>
    protected static void StartManagers()
    {
        CardDatabase cards = Asset<CardDatabase>("Cards"), potions = Asset<CardDatabase>("Potions");
        foreach (CardRarity r in new[] { CardRarity.Common, CardRarity.Uncommon, CardRarity.Rare, CardRarity.UltraRare })
            foreach (string n in new[] { "A", "B" })
            {
                CardScriptableObject c = Card(r + n, r);
                (r == CardRarity.Common ? cards.commonCards : r == CardRarity.Uncommon ? cards.uncommonCards : r == CardRarity.Rare ? cards.rareCards : cards.ultraRarecards).Add(c);
                cards.allCards.Add(c);
            }
        cards.lockedCards.Add(Card("Locked", CardRarity.Rare));
        cards.allCards.Add(cards.lockedCards[0]);
        potions.commonCards.Add(Card("Potion", CardRarity.Common));
        potions.allCards.Add(potions.commonCards[0]);

        ClassDatabase classes = Asset<ClassDatabase>("Classes");
        foreach (string n in new[] { "Paladin", "Barbarian" })
        {
            ClassScriptableObject c = Asset<ClassScriptableObject>(n);
            c.className = n;
            c.playerVitality = 12;
            c.startingDeck.AddRange(cards.commonCards);
            c.startingPotions.AddRange(potions.commonCards);
            classes.allClasses.Add(c);
        }
        classes.UnlockedClasses.Add(classes.allClasses[0]);
        classes.LockedClasses.Add(classes.allClasses[1]);
        ItemDatabase items = Asset<ItemDatabase>("Items");
        EnemeyDatabase enemies = Asset<EnemeyDatabase>("Enemies");
        EventDatabase events = Asset<EventDatabase>("Events");

        Wake<SoundManager>(m => m.audioSources = new[] { m.gameObject.AddComponent<AudioSource>(), m.gameObject.AddComponent<AudioSource>(), m.gameObject.AddComponent<AudioSource>() });
        Wake<PlayerManager>(m =>
        {
            m.playerStats = Asset<PlayerStats>("PlayerStats");
            m.playerStats.playerEquipment.AddRange(new EquipmentScriptableObject[7]);
            m.PlayerProgress = Asset<PlayerProgress>("PlayerProgress");
        });
        Wake<GameManager>(m => { m.classDatabase = classes; m.EnemeyDatabase = enemies; m.eventDatabase = events; });
        Wake<CardManager>(m => { m.CardDatabase = cards; m.PotionDatabase = potions; });
        Wake<EquipmentManager>(m => { m.itemDatabase = items; m.equipmentArea = new GameObject("EquipmentArea"); });
        Wake<BoonManager>(m => m.boonDatabase = Asset<BoonDatabase>("Boons"));
        new GameObject("BoonArea");
        Wake<AchievmentManager>(m => m.achievementDatabase = Asset<AchievementDatabase>("Achievements"));
        Wake<SaveLoad>(m => { });
        Wake<ResetManager>(m =>
        {
            m.cardDatabase = cards; m.potionDatabase = potions; m.itemDatabase = items;
            m.enemyDatabase = enemies; m.classDatabase = classes; m.eventDatabase = events;
        });
        UnlockUI unlockUI = Make<UnlockUI>("UnlockUI");
        foreach (FieldInfo f in typeof(UnlockUI).GetFields())
        {
            GameObject blank = new GameObject(f.Name);
            blank.transform.SetParent(unlockUI.transform);
            if (f.FieldType == typeof(GameObject))
            {
                blank.SetActive(false);
                f.SetValue(unlockUI, blank);
            }
            else if (typeof(Component).IsAssignableFrom(f.FieldType))
                f.SetValue(unlockUI, blank.AddComponent(f.FieldType));
        }
        Wake<UnlockManager>(m => m.unlockUI = unlockUI);
    }

    /// <summary>
    /// A new run begun at the start command as a player begins one, the tutorial done: Normal, the
    /// first class, Begin, then the adventure once the world is loaded, and the map's camera pan.
    /// </summary>
    protected static Host StartRun(TextWriter screen)
    {
        ES3.Save("tutFinished", true, "playerData/gameManager.es3");
        Host host = new Host(screen);
        foreach (string command in new[] { "click Normal", "wait 1", "click Select", "click Begin", "wait 2", "click BeginAdventure", "wait 8" })
        {
            host.Execute(command);
        }
        return host;
    }

    /// <summary>An inactive object with the component, so its fields can be set before the engine wakes it.</summary>
    protected static T Make<T>(string name) where T : Component
    {
        var go = new GameObject(name);
        go.SetActive(false);
        return go.AddComponent<T>();
    }
}
