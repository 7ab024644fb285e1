using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The status box that effects, items, powers and lasting cards show in a fight, and EffectManager's
/// status effect prefabs, each a status manager on a box.
/// </summary>
public partial class GameData
{
    /// <summary>
    /// The box prefab that scripts instantiate from their effectBox field. It is named
    /// PowerEffectObj because class powers rename their box after the prefab and find it by name.
    /// </summary>
    public GameObject effectBox;
    /// <summary>EffectManager's status prefabs by the name of its field.</summary>
    public Dictionary<string, GameObject> statusEffects;

    /// <summary>Prefab fields that are filled with the box prefab.</summary>
    static readonly string[] effectBoxFields = { "effectBox", "fightBox", "poisoneffectBox", "frostEffectBox", "exposeEffectBox", "burnEffectBox" };

    GameObject triggeredImage, triggeredAni, activeAni;

    void MakeStatusEffects()
    {
        triggeredImage = GameObject.CreateAsset("TriggeredImage");
        triggeredImage.AddComponent<Image>();
        triggeredImage.SetActive(false);
        triggeredAni = GameObject.CreateAsset("TriggeredAni");
        triggeredAni.SetActive(false);
        activeAni = GameObject.CreateAsset("ActiveAni");
        effectBox = GameObject.CreateAsset("PowerEffectObj");
        AddEffectBox(effectBox);

        statusEffects = new Dictionary<string, GameObject>
        {
            { "poisonObj", Status("Poison", typeof(PoisonManager)) },
            { "exposeObj", Status("Expose", typeof(ExposeManager)) },
            { "burnObj", Status("Burn", typeof(BurnManager)) },
            { "frostObj", Status("Frost", typeof(FrostManager)) },
            { "stunObj", Status("Stun", typeof(StunManager)) },
            { "fortifyObj", Status("Fortify", typeof(FortifyManager)) },
            { "weakenObj", Status("Weaken", typeof(WeaknessManager)) },
            { "strengthenObj", Status("Strengthen", typeof(StrengthenManager)) },
            { "bolsterObj", Status("Bolster", typeof(BolsterManager)) },
            { "criticalObj", Status("Critical", typeof(CriticalManager)) },
            { "bleedObj", Status("Bleed", typeof(BleedManager)) },
            { "evasionObj", Status("Evasion", typeof(EvasionManager)) },
            { "leechObj", Status("Leech", typeof(LeechManager)) },
            { "shockObj", Status("Shock", typeof(ShockManager)) },
            { "delfectObj", Status("Deflect", typeof(DeflectManager)) },
            { "regenObj", Status("Regen", typeof(RegenManager)) },
            { "charmedObj", Status("Charmed", typeof(CharmedManager)) },
            { "reinforceObj", Status("Reinforce", typeof(ReinforceManager)) },
        };

        GameObject Status(string name, Type manager)
        {
            GameObject prefab = Prefab(name, manager);
            AddEffectBox(prefab);
            return prefab;
        }
    }

    /// <summary>
    /// A status box on the object: its counter, description and image, and the animation parts
    /// it makes the first time it plays.
    /// </summary>
    public EffectBox AddEffectBox(GameObject go)
    {
        EffectBox box = go.AddComponent<EffectBox>();
        box.roundCounterObj = Part("RoundCounter", go.transform);
        box.roundCounter = Part("Rounds", box.roundCounterObj.transform).AddComponent<Text>();
        box.descriptionObject = Part("Description", go.transform);
        box.descriptionObject.SetActive(false);
        box.effectDescription = Part("Text", box.descriptionObject.transform).AddComponent<Text>();
        box.cardImage = Part("Image", go.transform).AddComponent<Image>();
        box.triggeredImageObj = triggeredImage;
        box.triggeredAniObj = triggeredAni;
        box.activeAniObj = activeAni;
        return box;

        static GameObject Part(string name, Transform parent)
        {
            GameObject part = GameObject.CreateAsset(name);
            part.transform.SetParent(parent, false);
            return part;
        }
    }
}
