/*
 * Enemy power for dragon fights that scales with how many dragons the player has killed. SetPower
 * builds the display box and raises the current enemy's power, arcana and expertise modifiers by
 * the player's dragonsKilled count. EndOfFight adds one to that count. StartOfFight applies a
 * level-two penalty tied to one named dragon.
 */
using UnityEngine;

public class ElderdragonPower : MonoBehaviour, Ipower
{
    public GameObject effectBox;
    private GameObject box;

    public PowerScriptableObject thisPower;

    public int playerHealth;

    public void SetPower(PowerScriptableObject power)
    {
        thisPower = power;
        box = Instantiate(effectBox, GameObject.Find("EnemyPowerArea").transform);
        box.GetComponent<EffectBox>().BuildEnemyPower(thisPower.powerImg, thisPower.powerDesc);
        int i = PlayerManager.instance.playerStats.dragonsKilled;
        // The compound assignment already stores the sum, so each modifier rises by the count only
        // once: 2 kills add 2 to each.
        GameManager.instance.currentEnemy.enemyPowerModifier = GameManager.instance.currentEnemy.enemyPowerModifier += i;
        GameManager.instance.currentEnemy.enemyArcanaModifier = GameManager.instance.currentEnemy.enemyArcanaModifier += i;
        GameManager.instance.currentEnemy.enemyExpertiseModifier = GameManager.instance.currentEnemy.enemyExpertiseModifier += i;
        box.name = effectBox.name;


        if(GameManager.instance.useLevelTwo)
        {
            // The enemy is matched by exact enemyName string. On level two this enemy also gains 5
            // health per kill, so 3 kills add 15.
            if(GameManager.instance.currentEnemy.enemyName=="Elder Dragon")
            {
                GameManager.instance.currentEnemy.enemyHealth = GameManager.instance.currentEnemy.enemyHealth + (5 * i);
            }
        }       

    }

    public void UpdatePower()
    {
      
    }

    public void EndOfFight()
    {
        // Increments the count that SetPower reads in later fights.
        PlayerManager.instance.playerStats.dragonsKilled = PlayerManager.instance.playerStats.dragonsKilled + 1;
    }

    public void StartOfFight()
    {
        if (GameManager.instance.useLevelTwo)
        {
            if (GameManager.instance.currentEnemy.enemyName == "Bone Dragon")
            {
                // Subtracts 10 directly from the player's current health.
                PlayerManager.instance.playerStats.currentHealth = PlayerManager.instance.playerStats.currentHealth - 10;
            }
        }
    }
}
