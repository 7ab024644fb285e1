/// <summary>
/// Trial contract: holds its TrialSo in thisTrial, with setup and completion calls.
/// </summary>
public interface Itrial
{
    TrialSo thisTrial { get; set; }
    void SetUpTrial();
    void TrialComplete();
}
