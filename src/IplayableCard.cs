/// <summary>
/// Behaviour on a card's effect prefab. GetTotal gives the value with the player's stats and
/// MonsterTotal with the enemy's; the description follows the player flag.
/// </summary>
public interface IplayableCard
{
    CardScriptableObject thisCard { get; set; }
    string GetCardDescription(bool player);
    void UseCard(bool player);
    int GetTotal();
    int MonsterTotal();
    void RemoveEffect();
}
