/*
 * Builds the character select scene in code: a canvas with a level loader, a menu holding the
 * character box, the class name labels and the browse buttons, and a hidden portrait panel. The
 * CharacterSelectScreen component is configured from objects built before it, so the menu, the box
 * and the icon row must exist first, and the menu buttons call straight into that screen. Choosing
 * a class through Select reveals the ChoosePortrait and Begin buttons, while Random skips them and
 * loads the info screen at once.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// "CharacterSelect": browse the unlocked classes, pick one from the icon row or at random, choose
/// a portrait, then go on to the info screen.
/// </summary>
public static class CharacterSelectScene
{
    public static void Build()
    {
        GameData data = GameData.current;
        Transform canvas = SceneKit.Obj("Canvas", null).transform;
        LevelLoader loader = SceneKit.Loader(canvas);
        GameObject menu = SceneKit.Obj("Menu", canvas);

        BuildCharacterBox box = SceneKit.Obj("CharacterArea", menu.transform).AddComponent<BuildCharacterBox>();
        box.characterIcons = data.icons;
        // Seven equipment faces named Item0 to Item6 and, below, fourteen card faces named Card0
        // to Card13 are parented to the box and stored in these arrays by index.
        box.equipmentSlots = new GameObject[7];
        for (int i = 0; i < box.equipmentSlots.Length; i++)
        {
            box.equipmentSlots[i] = SceneKit.ItemFace("Item" + i, box.transform).gameObject;
        }
        box.cardsInDeck = new GameObject[14];
        for (int i = 0; i < box.cardsInDeck.Length; i++)
        {
            box.cardsInDeck[i] = SceneKit.CardFace("Card" + i, box.transform).gameObject;
        }
        Blanks.Fill(box);

        GameObject icons = SceneKit.Obj("ClassIcons", canvas);
        // The class icon is a template asset, not a child of the canvas; it reaches the screen as
        // classIconPrefab, and the ClassIcons row starts empty here.
        GameObject iconPrefab = GameObject.CreateAsset("ClassIcon");
        iconPrefab.AddComponent<Image>();
        iconPrefab.AddComponent<Button>();
        Blanks.Fill(iconPrefab.AddComponent<ClassListImage>());

        CharacterSelectScreen screen = SceneKit.Add<CharacterSelectScreen>("CharacterSelectScreen", canvas, s =>
        {
            s.playerStats = PlayerManager.instance.playerStats;
            s.menu = menu;
            s.characterArea = box.gameObject;
            s.nextClass = SceneKit.Label("NextClassName", menu.transform, "");
            s.previousClass = SceneKit.Label("PreviousClassName", menu.transform, "");
            s.pageTurns = new[] { GameData.Art<AudioClip>("PageTurn") };
            s.CardDatabase = data.cards;
            s.characterIcons = icons;
            s.classIconArea = icons.transform;
            s.classIconPrefab = iconPrefab;
        });
        SceneKit.Button("Next", menu.transform, "Next", screen.NextClass);
        SceneKit.Button("Previous", menu.transform, "Previous", screen.PreviousClass);
        SceneKit.Button("Icons", menu.transform, "Classes", screen.ViewIcons);
        // Random selects and leaves in one click, so the class is taken without the portrait step
        // or the Begin button.
        SceneKit.Button("Random", menu.transform, "Random", () => { screen.SelectRandom(); loader.LoadLevel("InfoScreen"); });

        CharacterImageSelection portraits = SceneKit.Obj("Portraits", canvas).AddComponent<CharacterImageSelection>();
        portraits.characterIcons = data.icons;
        portraits.imagelist = new GameObject[4];
        for (int i = 0; i < portraits.imagelist.Length; i++)
        {
            // Each portrait button gets an empty action here, so a click does nothing through this
            // listener.
            portraits.imagelist[i] = SceneKit.Button("Portrait" + i, portraits.transform, "", () => { }).gameObject;
        }
        Blanks.Fill(portraits);
        portraits.gameObject.SetActive(false);
        // Begin and the portrait show once a class is chosen, when SelectClass turns the menu off.
        GameObject choose = SceneKit.Button("ChoosePortrait", canvas, "Portrait", () => portraits.gameObject.SetActive(true)).gameObject;
        GameObject begin = SceneKit.Button("Begin", canvas, "Begin", () => loader.LoadLevel("InfoScreen")).gameObject;
        choose.SetActive(false);
        begin.SetActive(false);
        SceneKit.Button("Select", menu.transform, "Select", () =>
        {
            screen.SelectClass();
            // The menu's state is read only after SelectClass has run; if the menu is still
            // active, both buttons stay hidden and the player stays on the menu.
            choose.SetActive(!menu.activeSelf);
            begin.SetActive(!menu.activeSelf);
        });
    }
}
