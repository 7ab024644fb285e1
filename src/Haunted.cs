/*
 * Enemy card that gives the enemy armor and installs a haunt. It registers hauntboon with
 * BoonManager and stays on as an always-active EffectBox in the player's status area. Each player
 * turn, StarTofPlayerUtrn may lower hand size by one and EndOfPlayerTurn restores it. The worked
 * flag links the two, so only a size that was actually lowered is raised back.
 */
using UnityEngine;

 public class Haunted : MonoBehaviour, IplayableCard
{
    /// <summary>
    /// Haunted Card
    /// when played adds a moderate chance to lower the player's hand size by 1 for one turn
    /// </summary>

    public CardScriptableObject thisCard { get; set; }
    private int totalValue;
    public BoonScriptableObject hauntboon;
    public bool worked;
    public string GetCardDescription(bool player)
    {
        MonsterTotal();

        string returnMe = "Gain " + totalValue.ToString() + " defense;\n"+"<b>Haunt</b>";

        return returnMe;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();

        Damager.EnemyArmor(totalValue);

        // Cleared here so a fresh haunt starts with no pending restore.
        worked = false;

        thisCard = FightManager.instance.playedCard;

        BoonManager.instance.SetBoon(hauntboon);

        gameObject.transform.SetParent(FightManager.instance.playerStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "Moderate chance to lower hand size by 1 for turn";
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
        // Example: arcana 4 gives 4 × 3 + 10 = 22 defense.
        totalValue = GameManager.instance.currentEnemy.enemyArcana * 3 + 10;

        return totalValue;
    }

    public void StarTofPlayerUtrn()
    {
        // Integer Random.Range excludes 20, so values run from 0 to 19. Only 0, 1 and 2 hit, a 3
        // in 20 chance.
        int ran = Random.Range(0, 20);

        if (ran < 3)
        {
            worked = true;
            PlayerManager.instance.playerStats.handSize -= 1;
            
        }
    }

    public void EndOfPlayerTurn()
    {
        if (worked)
        {
            worked = false;
            PlayerManager.instance.playerStats.handSize += 1;
        }
    }
    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
