/// <summary>
/// The saloon good a supply purchase is for, in the order of the saloon's stock fields.
/// </summary>
public enum SupplyFamily
{
    Crude,
    Whiskey,
    Bourbon,
    Gin,
    Beer,
    Wine,
    Rum,
    Tequila,
    Game,
    Grain,
    LightMeat,
    HeavyMeat,
    Dessert,
    Opium,
    Coffee,
    Cigars
}
