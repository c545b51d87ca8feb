/// <summary>
/// Why a customer leaves the saloon or could not enter it; only logged and passed along.
/// </summary>
public enum LeaveReason
{
    WantsToLeave,
    Closed,
    KickedOut,
    Fire,
    Divorce,
    NoFood,
    CannotReach,
    NoStandTile,
    NoCustomerNode,
    Various
}
