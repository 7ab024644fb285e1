/*
 * Attack card that deals power + 1 damage several times in quick succession, with the hit count
 * rising with expertise. UseCard only starts the Run coroutine. Run spaces the hits 0.025 seconds
 * apart, raises cardUsed after each hit, and destroys the object when all hits have landed.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class QuickStrikes : MonoBehaviour, IplayableCard
{
    /// <summary>
    /// The total damage <see cref="int"/> value.
    /// </summary>
    private int totalValue;
    /// <summary>
    /// The secondary total damage <see cref="int"/> value.
    /// </summary>
    private int secondValue;
    public GameEvent cardUsed;
    #region Class interface
    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
        GetTotal();
        string damageTxt = LocalMan.instance.ToTranslate("Deal_damage", true, totalValue);
        string timesTxt = LocalMan.instance.ToTranslate("times").ToString();
        string result = damageTxt + " " + (secondValue).ToString() + " " + timesTxt;
        return result;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        // The object has to stay alive until Run finishes, because destroying a MonoBehaviour
        // stops the coroutines it hosts.
        StartCoroutine(Run());
    }

    IEnumerator Run()
    {
        for (int i = 0; i < secondValue; i++)
        {
            Damager.EnemyDamage(totalValue);
            cardUsed.Raise();
            yield return new WaitForSeconds(0.025f);
        }
        RemoveEffect();
    }

    public int GetTotal()
    {
        totalValue = Mathf.RoundToInt(PlayerManager.instance.playerStats.playerPower + 1);
        // Expertise / 3 is rounded up, so expertise 7 gives 3 hits.
        secondValue = Mathf.CeilToInt(PlayerManager.instance.playerStats.playerExpertise / 3f);
        // Expertise 0 gives 0 from the ceiling, so the count is raised to one and such a card
        // still strikes once.
        if(secondValue == 0)
        {
            secondValue = 1;
        }
        return totalValue;
    }
    public int MonsterTotal()
    {
        return 0;
    }
    #endregion Class interface
    /// <summary>
    /// Class interface method to remove instance
    /// </summary>
    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
