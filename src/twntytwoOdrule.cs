/*
 * Raises the map's lostAdvancement by one, the same change fifteenOdrule makes.
 */
using UnityEngine;


public class twntytwoOdrule : MonoBehaviour, Iodyssey
{
    public void SetupOdyssey()
    {
        GameManager.instance.map.lostAdvancement++;
    }
}
