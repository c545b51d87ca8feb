/// <summary>
/// The story chains that QuestChain.EndChain can end. Leading the posse against the bandits is the
/// outlaw chain itself, so LeadPosse names the same chain as Bandits.
/// </summary>
public enum EventChains
{
    Bandits,
    FirebrandPreacher,
    LeadPosse = Bandits
}
