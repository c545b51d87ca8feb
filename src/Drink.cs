/*
 * A kind of Recipe whose constructor copies its name, family, tier and price into the inherited
 * fields.
 */
using UnityEngine;

public class Drink : Recipe
{
    public Drink(string _name, int _recipeFamily, int _recipeTier, float _recipePrice)
    {
        recipeName = _name;
        recipeFamily = _recipeFamily;
        recipeTier = _recipeTier;
        recipePrice = _recipePrice;
    }
}
