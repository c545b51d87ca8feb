using TMPro;
using UnityEngine;

/// <summary>
/// The running price shown while several walls, floors or wallpapers are built or erased in one
/// drag, plus the cost label spawner used for single placements.
/// </summary>
public class MassBuildPrice : MonoBehaviour
{
    public TextMeshProUGUI PriceLabel;
    public CostLabelActivator costLabelActivator;

    public void ShowMassPrice(string _text)
    {
        PriceLabel.text = _text;
        PriceLabel.gameObject.SetActive(true);
    }

    public void ShowCannotAfford()
    {
        ShowMassPrice("<color=#FF6464>Cannot Afford</color>");
    }

    public void HideMassPrice()
    {
        PriceLabel.gameObject.SetActive(false);
    }
}
