/*
 * Holds a recipe and works out its sale price. Families 0–7 use the drink price increase plus a
 * Mixology bonus, and families 10–14 use the food price increase plus a Cooking bonus. Any other
 * family returns the base price unchanged. Recipes are saved as pipe-separated fields.
 */
using static DeadfallSaloon;

public class Recipe
{
    public string recipeName;
    public int recipeNumber;
    public int recipeFamily;
    public int recipeTier;
    public float recipePrice;

    public float GetPrice()
    {
        float price = recipePrice;
        if (recipeFamily >= 0 && recipeFamily <= 7)
        {
            price = PlayerSaloon.AdjustedPrice(price, PlayerSaloon.drinkPriceIncrease);
            // The attribute bonus is computed from the already adjusted price and then added on
            // top of it.
            price += PlayerOwner.GetAttributeBonus(Attributes.Mixology, price);
        }
        if (recipeFamily >= 10 && recipeFamily <= 14)
        {
            price = PlayerSaloon.AdjustedPrice(price, PlayerSaloon.foodPriceIncrease);
            price += PlayerOwner.GetAttributeBonus(Attributes.Cooking, price);                    
        }
        return price;
    }

    public string SaveRecipe()
    {
        string str = $"{recipeName}|{recipeNumber}|{recipeFamily}|{recipeTier}|{recipePrice}";
        return str;
    }
    public void LoadRecipe(string _str)
    {
        // Fields are read in the same order SaveRecipe writes them: name, number, family, tier,
        // price.
        string[] splitString = _str.Split(char.Parse("|"));
        recipeName = splitString[0];
        recipeNumber = int.Parse(splitString[1]);
        recipeFamily = int.Parse(splitString[2]);
        recipeTier = int.Parse(splitString[3]);
        recipePrice = float.Parse(splitString[4]);
    }
}
