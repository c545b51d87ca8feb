/// <summary>
/// The fourteen attributes of a character. The values are the attribute indices 0 to 13 used by
/// GetAttributeAmount, the event choices and the character screens.
/// </summary>
public enum Attributes
{
    Abstraction,
    Cooking,
    Drama,
    Gambling,
    Finances,
    Leadership,
    Litigiousness,
    Medicine,
    Mixology,
    Muscle,
    SavoirFaire,
    Seduction,
    Sneakiness,
    Theology
}
