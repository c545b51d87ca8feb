/// <summary>
/// Business numbers that business events put out of commission.
/// </summary>
public static class BusinessEvent
{
    /// <summary>
    /// Event 5130 is a Hardware Store event, and the Hardware Store is business 31.
    /// </summary>
    public const int ShoddyEmployeeClerk = 31;
}
