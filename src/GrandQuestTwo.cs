/*
 * Starts a fight with the dragon enemy, marks that fight to give camp rewards, and destroys this
 * event object.
 */
using UnityEngine;

public class GrandQuestTwo : MonoBehaviour
{
    //PanelObjects
    public EnemyScriptableObject dragon;

    public void EnterFight()
    {
        EventManager.instance.EventFight(dragon, false, false);
        FightManager.instance.campRewards = true;

        Destroy(this.gameObject);
    }
}
