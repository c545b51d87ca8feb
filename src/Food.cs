/// <summary>
/// A Recipe whose constructor copies the name, family, tier and price into the inherited recipe
/// fields.
/// </summary>
public class Food : Recipe
{
	public Food(string _name, int _recipeFamily, int _recipeTier, float _recipePrice)
	{
		recipeName = _name;
		recipeFamily = _recipeFamily;
		recipeTier = _recipeTier;
		recipePrice = _recipePrice;
	}
}
