using System;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

/// <summary>
/// What the scene builders share: objects under a parent, components wired as GameData wires
/// prefabs, and the widgets a player clicks. Only the objects and references the scripts need are
/// made; nothing is drawn.
/// </summary>
public static class SceneKit
{
    /// <summary>Every scene the scripts load, by the name they load it under.</summary>
    public static void Register()
    {
        Engine.sceneBuilders["Boot"] = BootScene.Build;
        Engine.sceneBuilders["DemoStartScene"] = StartMenuScene.Build;
        Engine.sceneBuilders["StartScene"] = StartMenuScene.Build;
        Engine.sceneBuilders["CharacterSelect"] = CharacterSelectScene.Build;
        Engine.sceneBuilders["Tutorial"] = TutorialScene.Build;
        Engine.sceneBuilders["InfoScreen"] = InfoScreenScene.Build;
        Engine.sceneBuilders["WorldOverlay"] = WorldScene.Build;
        Engine.sceneBuilders["PauseMenu"] = PauseMenuScene.Build;
        Engine.sceneBuilders["Compendium"] = CompendiumScene.Build;
        Engine.sceneBuilders["RunHistory"] = RunHistoryScene.Build;
        Engine.sceneBuilders["DiedScene"] = DiedScene.Build;
        Engine.sceneBuilders["SurvivalBuild"] = SurvivalBuildScene.Build;
        Engine.sceneBuilders["Trials"] = TrialsScene.Build;
    }

    public static GameObject Obj(string name, Transform parent, bool active = true)
    {
        GameObject go = new GameObject(name);
        go.transform.SetParent(parent, false);
        go.SetActive(active);
        return go;
    }

    /// <summary>
    /// A component on a new object, with its fields set before the engine wakes it, its events
    /// wired, and blanks for the references left unset where it needs them.
    /// </summary>
    public static T Add<T>(string name, Transform parent, Action<T> set = null, bool blanks = true) where T : Component
    {
        T c = Obj(name, parent).AddComponent<T>();
        set?.Invoke(c);
        GameData.current.Wire(c);
        return blanks ? Blanks.Fill(c) : c;
    }

    public static Text Label(string name, Transform parent, string text)
    {
        Text label = Obj(name, parent).AddComponent<Text>();
        label.text = text;
        return label;
    }

    /// <summary>A button with its label, calling onClick as the scene's button would.</summary>
    public static Button Button(string name, Transform parent, string text, UnityAction onClick)
    {
        GameObject go = Obj(name, parent);
        go.AddComponent<Image>();
        Button button = go.AddComponent<Button>();
        button.onClick.AddListener(onClick);
        Label("Label", go.transform, text);
        return button;
    }

    public static Toggle Toggle(string name, Transform parent, string text)
    {
        GameObject go = Obj(name, parent);
        Label("Label", go.transform, text);
        return go.AddComponent<Toggle>();
    }

    public static Slider Slider(string name, Transform parent, float min, float max, UnityAction<float> onValueChanged)
    {
        Slider slider = Obj(name, parent).AddComponent<Slider>();
        slider.minValue = min;
        slider.maxValue = max;
        slider.onValueChanged.AddListener(onValueChanged);
        return slider;
    }

    /// <summary>The loading overlay the loaders animate: an Animator (bool "Loading") and an Image.</summary>
    public static GameObject Loading(Transform parent)
    {
        GameObject loading = Obj("Loading", parent);
        loading.AddComponent<Animator>();
        loading.AddComponent<Image>();
        return loading;
    }

    public static LevelLoader Loader(Transform parent)
    {
        return Add<LevelLoader>("LevelLoader", parent, l => l.loadingObj = Loading(parent));
    }

    public static Sprite[] Sprites(params string[] names)
    {
        return Array.ConvertAll(names, n => GameData.Art<Sprite>(n));
    }

    /// <summary>A card face: CardBuilder with its rarity, type and stat sprites and two stat slots.</summary>
    public static CardBuilder CardFace(string name, Transform parent)
    {
        CardBuilder card = Obj(name, parent).AddComponent<CardBuilder>();
        card.rarityImages = Sprites("Common", "Uncommon", "Rare", "UltraRare", "Curse");
        card.typeBG = Sprites("PowerBG", "ExpertiseBG", "ArcanaBG");
        card.cardAttackDefend = Sprites("Attack", "Defend");
        card.attackDefendBanners = Sprites("AttackBanner", "DefendBanner");
        card.setImages = Sprites("Power", "Arcana", "Expertise");
        card.setSlots = new[] { StatSlot("SetSlot0", card.transform), StatSlot("SetSlot1", card.transform) };
        return Blanks.Fill(card);
    }

    /// <summary>A stat slot of a card face: hidden, with its "icon" and "bg" images.</summary>
    public static GameObject StatSlot(string name, Transform parent)
    {
        GameObject slot = Obj(name, parent, false);
        Obj("icon", slot.transform).AddComponent<Image>();
        Obj("bg", slot.transform).AddComponent<Image>();
        return slot;
    }

    /// <summary>An item face: ItemCardBuilder with its rarity and slot sprites.</summary>
    public static ItemCardBuilder ItemFace(string name, Transform parent)
    {
        ItemCardBuilder item = Obj(name, parent).AddComponent<ItemCardBuilder>();
        item.rarityImages = Sprites("Common", "Uncommon", "Rare", "UltraRare", "Curse");
        item.setImages = Sprites("Power", "Arcana", "Expertise");
        item.setSlots = new[] { StatSlot("SetSlot0", item.transform), StatSlot("SetSlot1", item.transform) };
        item.slotSprites = Sprites("Head", "Chest", "MainHand", "OffHand", "Ring", "Neck", "Artifact");
        return Blanks.Fill(item);
    }

    /// <summary>
    /// A map hex: HexInfo and a SpriteRenderer dimmed as a hex out of reach is, with its hover state
    /// as child 0 (hidden on a click). Its eventSprite stays empty: only the scripts set one (an event
    /// or a lost hex), and a continued run draws it over the hex's own sprite.
    /// </summary>
    public static GameObject HexPrefab(string name)
    {
        GameObject hex = GameObject.CreateAsset(name);
        hex.AddComponent<SpriteRenderer>().color = new Color(0.3f, 0.3f, 0.3f, 1);
        HexInfo info = hex.AddComponent<HexInfo>();
        info.hoverState = GameObject.CreateAsset("hoverState");
        info.hoverState.transform.SetParent(hex.transform, false);
        info.hoverState.AddComponent<SpriteRenderer>();
        Blanks.Fill(info).eventSprite = null;
        return hex;
    }

    /// <summary>
    /// The player's banner on a hex, showing the portrait, under the name its scene's script finds
    /// its copies by.
    /// </summary>
    public static GameObject BannerPrefab(string name)
    {
        GameObject banner = GameObject.CreateAsset(name);
        Blanks.Fill(banner.AddComponent<PlayerBanner>()).playerport.AddComponent<SpriteRenderer>();
        return banner;
    }

    /// <summary>The path line drawn from the hex just left.</summary>
    public static GameObject LinePrefab()
    {
        GameObject line = GameObject.CreateAsset("LineManager");
        line.AddComponent<LineRenderer>();
        return line;
    }
}
