/// <summary>
/// Named ids of the story chains. The fe ids are the chain events that EventScreen opens (4000
/// outlaw, 4001 firebrand); the others are the attribute a chain choice rolls against (0 to 13, or
/// -4 and -5 for a firepower contest), passed as the EventAction attribute.
/// </summary>
public static class SaloonTownEvents
{
    public const int feToOutlaw = 4000;
    public const int feToBlessingsOfRev = 4001;

    public const int oloRaining = 0;
    public const int oloStRedsRainShower = 1;
    public const int oloShowOfPower = 2;
    public const int oloLuckOfTheDraw = 3;
    public const int oloMuchAtStake = 4;
    public const int oloDutyFalls = 5;
    public const int oloSeeingIsBelieving = 6;
    public const int oloBamboozled = 8;
    public const int oloItsHammerTime = 9;
    public const int oloOhTheHorror = 10;
    public const int oloIceColdLehmonade = 11;
    public const int oloTricksOfTheTrade = 12;
    public const int oloBlessingRevealed = 13;
    public const int reveralationOfScripture = 13;

    /// <summary>
    /// The player's firepower against animal strength.
    /// </summary>
    public const int oloCougarFight = -4;

    /// <summary>
    /// The saloon's firepower with its allies against the outlaws.
    /// </summary>
    public const int oloExtremeConsequence = -5;
}
