/*
 * When played, starts the fight manager's no-reward coroutine unless the current enemy is named
 * "The Lost". UseCard does not destroy this object; only RemoveEffect does.
 */
using UnityEngine;

public class FutureForeseen : MonoBehaviour, IplayableCard
{
  

    #region IplayableCard Implementation

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        string first = LocalMan.instance.ToTranslate("FutureForseenDesc" , false , 0);
        string second = LocalMan.instance.ToTranslate("Destroyed" , false , 0);
        string third = LocalMan.instance.ToTranslate("Potion" , false , 0);
        string desc = first + ";\n" + second + ";\n" + third ;

        return desc;
    }

    public void UseCard(bool player)
    {
        if (GameManager.instance.currentEnemy.enemyName != "The Lost")
        {
            // The coroutine runs on this component, so Unity stops it if this object is destroyed
            // or deactivated before it finishes.
            StartCoroutine(FightManager.instance.NoReward());
        }
    }

    public int GetTotal()
    {


        return 0;
    }

    public int MonsterTotal()
    {
        return 0;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }

    #endregion
}
