/*
 * Serializable shapes for JsonUtility: a file holds an items array of key/value string pairs.
 */
using System;
using UnityEngine;
[System.Serializable]
public class LocalizationData
{
    public LocalizationItem[] items;
}

[System.Serializable]
public class LocalizationItem
{
    public string key;
    public string value;
}
