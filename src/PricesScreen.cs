using TMPro;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The prices screen (screen 29): one slider per saloon good sets its price factor, 1 being the
/// normal price. Raised prices earn more, and may cost the opinion of townspeople who buy.
/// </summary>
public class PricesScreen : MonoBehaviour
{
    [Header("Sliders")]
    public Slider DrinkSlider;
    public Slider FoodSlider;
    public Slider OpiumSlider;
    public Slider CoffeeSlider;
    public Slider CigarSlider;

    [Header("Labels")]
    public TextMeshProUGUI DrinkLabel;
    public TextMeshProUGUI FoodLabel;
    public TextMeshProUGUI OpiumLabel;
    public TextMeshProUGUI CoffeeLabel;
    public TextMeshProUGUI CigarLabel;

    private bool populating;

    public void Open()
    {
        // Setting the sliders fires their change events, which must not write back half-set values.
        populating = true;
        DrinkSlider.value = DeadfallSaloon.PlayerSaloon.drinkPriceIncrease;
        FoodSlider.value = DeadfallSaloon.PlayerSaloon.foodPriceIncrease;
        OpiumSlider.value = DeadfallSaloon.PlayerSaloon.opiumPriceIncrease;
        CoffeeSlider.value = DeadfallSaloon.PlayerSaloon.coffeePriceIncrease;
        CigarSlider.value = DeadfallSaloon.PlayerSaloon.cigarPriceIncrease;
        populating = false;

        UpdateLabels();
    }

    /// <summary>
    /// Change handler of every slider.
    /// </summary>
    public void UpdatePrices()
    {
        if (populating)
        {
            return;
        }

        DeadfallSaloon.PlayerSaloon.drinkPriceIncrease = DrinkSlider.value;
        DeadfallSaloon.PlayerSaloon.foodPriceIncrease = FoodSlider.value;
        DeadfallSaloon.PlayerSaloon.opiumPriceIncrease = OpiumSlider.value;
        DeadfallSaloon.PlayerSaloon.coffeePriceIncrease = CoffeeSlider.value;
        DeadfallSaloon.PlayerSaloon.cigarPriceIncrease = CigarSlider.value;

        UpdateLabels();
    }

    void UpdateLabels()
    {
        DrinkLabel.text = GetLabel(DrinkSlider.value);
        FoodLabel.text = GetLabel(FoodSlider.value);
        OpiumLabel.text = GetLabel(OpiumSlider.value);
        CoffeeLabel.text = GetLabel(CoffeeSlider.value);
        CigarLabel.text = GetLabel(CigarSlider.value);
    }

    /// <summary>
    /// A factor of 1.25 reads "+25%".
    /// </summary>
    string GetLabel(float _factor)
    {
        int percent = Mathf.RoundToInt((_factor - 1f) * 100f);
        return "(<color=#79b0cf>" + (percent > 0 ? "+" : "") + percent + "%</color>)";
    }
}
