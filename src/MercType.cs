/// <summary>
/// Staff occupations, in the order of NonPlayerCharacter.staffOccupation: 0 barkeep through 6
/// bouncer.
/// </summary>
public enum MercType
{
    Barkeep,
    Cook,
    Server,
    Prostitute,
    Croupier,
    Piano,
    Bouncer
}
