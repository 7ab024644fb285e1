/// <summary>
/// Callers compare ToString() with "Common", "Uncommon", "Rare" and "UltraRare"; Curse takes the
/// fifth rarity sprite in CardBuilder.
/// </summary>
public enum CardRarity
{
    Common,
    Uncommon,
    Rare,
    UltraRare,
    Curse
}
