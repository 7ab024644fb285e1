/*
 * Enemy card that leaves a lasting poison source. It becomes an always-active EffectBox in the
 * player's status area with its round counter hidden. Each StartOfPlayerTurn call applies poison
 * equal to the stored totalValue and plays the box's effect animation. RemoveEffect only destroys
 * the object.
 */
using UnityEngine;

 public class ToxicIchor : MonoBehaviour, IplayableCard
{
    /// <summary>
    /// enemy applies posion to player every turn
    /// </summary>

    public CardScriptableObject thisCard { get; set; }
    private int totalValue;

    public string GetCardDescription(bool player)
    {
        MonsterTotal();

        string returnMe = "Player gains <b>poison</b> " + totalValue.ToString() + " every turn;\n" + "<b>Consumed</b>";

        return returnMe;
    }

    public void UseCard(bool player)
    {
        // The value computed here stays in totalValue and is reused every turn. For example,
        // arcana 3 gives poison 5.
        MonsterTotal();

        thisCard = FightManager.instance.playedCard;

        gameObject.transform.SetParent(FightManager.instance.playerStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "Gain <b>Poison</b> "+totalValue.ToString()+" every turn";
        gameObject.GetComponent<EffectBox>().roundCounterObj.SetActive(false);
        gameObject.GetComponent<EffectBox>().UpdateEffect();
        gameObject.GetComponent<EffectBox>().AlwaysActive();
    }

    public int GetTotal()
    {
        int total = 0;
        return total;
    }

    public int MonsterTotal()
    {
        // Rounding an integer sum leaves it unchanged.
        totalValue = Mathf.RoundToInt((GameManager.instance.currentEnemy.enemyArcana + 2));

        return totalValue;
    }

    public void StartOfPlayerTurn()
    {
        EffectManager.instance.SetEffect("poison", false, totalValue);
        gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
    }
    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
