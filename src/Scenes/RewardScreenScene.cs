using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The reward screen after a won fight, hidden until FightManager shows it: the gold, three cards
/// (a click selects one), the reroll button and the button that takes the card and leaves.
/// </summary>
public static class RewardScreenScene
{
    public static GameObject Build(Transform parent, GameObject play)
    {
        GameObject screen = SceneKit.Obj("RewardScreen", parent, false);
        RewardScreen reward = screen.AddComponent<RewardScreen>();
        Transform t = screen.transform;
        reward.playObject = play;
        reward.rewardScreen = screen;
        reward.goldText = SceneKit.Label("Gold", t, "");
        reward.rewardCards = new GameObject[3];
        reward.cardShaders = new GameObject[3];
        for (int i = 0; i < 3; i++)
        {
            GameObject card = RewardCard("RewardCard" + i, t);
            card.GetComponent<Button>().onClick.AddListener(() => reward.SelectCard(card));
            reward.rewardCards[i] = card;
            reward.cardShaders[i] = card.transform.Find("shader").gameObject;
        }
        reward.rerollObj = SceneKit.Button("Reroll", t, "Reroll", reward.ResetCards).gameObject;
        reward.buttonText = SceneKit.Button("TakeReward", t, "", reward.RewardsDone).GetComponentInChildren<Text>();
        Blanks.Fill(GameData.current.Wire(reward));
        return screen;
    }

    /// <summary>A card the player clicks: its face at the reward scale, a CanvasGroup and its hidden "shader".</summary>
    public static GameObject RewardCard(string name, Transform parent)
    {
        CardBuilder card = SceneKit.CardFace(name, parent);
        card.transform.localScale = new Vector3(0.8f, 0.8f, 0.8f);
        card.gameObject.AddComponent<CanvasGroup>();
        card.gameObject.AddComponent<Button>();
        SceneKit.Obj("shader", card.transform, false);
        return card.gameObject;
    }
}
