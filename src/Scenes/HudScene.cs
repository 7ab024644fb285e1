/*
 * Builds the run's HUD under the given parent and returns its root. Build reads
 * PlayerManager.instance and fight.battleLog, so the player manager and FightScene's objects must
 * exist before it runs. The deck, equipment and battle log panels start hidden and open through
 * MainGameMenu.OnClick; the deck and equipment Close buttons go back through menu.CloseMenu.
 * Templates that get copied, such as the hi-score modal and the deck's card and item faces, sit
 * under a separate HudPrefabs root rather than in the HUD. The equipment banner's seven slots all
 * share one hidden WornItem face.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The world scene's HUD: MainGameMenu's buttons and the panels they open (the deck with its cards,
/// potions and inventory, the equipment and stats, the fight's battle log), the pause menu, the
/// compendium and the how-to-play screen; the portrait, the score (a click shows HiScoreModal) and
/// the equipment banner, whose slots show the item worn there. The run's timer is built with the map.
/// </summary>
public static class HudScene
{
    public static GameObject Build(Transform parent, GameObject mapHolder, FightManager fight)
    {
        GameData data = GameData.current;
        // Throws a NullReferenceException if PlayerManager.instance is not yet set; the same stats
        // object feeds both the portrait and the deck panel.
        PlayerStats stats = PlayerManager.instance.playerStats;
        Transform hud = SceneKit.Obj("HUD", parent).transform;
        Transform prefabs = GameObject.CreateAsset("HudPrefabs").transform;
        // SceneKit.Add runs this callback before Wire and Blanks.Fill, so mapHolder and the hover
        // background are already set when those run and are not replaced by blanks.
        MainGameMenu menu = SceneKit.Add<MainGameMenu>("MainGameMenu", hud, m =>
        {
            m.mapHolder = mapHolder;
            m.hoverBackground = SceneKit.Obj("HoverBackground", m.transform);
            m.hoverBackground.AddComponent<Image>();
        });
        SceneKit.Add<PlayerImage>("PlayerImage", hud, p => p.playerStats = stats);

        // The score; a click shows it against the goal of the run's difficulty.
        Score score = SceneKit.Add<Score>("Score", hud);
        GameObject hiScore = SceneKit.Obj("HiScoreModal", prefabs);
        HiScoreModal modal = hiScore.AddComponent<HiScoreModal>();
        modal.oldScore = SceneKit.Label("Score", hiScore.transform, "");
        modal.neededScore = SceneKit.Label("Goal", hiScore.transform, "");
        SceneKit.Button("CloseHiScore", hiScore.transform, "Close", modal.Close);
        // Every click instantiates a fresh copy of the template under the HUD; the template itself
        // stays under HudPrefabs.
        score.gameObject.AddComponent<Button>().onClick.AddListener(() => Object.Instantiate(hiScore, hud));

        // The equipment banner: a slot shows its item's card until that card is hidden again.
        EquipmentBanner gear = SceneKit.Obj("EquipmentBanner", hud).AddComponent<EquipmentBanner>();
        // One item face serves all seven slots: each slot's handler gets this object, and its
        // Close button hides it again through gear.Hide.
        GameObject worn = SceneKit.ItemFace("WornItem", gear.transform).gameObject;
        worn.SetActive(false);
        SceneKit.Button("HideWornItem", worn.transform, "Close", () => gear.Hide(worn));
        // The order here decides which slot calls which handler: Slot0 calls Head, Slot2 calls
        // MainItem and Slot6 calls ArtifactItem.
        System.Action<GameObject>[] show = { gear.Head, gear.Chest, gear.MainItem, gear.OffItem, gear.NeckItem, gear.RingItem, gear.ArtifactItem };
        gear.equipmentSlots = new Image[show.Length];
        for (int i = 0; i < show.Length; i++)
        {
            // Copied to a local so each listener keeps its own handler; a lambda that captured i
            // would see the loop's final value 7 when clicked and index past the array.
            System.Action<GameObject> slot = show[i];
            gear.equipmentSlots[i] = SceneKit.Obj("Slot" + i, gear.transform).AddComponent<Image>();
            gear.equipmentSlots[i].gameObject.AddComponent<Button>().onClick.AddListener(() => slot(worn));
        }

        // The equipment and stats panel.
        GameObject equipment = SceneKit.Obj("EquipmentPanel", hud, false);
        EquipmentAndStats equipmentAndStats = equipment.AddComponent<EquipmentAndStats>();
        Transform e = equipment.transform;
        equipmentAndStats.currentHealth = SceneKit.Label("CurrentHealth", e, "");
        equipmentAndStats.maxHealth = SceneKit.Label("MaxHealth", e, "");
        equipmentAndStats.power = SceneKit.Label("Power", e, "");
        equipmentAndStats.arcana = SceneKit.Label("Arcana", e, "");
        equipmentAndStats.expertise = SceneKit.Label("Expertise", e, "");
        equipmentAndStats.gold = SceneKit.Label("Gold", e, "");
        equipmentAndStats.energy = SceneKit.Label("Energy", e, "");
        equipmentAndStats.cardDraw = SceneKit.Label("CardDraw", e, "");
        equipmentAndStats.playerClass = SceneKit.Obj("Class", e).AddComponent<Image>();
        // One sprite per class, the first of each class's icon set, in the order paladin, wizard,
        // assassin.
        equipmentAndStats.playerClassImage = new[] { data.icons.paladinIcons[0], data.icons.wizardIcons[0], data.icons.assassinIcons[0] };
        equipmentAndStats.equipmentImages = new GameObject[7];
        // Seven equipped-item faces, Equipped0 to Equipped6, one for each gear slot, as the banner
        // has.
        for (int i = 0; i < 7; i++)
        {
            equipmentAndStats.equipmentImages[i] = SceneKit.ItemFace("Equipped" + i, e).gameObject;
        }
        SceneKit.Button("CloseEquipment", e, "Close", () => menu.CloseMenu(equipment));

        // The deck panel, with its cards, potions and inventory tabs.
        GameObject deck = SceneKit.Obj("DeckPanel", hud, false);
        DeckScript deckScript = deck.AddComponent<DeckScript>();
        Transform d = deck.transform;
        deckScript.playerStats = stats;
        deckScript.cardObj = SceneKit.Obj("Cards", d);
        deckScript.cardcount = SceneKit.Label("CardCount", deckScript.cardObj.transform, "");
        deckScript.scrollRect = SceneKit.Obj("CardScroll", deckScript.cardObj.transform).transform;
        deckScript.scrollContent = SceneKit.Obj("CardContent", deckScript.scrollRect).transform;
        deckScript.potionObj = SceneKit.Obj("Potions", d, false);
        deckScript.potionCount = SceneKit.Label("PotionCount", deckScript.potionObj.transform, "");
        deckScript.potionContent = SceneKit.Obj("PotionContent", deckScript.potionObj.transform).transform;
        deckScript.inventoryObj = SceneKit.Obj("Inventory", d, false);
        deckScript.inventoryContent = SceneKit.Obj("InventoryContent", deckScript.inventoryObj.transform).transform;
        deckScript.itemFilterDrop = SceneKit.Obj("ItemFilter", deckScript.inventoryObj.transform).AddComponent<Dropdown>();
        // Replaces the options list, so the dropdown holds only these eight entries, with All at
        // index 0.
        deckScript.itemFilterDrop.options = new List<Dropdown.OptionData>();
        foreach (string filter in new[] { "All", "Head", "Chest", "Main Hand", "Off Hand", "Neck", "Ring", "Artifact" })
        {
            deckScript.itemFilterDrop.options.Add(new Dropdown.OptionData(filter));
        }
        // The deck's card and item faces are templates under HudPrefabs, not children of the
        // panel.
        deckScript.cardPrefab = SceneKit.CardFace("DeckCard", prefabs).gameObject;
        deckScript.itemPrefab = SceneKit.ItemFace("DeckItem", prefabs).gameObject;
        deckScript.equipmentObj = equipment;
        SceneKit.Button("ShowCards", d, "Cards", deckScript.ShowCardS);
        SceneKit.Button("ShowPotions", d, "Potions", deckScript.ShowPotions);
        SceneKit.Button("ShowInventory", d, "Inventory", deckScript.ShowInventory);
        SceneKit.Button("CloseDeck", d, "Close", () => menu.CloseMenu(deck));
        // Called after every field above is assigned, so blanks go only to the references that are
        // still unset.
        Blanks.Fill(deckScript);

        // The fight's battle log shows and hides as a panel.
        GameObject battleLog = fight.battleLog.gameObject;
        // The log object comes from FightScene.Build through fight.battleLog; hiding it here lets
        // the Battle log button show it like the other panels.
        battleLog.SetActive(false);

        Transform buttons = SceneKit.Obj("MenuButtons", hud).transform;
        // Each panel button hands its own panel object to menu.OnClick, the same object the deck
        // and equipment Close buttons pass to CloseMenu.
        SceneKit.Button("Deck", buttons, "Deck", () => menu.OnClick(deck));
        SceneKit.Button("Equipment", buttons, "Equipment", () => menu.OnClick(equipment));
        SceneKit.Button("BattleLogButton", buttons, "Battle log", () => menu.OnClick(battleLog));
        SceneKit.Button("Compendium", buttons, "Compendium", menu.LoadCompendium);
        SceneKit.Button("Help", buttons, "How to play", menu.LoadTut);
        SceneKit.Button("Menu", buttons, "Menu", menu.LoadMenu);
        return hud.gameObject;
    }
}
