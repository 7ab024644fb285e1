/*
 * SetBoon lowers the player's discount by 0.25, and EndEffect adds the same 0.25 back before
 * destroying the object.
 */
using UnityEngine;

public class Infamous : MonoBehaviour, Iboon
{

    public BoonScriptableObject thisboon { get; set; }

    public void SetBoon()
    {
        PlayerManager.instance.playerStats.playerDiscount -= 0.25f;
    }

    public void EndEffect()
    {
        PlayerManager.instance.playerStats.playerDiscount += 0.25f;
        Destroy(gameObject);


    }
}
