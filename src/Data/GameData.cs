using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.Events;

/// <summary>
/// The game's data assets in their plainest working form. Build makes a fresh set, which the boot
/// scene hands to the databases of the persistent managers; later scenes read GameData.current.
/// Each effect prefab is an asset object carrying its behaviour class, with blank placeholders for
/// its art and panels, its GameEvent fields set to the event assets of the same name, and a
/// GameEventListener for each of its public methods that GameEventTable names.
/// </summary>
public partial class GameData
{
    public static GameData current;

    public CardDatabase cards;
    public CardDatabase potions;
    public ItemDatabase items;
    public EnemeyDatabase enemies;
    public ClassDatabase classes;
    public EventDatabase events;
    public BoonDatabase boons;
    public TrialDatabase trials;
    public MapDatabase maps;
    public OdysseyDB odysseys;
    public AchievementDatabase achievements;
    public MusicDatabase music;
    public BackgroundDatabase backgrounds;
    public HexTypesDatabase hexTypes;
    public CharacterIconDatabase icons;
    public PlayerStats playerStats;
    public PlayerProgress playerProgress;
    public readonly Dictionary<string, GameEvent> gameEvents = new Dictionary<string, GameEvent>();

    public static GameData Build()
    {
        GameData data = new GameData();
        current = data;
        data.playerStats = Asset<PlayerStats>("PlayerStats");
        data.playerProgress = Asset<PlayerProgress>("PlayerProgress");
        data.MakeMedia();
        data.MakeStatusEffects();
        data.MakeCards();
        data.MakeItems();
        data.MakeBoons();
        data.MakeEnemies();
        data.MakeClasses();
        data.MakeEvents();
        data.MakeMaps();
        data.MakeTrials();
        data.MakeOdysseys();
        data.MakeAchievements();
        data.MakeTutorial();
        return data;
    }

    public static T Asset<T>(string name) where T : ScriptableObject
    {
        T asset = ScriptableObject.CreateInstance<T>();
        asset.name = name;
        return asset;
    }

    /// <summary>A blank sprite, texture or clip: the game ships no art or sound here.</summary>
    public static T Art<T>(string name) where T : UnityEngine.Object
    {
        return (T)Blanks.Blank(typeof(T), name, null);
    }

    public GameEvent Event(string name)
    {
        if (!gameEvents.TryGetValue(name, out GameEvent e))
        {
            e = Asset<GameEvent>(name);
            gameEvents[name] = e;
        }
        return e;
    }

    /// <summary>A prefab carrying one behaviour, wired as the scene data would wire it.</summary>
    public GameObject Prefab(string name, Type behaviour)
    {
        GameObject prefab = GameObject.CreateAsset(name);
        Component b = prefab.AddComponent(behaviour);
        SetPrefabParts(b);
        Blanks.Fill(Wire(b));
        return prefab;
    }

    /// <summary>
    /// Sets a behaviour's GameEvent fields to the events of the same name and adds a listener for
    /// each hook it answers.
    /// </summary>
    public T Wire<T>(T behaviour) where T : Component
    {
        foreach (FieldInfo f in behaviour.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
        {
            if (f.FieldType == typeof(GameEvent) && f.GetValue(behaviour) as GameEvent == null)
            {
                f.SetValue(behaviour, Event(f.Name));
            }
        }
        string type = behaviour.GetType().Name;
        foreach (KeyValuePair<string, string[]> e in GameEventTable.hooks)
        {
            foreach (string entry in e.Value)
            {
                // "Type.Method" wires that type's method only, in place of the plain entries.
                string[] parts = entry.Split('.');
                string hook = parts[parts.Length - 1];
                if (parts.Length == 2 ? parts[0] != type : GameEventTable.qualified.Contains(type + "." + hook))
                {
                    continue;
                }
                MethodInfo m = behaviour.GetType().GetMethod(hook, BindingFlags.Instance | BindingFlags.Public, null, Type.EmptyTypes, null);
                if (m == null)
                {
                    continue;
                }
                GameEventListener listener = behaviour.gameObject.AddComponent<GameEventListener>();
                listener.Event = Event(e.Key);
                listener.Response.AddListener((UnityAction)Delegate.CreateDelegate(typeof(UnityAction), behaviour, m));
            }
        }
        return behaviour;
    }
}
