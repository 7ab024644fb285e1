/*
 * Enemy card that poisons the player by an expertise-based amount and gives the player the boon
 * held in lethalVenom.
 */
using UnityEngine;

public class LethalVenom : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }

    int totalValue;

    /// <summary>
    /// Boon asset handed to BoonManager.SetBoon each time the card is used.
    /// </summary>
    public BoonScriptableObject lethalVenom;


    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "<b>Poison</b> " + totalValue.ToString() + ";\nPlayer gains Lethal Venom curse";
        return description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        EffectManager.instance.SetEffect("poison", false, totalValue);
        BoonManager.instance.SetBoon(lethalVenom);
        Destroy(this.gameObject);
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        // Expertise 2 gives 2*3+3 = 9 poison; expertise 0 still gives 3.
        totalValue = (GameManager.instance.currentEnemy.enemyExpertise * 3) + 3;
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
