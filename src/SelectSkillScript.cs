using UnityEngine;

/// <summary>
/// A skill tile of the survival build: an EffectBox that shows a power's image and description,
/// filled the way an enemy power's box is.
/// </summary>
public class SelectSkillScript : EffectBox
{
    public void SetSkill(string description, Sprite image)
    {
        BuildEnemyPower(image, description);
    }
}
