/*
 * StartOfFight raises the current enemy's power, arcana and expertise modifiers by one each.
 * EndEffect unregisters the boon and destroys its object.
 */
using UnityEngine;

public class Frail : MonoBehaviour, Iboon
{

    public BoonScriptableObject thisboon { get; set; }

    public void SetBoon()
    {

    }

    public void StartOfFight()
    {

        GameManager.instance.currentEnemy.enemyPowerModifier++;
        GameManager.instance.currentEnemy.enemyArcanaModifier++;
        GameManager.instance.currentEnemy.enemyExpertiseModifier++;
    }

    public void EndEffect()
    {

        BoonManager.instance.RemoveBoon(thisboon);
        Destroy(gameObject);
    }
}
