/// <summary>
/// The saloon ratings a saloon event can be about.
/// </summary>
public enum SaloonRating
{
    Food,
    Drink,
    Refinement,
    Entertainment,
    Service,
    Muscle,
    Fame
}
