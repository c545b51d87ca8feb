/// <summary>
/// What a customer comes into the saloon to do. Saved as its int, so the values must not change.
/// </summary>
public enum SaloonTargetActivity
{
    Consuming,
    /// <summary>
    /// The movement code's name for Consuming: eating and drinking at a seat, a tile or the bar.
    /// </summary>
    Drinking = Consuming,
    Gambling = 2,
    Sex
}
