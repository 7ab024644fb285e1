/*
 * Deals damage and then weakens the player until RemoveEffect runs. UseCard halves each of the
 * three player stats into the matching modifiers and records the halves in fields. It also creates
 * an effect box. RemoveEffect adds exactly those recorded amounts back and destroys the box, so it
 * must come after UseCard.
 */
using UnityEngine;

public class MarchOfTheFallen : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }

    int totalValue;

    public GameObject effectBox;
    GameObject box;

    int powerTaken;
    int arcaneTaken;
    int expertiseTaken;

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "<b>Deal</b> " + totalValue.ToString() + " damage; Player is weakened next turn";

        return description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.PlayerDamage(totalValue);

        // Integer division runs before the rounding: Power 7 takes 3, and a stat of 1 takes 0.
        powerTaken = Mathf.RoundToInt(PlayerManager.instance.playerStats.playerPower / 2);
        arcaneTaken = Mathf.RoundToInt(PlayerManager.instance.playerStats.playerArcana / 2);
        expertiseTaken = Mathf.RoundToInt(PlayerManager.instance.playerStats.playerExpertise / 2);

        // Only the modifiers change, not the base stats, which keeps the change reversible.
        PlayerManager.instance.playerStats.playerPowerModifier -= powerTaken;
        PlayerManager.instance.playerStats.playerArcanaModifier -= arcaneTaken;
        PlayerManager.instance.playerStats.playerExpertiseModifier -= expertiseTaken;

        // The box is kept in a field so RemoveEffect can destroy it.
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        box.GetComponent<EffectBox>().BuildEffectBox(FightManager.instance.playedCard, 1, false);

        thisCard = FightManager.instance.playedCard;
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        // Damage is the stat minus 20; the stat below 20 is clamped to 0.
        totalValue = Mathf.Max(0, PlayerManager.instance.playerStats.gameStatHexLost - 20);
        return totalValue;
    }

    public void RemoveEffect()
    {
        // Adding back the recorded values, rather than recomputing them, undoes the exact change
        // even if the base stats have moved since.
        PlayerManager.instance.playerStats.playerPowerModifier += powerTaken;
        PlayerManager.instance.playerStats.playerArcanaModifier += arcaneTaken;
        PlayerManager.instance.playerStats.playerExpertiseModifier += expertiseTaken;
        box.GetComponent<EffectBox>().DestroyEffect();
        Destroy(gameObject);
    }
}
