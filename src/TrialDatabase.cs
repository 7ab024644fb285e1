/*
 * Editor-created asset holding the trial assets as one Inspector-editable list.
 */
using System.Collections.Generic;
using UnityEngine;

[CreateAssetMenuAttribute(fileName = "Trials", menuName = "Database/Trials")]
public class TrialDatabase : ScriptableObject
{
    public List<TrialSo> trials;
}
