/// <summary>
/// A townsperson's opinion band of the player, from -100 (nemesis) to 100 (ally); picks which
/// opinion event set they roll.
/// </summary>
public enum Opinion
{
    Nemesis,
    Unfriendly,
    Neutral,
    Friendly,
    Ally
}
