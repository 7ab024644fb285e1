/*
 * When SetEffectBox runs, marks as fought each enemy in the database whose name matches the
 * current enemy. No status box is created, and the other hooks do nothing.
 */
using UnityEngine;

public class BookOfMonsters : MonoBehaviour, IequipmentCard
{
    public GameObject effectBox;
    private GameObject box;
    public EquipmentScriptableObject thisItem;

    private GameObject intentObj;
    public Sprite[] intentImages;

    public void EquipEquipment()
    {       
    }
    public void RemoveEquipment()
    {
    }

    public void SeeIntent()
    {
    }

    public void SetEffectBox()
    {
        foreach(EnemyScriptableObject s in ResetManager.instance.enemyDatabase.allEnemies)
        {
            if(s.enemyName == GameManager.instance.currentEnemy.enemyName)
            {
                s.hasFought = true;
            }
        }
    }

    public void EndOfFight()
    {
    }
}
