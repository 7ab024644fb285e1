using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

/// <summary>
/// The parts that fight prefabs share: the status box that effects, items, powers and lasting cards
/// show, EffectManager's status effect prefabs (each a status manager on a box), and the card face
/// that cards showing or offering other cards build them on.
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

    /// <summary>
    /// A card face with a Button, as the cards that offer cards to pick build them. Each copy is
    /// named after the card built on it.
    /// </summary>
    public GameObject cardFace;

    /// <summary>Prefab fields that are filled with the box prefab.</summary>
    static readonly string[] effectBoxFields = { "effectBox", "fightBox", "poisoneffectBox", "frostEffectBox", "exposeEffectBox", "burnEffectBox", "boxForenemy" };
    /// <summary>A card's fields that are filled with the card face, and its rows of three faces.</summary>
    static readonly string[] cardFaceFields = { "cardPrefab", "cardBuilder", "enemyCardBuilder", "mosnterCardObj", "monsterInstantiateObj", "cardObj" };
    static readonly string[] cardFaceRows = { "cardPrefabs", "discardObjs", "toHandObjs" };
    /// <summary>
    /// A card's buttons that take the player's choice, with the method each calls, as the prefab's
    /// button would.
    /// </summary>
    static readonly Dictionary<string, string> choiceButtons = new Dictionary<string, string>
    {
        { "selectCardBtn", "PlaceSelectedCard" },
        { "DiscardBtn", "DiscardCard" },
        { "toHandBtn", "CardToHand" },
    };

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
        cardFace = CardFace("CardFace", GameObject.CreateAsset("CardFaces").transform);
        cardFace.AddComponent<NamedAfterCard>();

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
    /// Sets a new prefab's box and card face fields. A card's rows of faces are parts of it, so each
    /// copy of the card has its own; so is a card face that the card builds in place, one it has no
    /// scrollContent to copy into. A card's choice buttons call the method that takes the choice.
    /// </summary>
    void SetPrefabParts(Component behaviour)
    {
        bool card = behaviour is IplayableCard;
        bool scroll = behaviour.GetType().GetField("scrollContent") != null;
        foreach (FieldInfo f in behaviour.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
        {
            if (f.FieldType == typeof(GameObject) && Array.IndexOf(effectBoxFields, f.Name) >= 0)
            {
                f.SetValue(behaviour, effectBox);
            }
            else if (card && f.FieldType == typeof(GameObject) && f.Name == "cardPrefab" && !scroll)
            {
                f.SetValue(behaviour, SceneKit.CardFace(f.Name, behaviour.transform).gameObject);
            }
            else if (card && f.FieldType == typeof(GameObject) && Array.IndexOf(cardFaceFields, f.Name) >= 0)
            {
                f.SetValue(behaviour, cardFace);
            }
            else if (card && f.FieldType == typeof(Button) && choiceButtons.TryGetValue(f.Name, out string choice)
                && behaviour.GetType().GetMethod(choice, Type.EmptyTypes) is MethodInfo take)
            {
                Button button = (Button)Blanks.Blank(typeof(Button), f.Name, behaviour.transform);
                button.onClick.AddListener((UnityAction)Delegate.CreateDelegate(typeof(UnityAction), behaviour, take));
                f.SetValue(behaviour, button);
            }
            else if (card && f.FieldType == typeof(GameObject[]) && Array.IndexOf(cardFaceRows, f.Name) >= 0)
            {
                f.SetValue(behaviour, new[] { CardFace(f.Name + "0", behaviour.transform), CardFace(f.Name + "1", behaviour.transform), CardFace(f.Name + "2", behaviour.transform) });
            }
        }
    }

    static GameObject CardFace(string name, Transform parent)
    {
        GameObject face = SceneKit.CardFace(name, parent).gameObject;
        face.AddComponent<Button>();
        return face;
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
