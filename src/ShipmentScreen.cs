/*
 * Holds inspector references for a screen split into alcohol, food, guns and other groups, each
 * with a section object, a button and an array of supply boxes, plus one label.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class ShipmentScreen : MonoBehaviour
{
    [Header("Sections")]
    public GameObject AlcoholSection;
    public GameObject FoodSection;
    public GameObject GunsSection;
    public GameObject OtherSection;

    [Header("Buttons")]
    public Button AlcoholButton;
    public Button FoodButton;
    public Button GunsButton;
    public Button OtherButton;

    [Header("Suppy Boxes")]
    public SupplyBox[] AlcoholSupplyBoxes;
    public SupplyBox[] FoodSupplyBoxes;
    public SupplyBox[] GunSupplyBoxes;
    public SupplyBox[] OtherSupplyBoxes;

    [Header("Other")]
    public TextMeshProUGUI NoneLabel;
}
