using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class UndeadAttack : MonoBehaviour
{
    public GameObject initialArea;
    public GameObject fightEvent;
    public List<EnemyScriptableObject> enemies;

    public void OnEnable()
    {
        initialArea.SetActive(true);
        initialArea.AddComponent<CanvasGroup>();
        fightEvent.SetActive(false);
        fightEvent.AddComponent<CanvasGroup>();
    }

    /// <summary>
    /// Puts the current event back into the queue, at a random spot near its end.
    /// </summary>
    public void Resend()
    {
        int insert = GameManager.instance.eventOrder.Count;
        // With 10 queued events the insert index is 6, 7 or 8, since the upper bound is exclusive.
        // With fewer than 4 queued events the bounds are held at 0 or above, so the index stays valid.
        insert = Random.Range(Mathf.Max(insert - 4, 0), Mathf.Max(insert - 1, 0));
        GameManager.instance.eventOrder.Insert(insert, EventManager.instance.currentEvent);
    }

    public void Leave()
    {
        EventManager.instance.Leave();
    }

    public void SaveThem()
    {
        EventManager.instance.PageTurned();
        EventManager.instance.SwitchPages(initialArea, fightEvent);
    }

    public void Fight()
    {
        int draw = Random.Range(0, enemies.Count);
        // The enemy is instantiated as a copy, so setting goldDrop changes only this fight and not
        // the shared asset.
        EnemyScriptableObject enemy = Instantiate(enemies[draw]);
        enemy.goldDrop = 600;
        EventManager.instance.EventFight(enemy, false, false);
        Destroy(gameObject);
    }
}
