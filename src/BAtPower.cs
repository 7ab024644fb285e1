/*
 * Enemy power that shows its effect box, puts the take-flight card on top of the enemy draw, and
 * on level two also gives the enemy evasion 10. It heals the enemy by the health the player has
 * lost since the start of the enemy turn, checked each time the enemy plays a card.
 */
using UnityEngine;

public class BAtPower : MonoBehaviour, Ipower
{
    public GameObject effectBox;
    GameObject box;
    public PowerScriptableObject thisPower;
    public CardScriptableObject takeFlight;

    public int playerHealth;

    public void SetPower(PowerScriptableObject power)
    {
        thisPower = power;
        box = Instantiate(effectBox, GameObject.Find("EnemyPowerArea").transform);
        box.GetComponent<EffectBox>().BuildEnemyPower(thisPower.powerImg, thisPower.powerDesc);
        box.name = effectBox.name;

        GameManager.instance.currentEnemy.enemyDraw.Insert(0, takeFlight);

        if (GameManager.instance.useLevelTwo)
        {
            EffectManager.instance.SetEffect("evasion", false, 10);
        }
    }

    public void UpdatePower()
    {

    }

    public void StartOfEnemyTurn()
    {
        // Snapshot taken before any enemy card is played, so EnemyPlayedCard can measure the loss
        // against it.
        playerHealth = PlayerManager.instance.playerStats.currentHealth;
    }

    public void EnemyPlayedCard()
    {
        // Example: 50 health at turn start and 42 now heals the enemy by 8.
        int playerDamage = playerHealth - PlayerManager.instance.playerStats.currentHealth;
        GameManager.instance.currentEnemy.enemyHealth += playerDamage;
        
    }
}
