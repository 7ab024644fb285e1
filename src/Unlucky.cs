/*
 * SetBoon lowers the player's luck by one, and EndEffect adds it back before destroying the
 * object.
 */
using UnityEngine;

public class Unlucky : MonoBehaviour, Iboon
{

    public BoonScriptableObject thisboon { get; set; }

    public void SetBoon()
    {
        PlayerManager.instance.playerStats.playerLuck--;
    }

    public void EndEffect()
    {

        PlayerManager.instance.playerStats.playerLuck++;
        Destroy(gameObject);
    }
}
