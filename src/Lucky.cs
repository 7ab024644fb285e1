/*
 * Boon that raises player luck by one when set; EndEffect lowers it by one and destroys the
 * object.
 */
using UnityEngine;

public class Lucky : MonoBehaviour, Iboon
{
    public BoonScriptableObject thisboon { get; set; }

    public void SetBoon()
    {
        PlayerManager.instance.playerStats.playerLuck++;
    }

    public void EndEffect()
    {
        PlayerManager.instance.playerStats.playerLuck--;
        Destroy(this.gameObject);
    }
}
