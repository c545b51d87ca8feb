/// <summary>
/// The kind of interaction an EventAction was built for.
/// </summary>
public enum CitizenAction
{
    Befriend
}
