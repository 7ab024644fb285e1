using UnityEngine;

/// <summary>
/// One odyssey rule; ruleObj carries the rule's Iodyssey behaviour.
/// </summary>
[System.Serializable]
public class OdysseyRule
{
    public GameObject ruleObj;
}
