/*
 * Opens the business panel for a built business chosen by its number, and does nothing when no
 * built business has that number.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using System.Linq;

public class BusinessOpener : MonoBehaviour {

    public List<Button> FoodButtons;
    public List<Button> DrinkButtons;

    public void OpenBusiness(int _number)
    {
        Debug.Log(_number);

        if (!Lists.BusinessesBuilt.Any(Business => Business.businessNumber == _number))
        {
            return;
        }

        // SingleOrDefault throws if two built businesses share this number.
        Business b = Lists.BusinessesBuilt.Where(obj => obj.businessNumber == _number).SingleOrDefault();

        ScreenControllerGame.instance.OpenBusinessPanel(b, false);
    }
}
