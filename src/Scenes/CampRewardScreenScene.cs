using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The reward screen after a camp or boss fight, hidden until FightManager shows it: the gold,
/// three cards and a special one (each click adds or removes a card), three pieces of gear (one
/// can be chosen) and the button that takes them; EquipDialogue opens when the gear's slot is taken.
/// </summary>
public static class CampRewardScreenScene
{
    public static GameObject Build(Transform parent, GameObject play, GameObject regularReward)
    {
        GameData data = GameData.current;
        GameObject screen = SceneKit.Obj("CampRewardScreen", parent, false);
        CampRewardScreen camp = screen.AddComponent<CampRewardScreen>();
        Transform t = screen.transform;
        camp.rewardScreen = screen;
        camp.playObj = play;
        camp.regularReward = regularReward;
        camp.goldAmountText = SceneKit.Label("Gold", t, "");
        camp.cardDatabase = data.cards;
        camp.itemDatabase = data.items;
        camp.rewardCards = new GameObject[3];
        camp.cardShaders = new GameObject[4];
        for (int i = 0; i < 4; i++)
        {
            GameObject card = RewardScreenScene.RewardCard(i < 3 ? "CampCard" + i : "SpecialCard", t);
            card.GetComponent<Button>().onClick.AddListener(() => camp.SelectCard(card));
            camp.cardShaders[i] = card.transform.Find("shader").gameObject;
            if (i < 3)
            {
                camp.rewardCards[i] = card;
            }
            else
            {
                camp.urRewardCards = card;
            }
        }
        camp.equipmentCards = new GameObject[3];
        for (int i = 0; i < 3; i++)
        {
            GameObject gear = SceneKit.ItemFace("CampGear" + i, t).gameObject;
            gear.AddComponent<Button>().onClick.AddListener(() => camp.SelectEquipment(gear));
            camp.equipmentCards[i] = gear;
        }
        camp.alreadyEquipedPrefab = EquipDialogueScene.Prefab();
        camp.takeText = SceneKit.Button("TakeCampRewards", t, "", camp.RewardsDone).GetComponentInChildren<Text>();
        Blanks.Fill(data.Wire(camp));
        return screen;
    }
}
