using UnityEngine;

/// <summary>
/// The defeat screen, hidden until FightManager shows it: DefeatedScreen shows the enemy and the
/// card that killed the player, takes over the fight's status icons and saves the run; EasyMode
/// opens over it with its hint or a stat item. The player plays again or goes to the main menu.
/// </summary>
public static class DefeatedScreenScene
{
    public static GameObject Build(Transform parent, FightManager fight)
    {
        GameObject screen = SceneKit.Obj("DefeatedScreen", parent, false);
        DefeatedScreen defeated = screen.AddComponent<DefeatedScreen>();
        Transform t = screen.transform;
        SceneKit.Label("Title", t, "Defeated");
        defeated.enemyText = SceneKit.Label("EnemyName", t, "");
        defeated.enemyCardObj = SceneKit.CardFace("KillingCard", t).gameObject;
        defeated.playerEffects = SceneKit.Obj("PlayerEffects", t);
        defeated.playerEffectsInGame = fight.playerStatusEffectArea.gameObject;
        defeated.enemyEffects = SceneKit.Obj("EnemyEffects", t);
        defeated.enemyEffectsIngame = fight.enemyStatusEffectArea.gameObject;
        Blanks.Fill(defeated);
        VictoryScreenScene.EndButtons(t);

        SceneKit.Add<EasyMode>("EasyMode", t, e =>
        {
            e.normalDeath = SceneKit.Obj("NormalDeath", e.transform, false);
            e.hintText = SceneKit.Label("Hint", e.normalDeath.transform, "Cards and gear that raise your stats make every card stronger.");
            e.statDeath = SceneKit.Obj("StatDeath", e.transform, false);
            e.itemObj = SceneKit.ItemFace("StatItem", e.statDeath.transform).gameObject;
            e.equipItem = SceneKit.Button("EquipStatItem", e.statDeath.transform, "Equip", e.EquipItem);
            e.statItems = GameData.current.items.commonEquipment.FindAll(i => i.equipmentDescription == "+1 power" || i.equipmentDescription == "+1 arcana" || i.equipmentDescription == "+1 expertise");
            SceneKit.Button("CloseEasyMode", e.transform, "Close", e.CloseModal);
        });
        return screen;
    }
}
