/*
 * Card that stays as a player status box and heals the player by a power-based amount whenever
 * Heal is called while the played card is an attack.
 */
using UnityEngine;

public class BloodFrenzy : MonoBehaviour, IplayableCard
{
    int totalValue;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        //added description
        string xPart1 = "<b>Heal</b> " +totalValue.ToString() + " health every attack;\n";
        string xPart2 = "<b>Consumed</b>";

        string final = xPart1 + xPart2;
        return final;
    }

    public void UseCard(bool player)
    {
        //apply effect of card
        GetTotal();
        // Instead of being destroyed, the object moves into the player's status area and its
        // EffectBox text is set, so the effect persists until RemoveEffect.
        this.transform.SetParent(FightManager.instance.playerStatusEffectArea);
        this.gameObject.GetComponent<EffectBox>().effectDescription.text = "<b>Heal</b> " + totalValue.ToString() + " health every attack";
        this.gameObject.GetComponent<EffectBox>().roundCounterObj.SetActive(false);
        this.gameObject.GetComponent<EffectBox>().UpdateEffect();

    }

    public int GetTotal()
    {
        // Example: power 4 gives 12 healing per attack. The value is fixed at use time, because
        // Heal reuses the stored field and does not call GetTotal again.
        totalValue = PlayerManager.instance.playerStats.playerPower + 8;
        return totalValue;
    }

    public int MonsterTotal()
    {
        return 0;
    }

    public void Heal()
    {
        if (FightManager.instance.playedCard.isAttack == true)
        {
            this.gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
            Damager.PlayerHeal(totalValue);
        }
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
