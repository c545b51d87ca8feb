/// <summary>
/// What a customer comes into the saloon to do. Saved as its int, so the order must not change.
/// </summary>
public enum SaloonTargetActivity
{
    Consuming,
    Drinking,
    Gambling,
    Sex
}
