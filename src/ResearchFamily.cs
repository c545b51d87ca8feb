/// <summary>
/// The family of a recipe to research. The values are the recipeFamily numbers of Drink (0 to 7)
/// and Food (10 to 14).
/// </summary>
public enum ResearchFamily
{
    Alcohol = 0,
    Whiskey = 1,
    Bourbon = 2,
    Gin = 3,
    Beer = 4,
    Wine = 5,
    Rum = 6,
    Tequila = 7,
    Game = 10,
    Grain = 11,
    LightMeat = 12,
    HeavyMeat = 13,
    Dessert = 14
}
