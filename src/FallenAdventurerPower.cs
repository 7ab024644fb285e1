/*
 * Enemy power that shows its effect box under the scene's EnemyPowerArea and copies the player's
 * power, arcana and expertise into the current enemy's stat modifiers, adding 3 to each at level
 * two.
 */
using UnityEngine;

public class FallenAdventurerPower : MonoBehaviour, Ipower
{
    public GameObject effectBox;
    GameObject box;

    public PowerScriptableObject thisPower;

    public void SetPower(PowerScriptableObject power)
    {
        thisPower = power;
        box = Instantiate(effectBox, GameObject.Find("EnemyPowerArea").transform);
        box.GetComponent<EffectBox>().BuildEnemyPower(thisPower.powerImg, thisPower.powerDesc);
        // The copy is taken once, so later changes to the player's stats are not mirrored; player
        // power 4 gives a modifier of 4, or 7 at level two.
        GameManager.instance.currentEnemy.enemyPowerModifier = PlayerManager.instance.playerStats.playerPower;
        GameManager.instance.currentEnemy.enemyArcanaModifier = PlayerManager.instance.playerStats.playerArcana;
        GameManager.instance.currentEnemy.enemyExpertiseModifier = PlayerManager.instance.playerStats.playerExpertise;
        if (GameManager.instance.useLevelTwo)
        {
            GameManager.instance.currentEnemy.enemyPowerModifier += 3;
            GameManager.instance.currentEnemy.enemyArcanaModifier += 3;
            GameManager.instance.currentEnemy.enemyExpertiseModifier += 3;
        }
    }
    public void UpdatePower(){ }
}
