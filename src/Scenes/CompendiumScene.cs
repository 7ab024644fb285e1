/*
 * Builds the compendium scene in code: a canvas with the Compendium component, and under it one
 * hidden page and one button per section. Three local helpers do the repeating work. Page makes
 * the page and its button, Texts creates labels and stores each in the Compendium field of the
 * same name by reflection, and Card makes a card template. Templates the pages list (cards, items,
 * monsters, achievements, events) go under a CompendiumPrefabs asset, not the canvas, and the
 * close button and the final Wire and Blanks.Fill call come after all pages.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// "Compendium", loaded over the menu or the run: one button per page (player, cards, potions,
/// items, enemies, achievements, events) that shows the page and fills it, the pages' own buttons
/// (rarities, slots, the stat preview) and the prefabs they list, and the close button.
/// </summary>
public static class CompendiumScene
{
    public static void Build()
    {
        GameData data = GameData.current;
        Transform canvas = SceneKit.Obj("CompendiumCanvas", null).transform;
        Transform prefabs = GameObject.CreateAsset("CompendiumPrefabs").transform;
        Compendium c = SceneKit.Obj("CompendiumMenu", canvas).AddComponent<Compendium>();
        Transform t = c.transform;

        // Each named Text field of the compendium, as a label on its page.
        void Texts(Transform page, params string[] fields)
        {
            foreach (string field in fields)
            {
                // GetField looks up a public instance field by the exact label name, so a name
                // that matches no field makes GetField return null and SetValue throw; for example
                // "mosnterExpertise" must match the field as written. The field's type must also
                // accept the object Label returns.
                typeof(Compendium).GetField(field).SetValue(c, SceneKit.Label(field, page, ""));
            }
        }
        Transform Page(string name, string text, UnityEngine.Events.UnityAction load)
        {
            GameObject page = SceneKit.Obj(name, t, false);
            // The button gets PageToLoad for this page at creation and the page's load method
            // added second, so one click reaches both, the page hand-over first.
            Button b = SceneKit.Button(name + "Button", t, text, () => c.PageToLoad(page));
            b.onClick.AddListener(load);
            return page.transform;
        }
        GameObject Card(string name, Transform parent)
        {
            CardBuilder card = SceneKit.CardFace(name, parent);
            card.gameObject.AddComponent<CanvasGroup>();
            return card.gameObject;
        }

        Transform player = Page("PlayerPage", "Player", c.LoadPlayerPage);
        c.playerPage = player.gameObject;
        // Eleven class names each give two labels, such as wizardWins and wizardAttempts, so 22
        // fields in all; a new name here needs its pair of fields on Compendium, or Texts fails.
        foreach (string hero in new[] { "paladin", "wizard", "thief", "warrior", "elementalist", "assassin", "barbarian", "alchemist", "gambler", "farmer", "champion" })
        {
            Texts(player, hero + "Wins", hero + "Attempts");
        }
        Texts(player, "totalWins", "totalAttempts", "fightsStarted", "enemiesDefeated", "undeadDefeated", "lostFights", "hexesTraveled",
            "campsDefeated", "citiesVisited", "eventsVisited", "goldEarned", "goldSpent", "overallTime", "besttime");

        Transform cards = Page("CardPage", "Cards", c.LoadCardPage);
        c.cardPage = cards.gameObject;
        Texts(cards, "stilllocked", "commonMax", "commonOwned", "commonTotal", "uncommonMax", "uncommonOwned", "uncommonTotal",
            "rareMax", "rareOwned", "rareTotal", "ultrarareMax", "ultrarareOwned", "ultrarareTotal");
        // The first entry of allClasses is the base class for both the card and the potion page;
        // an empty class list would make this index throw.
        c.baseClass = data.classes.allClasses[0];
        c.cardObj = Card("CompendiumCard", prefabs);
        c.scrollArea = SceneKit.Obj("CardList", cards).transform;
        // Both view panels start hidden; the stats panel's plus and minus buttons call the stat
        // methods directly.
        c.viewAsSpecific = SceneKit.Obj("ViewAsClass", cards, false);
        Texts(c.viewAsSpecific.transform, "viewAsSpecificClass");
        c.viewAsSelect = SceneKit.Obj("ViewAsStats", cards, false);
        Texts(c.viewAsSelect.transform, "basePower", "baseArcana", "baseExpertise");
        SceneKit.Button("PowerUp", c.viewAsSelect.transform, "+", c.PowerUp);
        SceneKit.Button("PowerDown", c.viewAsSelect.transform, "-", c.PowerDown);
        SceneKit.Button("ArcanaUp", c.viewAsSelect.transform, "+", c.ArcanaUp);
        SceneKit.Button("ArcanaDown", c.viewAsSelect.transform, "-", c.ArcanaDown);
        SceneKit.Button("ExpertiseUp", c.viewAsSelect.transform, "+", c.ExpertiseUp);
        SceneKit.Button("ExpertiseDown", c.viewAsSelect.transform, "-", c.ExpertiseDown);
        foreach (string rarity in new[] { "common", "uncommon", "rare", "ultrarare" })
        {
            // The foreach variable is fresh in each pass, so each button keeps its own rarity; for
            // example ShowCards_rare calls ShowCards("rare").
            SceneKit.Button("ShowCards_" + rarity, cards, rarity, () => c.ShowCards(rarity));
        }

        Transform potions = Page("PotionPage", "Potions", c.LoadPotionCardPage);
        c.potionPage = potions.gameObject;
        Texts(potions, "potionstilllocked", "potioncommonMax", "potioncommonOwned", "potioncommonTotal", "potionuncommonMax", "potionuncommonOwned",
            "potionuncommonTotal", "potionrareMax", "potionrareOwned", "potionrareTotal", "potionultrarareMax", "potionultrarareOwned", "potionultrarareTotal");
        c.potionbaseClass = c.baseClass;
        // The potion page reuses the card page's template object rather than building a second
        // one.
        c.potioncardObj = c.cardObj;
        c.potionscrollArea = SceneKit.Obj("PotionList", potions).transform;
        c.potionviewAsSpecific = SceneKit.Obj("PotionViewAsClass", potions, false);
        Texts(c.potionviewAsSpecific.transform, "potionviewAsSpecificClass");
        c.potionviewAsSelect = SceneKit.Obj("PotionViewAsStats", potions, false);
        Texts(c.potionviewAsSelect.transform, "potionbasePower", "potionbaseArcana", "potionbaseExpertise");
        SceneKit.Button("PotionPowerUp", c.potionviewAsSelect.transform, "+", c.potionPowerUp);
        SceneKit.Button("PotionPowerDown", c.potionviewAsSelect.transform, "-", c.potionPowerDown);
        SceneKit.Button("PotionArcanaUp", c.potionviewAsSelect.transform, "+", c.potionArcanaUp);
        SceneKit.Button("PotionArcanaDown", c.potionviewAsSelect.transform, "-", c.potionArcanaDown);
        SceneKit.Button("PotionExpertiseUp", c.potionviewAsSelect.transform, "+", c.potionExpertiseUp);
        SceneKit.Button("PotionExpertiseDown", c.potionviewAsSelect.transform, "-", c.potionExpertiseDown);
        foreach (string rarity in new[] { "common", "uncommon", "rare", "ultrarare" })
        {
            SceneKit.Button("ShowPotions_" + rarity, potions, rarity, () => c.potionShowCards(rarity));
        }

        Transform items = Page("ItemPage", "Items", c.LoadItemPage);
        c.itemPage = items.gameObject;
        Texts(items, "itemStillLocked", "headMax", "headOwned", "mainMax", "mainOwned", "offMax", "offOwned", "chestMax", "chestOwned",
            "ringMax", "ringOwned", "neckMax", "neckOwned", "artifactMax", "artifactOwned");
        ItemCardBuilder item = SceneKit.ItemFace("CompendiumItem", prefabs);
        item.gameObject.AddComponent<CanvasGroup>();
        c.itemCardObj = item.gameObject;
        c.itemScrollArea = SceneKit.Obj("ItemList", items).transform;
        // The item buttons pass short keys such as "main" and "off", which must match what
        // ShowItems takes.
        foreach (string slot in new[] { "head", "main", "off", "chest", "ring", "neck", "artifact" })
        {
            SceneKit.Button("ShowItems_" + slot, items, slot, () => c.ShowItems(slot));
        }

        // Enemies by level, then camps and the Lost; a fought enemy opens on the right.
        Transform enemies = Page("EnemyPage", "Enemies", c.LoadEnemyPage);
        c.enemyPage = enemies.gameObject;
        // The array length matches the seven holder names: indices 0 to 4 are levels 0 to 4, 5 is
        // Camps and 6 is Lost.
        c.LevelHolders = new GameObject[7];
        string[] holders = { "Level0", "Level1", "Level2", "Level3", "Level4", "Camps", "Lost" };
        for (int i = 0; i < holders.Length; i++)
        {
            c.LevelHolders[i] = SceneKit.Obj(holders[i] + "Enemies", enemies);
        }
        // The monster template is an image button with an Unseen child, kept under
        // CompendiumPrefabs.
        GameObject monster = SceneKit.Obj("Monster", prefabs);
        monster.AddComponent<Image>();
        monster.AddComponent<Button>();
        SceneKit.Obj("Unseen", monster.transform);
        c.monsterInstantiateObj = monster;
        // The details panel starts hidden and holds the enemy image, the labels, the power image
        // and the EnemyCards list.
        c.rightSide = SceneKit.Obj("EnemyDetails", enemies, false);
        Transform right = c.rightSide.transform;
        c.monsterImage = SceneKit.Obj("EnemyImage", right).AddComponent<Image>();
        Texts(right, "monsterName", "monsterPower", "monsterArcana", "mosnterExpertise", "monsterPowerText");
        c.monsterPowerImg = SceneKit.Obj("EnemyPowerImage", right).AddComponent<Image>();
        // The enemy card template is separate from cardObj and has no CanvasGroup, since it is
        // made by CardFace directly and not by the Card helper.
        c.mosnterCardObj = SceneKit.CardFace("EnemyCard", prefabs).gameObject;
        c.monsterScrollArea = SceneKit.Obj("EnemyCards", right).transform;

        Transform achievements = Page("AchievementPage", "Achievements", c.LoadAchievementPage);
        c.achievementPage = achievements.gameObject;
        // The achievement and event templates share the img and header fields; only the
        // achievement gets a description label.
        AchievementHolder achievement = SceneKit.Obj("Achievement", prefabs).AddComponent<AchievementHolder>();
        achievement.img = SceneKit.Obj("Image", achievement.transform).AddComponent<Image>();
        achievement.header = SceneKit.Label("Name", achievement.transform, "");
        achievement.desc = SceneKit.Label("Description", achievement.transform, "");
        c.achievementHolder = achievement.gameObject;
        // Unlocked and locked achievements get separate containers on the same page.
        c.unlockedAchievements = SceneKit.Obj("Unlocked", achievements).transform;
        c.lockedAchievements = SceneKit.Obj("Locked", achievements).transform;

        Transform events = Page("EventPage", "Events", c.EventPageLoad);
        c.eventPage = events.gameObject;
        EventHolder eventHolder = SceneKit.Obj("Event", prefabs).AddComponent<EventHolder>();
        eventHolder.img = SceneKit.Obj("Image", eventHolder.transform).AddComponent<Image>();
        eventHolder.header = SceneKit.Label("Name", eventHolder.transform, "");
        c.eventHolder = eventHolder.gameObject;
        c.eventTransfom = SceneKit.Obj("Events", events).transform;
        Texts(events, "eventMin", "eventMax");

        // The close button sits on the compendium itself, not on a page, so it stays visible
        // whichever page is shown.
        SceneKit.Button("CloseCompendium", t, "Close", c.CloseMenu);
        // Wire and Blanks.Fill run once every field above is set.
        Blanks.Fill(data.Wire(c));
    }
}
