/*
 * Thin wrappers that send purchase, death and game-start events to the GameAnalytics SDK. Design
 * event IDs are built as a category, a colon and the name, each with value 1.
 */
using GameAnalyticsSDK;

public static class MyAnalytics
{
    public static void BoughtCard(CardScriptableObject card)
    {
        GameAnalytics.NewDesignEvent("CardBought:" + card.cardName, 1);
		// The resource event records an amount of 1 gold under the given item type, whatever the
		// actual price was.
		GameAnalytics.NewResourceEvent(GAResourceFlowType.Source, "gold", 1, "card", card.cardName);
    }
    public static void BoughtPotion(CardScriptableObject card)
    {
        GameAnalytics.NewDesignEvent("PotionBought:" + card.cardName, 1);
		GameAnalytics.NewResourceEvent(GAResourceFlowType.Source, "gold", 1, "potion", card.cardName);
    }
    public static void BoughtItem(EquipmentScriptableObject card)
    {
        GameAnalytics.NewDesignEvent("ItemBought:" + card.equipmentName, 1);
		GameAnalytics.NewResourceEvent(GAResourceFlowType.Source, "gold", 1, "item", card.equipmentName);
    }
    public static void KilledBy(string name)
    {
        GameAnalytics.NewDesignEvent("KilledBy:" + name, 1);
    }
    public static void StartedGame(string name)
    {
        GameAnalytics.NewDesignEvent("StartedGameWith:" + name, 1);
    }
}
