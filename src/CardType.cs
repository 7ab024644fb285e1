/// <summary>
/// Set by GameData's Card from attack/defend flags; potions get Potion.
/// </summary>
public enum CardType
{
    Attack,
    Defend,
    Skill,
    Potion
}
