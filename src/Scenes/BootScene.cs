/*
 * Builds the persistent managers from one GameData, each created with SceneKit.Add and a
 * DontDestroy component, then hands each the databases and assets it needs. Keep puts a manager in
 * place and passes its setter and blanks flag on, so wiring happens as each one is created. Order
 * matters where one manager takes another's reference: EventSystem comes before InputManager, and
 * UnlockUI before UnlockManager. PreLoade is added last and gets no DontDestroy.
 */
using UnityEngine;
using UnityEngine.Audio;
using UnityEngine.EventSystems;

/// <summary>
/// The first scene: the persistent managers, each kept across scenes by DontDestroy and handed the
/// game's data, and PreLoade, which applies the saved settings and loads the main menu.
/// </summary>
public static class BootScene
{
    /// <summary>
    /// Copied into GameManager.versionNumber.
    /// </summary>
    public const string version = "1.0";

    public static void Build()
    {
        // Built once; every manager below receives the same database objects, so a change made
        // through one manager is seen by the others.
        GameData data = GameData.Build();
        Transform root = null;
        // Local helper that closes over data and root; set may be null, and blanks defaults to
        // true, with only GameManager passing false.
        T Keep<T>(System.Action<T> set = null, bool blanks = true) where T : Component
        {
            T c = SceneKit.Add(typeof(T).Name, root, set, blanks);
            c.gameObject.AddComponent<DontDestroy>();
            return c;
        }

        Keep<GameManager>(g =>
        {
            g.eventDatabase = data.events;
            g.EnemeyDatabase = data.enemies;
            g.classDatabase = data.classes;
            g.mapDatabase = data.maps;
            g.trialDatabase = data.trials;
            g.odysseyDatabase = data.odysseys;
            g.versionNumber = version;
        }, false);
        Keep<SaveLoad>();
        Keep<LocalMan>(l => l.defaultLanguage = "English.json");
        Keep<SoundManager>(s =>
        {
            // Three sources are made on the SoundManager's own object, so they live and persist
            // with it.
            s.audioSources = new[] { s.gameObject.AddComponent<AudioSource>(), s.gameObject.AddComponent<AudioSource>(), s.gameObject.AddComponent<AudioSource>() };
            s.audioMixer = new AudioMixer { name = "Mixer" };
            s.MusicDatabase = data.music;
            s.footsteps = new[] { GameData.Art<AudioClip>("Footstep1"), GameData.Art<AudioClip>("Footstep2") };
        });
        Keep<ScoreManager>();
        // Kept in a local because InputManager on the next line needs this exact EventSystem.
        EventSystem events = Keep<EventSystem>();
        Keep<InputManager>(i => i.eventSystem = events);
        Keep<PlayerManager>(p =>
        {
            p.playerStats = data.playerStats;
            p.PlayerProgress = data.playerProgress;
        });
        Keep<CardManager>(c =>
        {
            c.CardDatabase = data.cards;
            c.PotionDatabase = data.potions;
        });
        Keep<EquipmentManager>(e => e.itemDatabase = data.items);
        Keep<BoonManager>(b => b.boonDatabase = data.boons);
        // ResetManager copies these lists' starting entries when it wakes, so it must get the same
        // databases that CardManager, EquipmentManager and GameManager hold.
        Keep<ResetManager>(r =>
        {
            r.cardDatabase = data.cards;
            r.potionDatabase = data.potions;
            r.itemDatabase = data.items;
            r.enemyDatabase = data.enemies;
            r.classDatabase = data.classes;
            r.eventDatabase = data.events;
        });
        Keep<AchievmentManager>(a => a.achievementDatabase = data.achievements);
        // Kept in a local so the close buttons, the hide call and UnlockManager below can all
        // reach it.
        UnlockUI unlockUI = Keep<UnlockUI>(u =>
        {
            // The pop-ups build the unlocked cards, potions and items on these faces.
            u.cardObj = SceneKit.CardFace("cardObj", u.transform).gameObject;
            u.cardObjSecond = SceneKit.CardFace("cardObjSecond", u.transform).gameObject;
            u.cardObjThird = SceneKit.CardFace("cardObjThird", u.transform).gameObject;
            u.potionObj = SceneKit.CardFace("potionObj", u.transform).gameObject;
            u.cardOne = SceneKit.CardFace("cardOne", u.transform).gameObject;
            u.cardTwo = SceneKit.CardFace("cardTwo", u.transform).gameObject;
            u.cardThree = SceneKit.CardFace("cardThree", u.transform).gameObject;
            u.itemObj = SceneKit.ItemFace("itemObj", u.transform).gameObject;
            u.itemObjSecond = SceneKit.ItemFace("itemObjSecond", u.transform).gameObject;
            u.itemOne = SceneKit.ItemFace("itemOne", u.transform).gameObject;
            u.itemTwo = SceneKit.ItemFace("itemTwo", u.transform).gameObject;
        });
        // Each view's close button, calling Leave.
        foreach (GameObject view in new[] { unlockUI.cardUnlock, unlockUI.potionUnlock, unlockUI.itemUnlock, unlockUI.eventUnlock, unlockUI.mobUnlock,
            unlockUI.campUnlock, unlockUI.classUnlocked, unlockUI.trialUnlock, unlockUI.victoryUnlock })
        {
            SceneKit.Button("CloseUnlock", view.transform, "Continue", unlockUI.Leave);
        }
        // Hidden only after the faces and buttons exist, so they are all built under it before it
        // goes inactive.
        unlockUI.gameObject.SetActive(false);
        // Hidden until an unlock shows it, so its DontDestroy never wakes: kept here instead.
        Object.DontDestroyOnLoad(unlockUI.gameObject);
        // Created after UnlockUI is fully built and hidden, so it receives the finished instance.
        Keep<UnlockManager>(u => u.unlockUI = unlockUI);
        SceneKit.Add<PreLoade>("PreLoade", root);
    }
}
