/*
 * Raises the map's lostAdvancement by one when the rule is set up.
 */
using UnityEngine;


public class fifteenOdrule : MonoBehaviour, Iodyssey
{
    public void SetupOdyssey()
    {
        GameManager.instance.map.lostAdvancement++;
    }
}
