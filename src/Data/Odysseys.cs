using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The odyssey and its rules, in the order of the rule scripts' number names (seven, eight, nine
/// and seventeen have no script; nineteenodRule and ninteenOdrule both say nineteen). Rule i is
/// active once a class has i odyssey clears. The rule scripts are found at run time, so a rule
/// joins when its script enters the build.
/// </summary>
public partial class GameData
{
    void MakeOdysseys()
    {
        odysseys = Asset<OdysseyDB>("OdysseyDB");
        odysseys.odysseyRules = new List<OdysseyRule>();
        List<BoonScriptableObject> curses = new List<BoonScriptableObject>();
        curses.AddRange(boons.negativeCommonBoon);
        curses.AddRange(boons.negativeUnommonBoon);
        curses.AddRange(boons.negativeRareBoon);
        foreach (string script in new[]
        {
            "oneRuleObject", "twoOdRule", "threeOdRule", "fourOdRule", "fiveOdrule", "sixOdRule",
            "tenodRule", "elevenOdRule", "twelveOdRule", "thirteenOdRule", "fourteenOdRule", "fifteenOdrule",
            "sixteenOdRule", "eighteenOdRule", "nineteenodRule", "ninteenOdrule", "twentyOdrule",
            "twnetyoneOdrule", "twntytwoOdrule", "twentyThreeOdrule", "twentyFourODRule",
        })
        {
            Type type = typeof(GameData).Assembly.GetType(script);
            if (type == null)
            {
                continue;
            }
            GameObject rule = Prefab(script, type);
            SetData(rule, "curses", curses);
            SetData(rule, "potionModal", potionModal);
            SetAll(rule, hexTypes);
            odysseys.odysseyRules.Add(new OdysseyRule { ruleObj = rule });
        }

        OdysseySO odyssey = Asset<OdysseySO>("Odyssey");
        odyssey.odysseyName = "Odyssey";
        // No victory behaviour script exists: a blank object placed under "ExtraItems".
        odyssey.odysseyVictory = GameObject.CreateAsset("OdysseyVictory");
        odysseys.odysseDB = new List<OdysseySO> { odyssey };
    }
}
