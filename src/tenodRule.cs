/*
 * SetupOdyssey is empty, so setting up this rule changes nothing.
 */
using UnityEngine;

public class tenodRule : MonoBehaviour, Iodyssey
{

    public void SetupOdyssey()
    {
    }
}
