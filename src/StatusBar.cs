using System.Linq;
using UnityEngine;

/// <summary>
/// The bar at the top of the game scene: the player's health, stress, action points and town
/// opinion, and the saloon's cash, daily profit, customers and storage. It also writes the penalty
/// lines that tooltips elsewhere append.
/// </summary>
public class StatusBar : MonoBehaviour
{
    public static StatusBar instance;

    [Header("Player")]
    public LineIcon HealthLabel;
    public LineIcon StressLabel;
    public LineIcon ActionPointsLabel;
    public LineIcon TownOpinionLabel;

    [Header("Saloon")]
    public LineIcon CashLabel;
    public LineIcon ProfitLabel;
    public LineIcon CapacityLabel;
    public LineIcon StorageLabel;

    void Awake()
    {
        if (instance == null)
        {
            instance = this;
        }
        else if (instance != this)
        {
            Destroy(gameObject);
        }
    }

    void Start()
    {
        InvokeRepeating("UpdateBar", 1.0f, 1.0f);
    }

    void UpdateBar()
    {
        HealthLabel.Label.text = DeadfallSaloon.PlayerOwner.GetHealth().ToString();
        StressLabel.Label.text = DeadfallSaloon.PlayerOwner.stress.ToString();
        ActionPointsLabel.Label.text = DeadfallSaloon.PlayerOwner.GetActionPointsRemaining() + "/" + DeadfallSaloon.PlayerOwner.GetActionPointsMaximum();
        TownOpinionLabel.Label.text = DeadfallSaloon.GameTown.GetTownOpinion().ToString();

        CashLabel.Label.text = "$" + DeadfallSaloon.PlayerSaloon.saloonTotalCash.ToString("F2");
        ProfitLabel.Label.text = "$" + DeadfallSaloon.PlayerSaloon.GetDailyProfit().ToString("F2");
        CapacityLabel.Label.text = DeadfallSaloon.PlayerSaloon.GetCurrentSaloonCustomers() + "/" + DeadfallSaloon.PlayerSaloon.GetSaloonCapacity();
        StorageLabel.Label.text = DeadfallSaloon.PlayerSaloon.GetSaloonStorageUsed() + "/" + DeadfallSaloon.PlayerSaloon.GetSaloonStorage();

        HealthLabel.ToolTipAttached.SetText("BodyText", "<color=#79b0cf>Health</color>" + GetTooltipHealthPenalty());
        StressLabel.ToolTipAttached.SetText("BodyText", "<color=#79b0cf>Stress</color>" + GetTooltipStressPenalty());
    }

    /// <summary>
    /// Below three quarters of full health the attributes drop by the low, medium or high health
    /// penalty, one step per quarter lost.
    /// </summary>
    public string GetTooltipHealthPenalty()
    {
        float health = DeadfallSaloon.PlayerOwner.GetHealth();
        int quarter = GameData.maximumHealthAmount / 4;
        int penalty = 0;

        if (health <= quarter * 3)
        {
            penalty = GameData.attributeHealthPenaltyLow;
        }
        if (health <= quarter * 2)
        {
            penalty = GameData.attributeHealthPenaltyMedium;
        }
        if (health <= quarter)
        {
            penalty = GameData.attributeHealthPenaltyHigh;
        }

        return PenaltyLine("Health", penalty);
    }

    /// <summary>
    /// The health penalty line after the player's afflictions, if any.
    /// </summary>
    public string GetTooltipHealthPenaltyMain()
    {
        string afflictions = "";
        if (DeadfallSaloon.PlayerOwner.CheckIfAfflicted())
        {
            afflictions = "\n• <color=#79b0cf>" + DeadfallSaloon.PlayerOwner.GetAfflictionStatus() + "</color>";
        }
        return afflictions + GetTooltipHealthPenalty();
    }

    /// <summary>
    /// Stress levels 1, 2 and 3 or more give the low, medium and high stress penalty.
    /// </summary>
    public string GetTooltipStressPenalty()
    {
        int penalty = 0;
        switch (DeadfallSaloon.PlayerOwner.stressLevel)
        {
            case 0:
                break;
            case 1:
                penalty = GameData.attributeStressPenaltyLow;
                break;
            case 2:
                penalty = GameData.attributeStressPenaltyMedium;
                break;
            default:
                penalty = GameData.attributeStressPenaltyHigh;
                break;
        }
        return PenaltyLine("Stress", penalty);
    }

    /// <summary>
    /// Each active addiction costs the addiction penalty.
    /// </summary>
    public string GetTooltipAddictionPenalty()
    {
        int addictions = Lists.CopingMechanisms.Count(element => element.isAddiction);
        return PenaltyLine("Addiction", addictions * GameData.attributeAddictionPenalty);
    }

    private string PenaltyLine(string _source, int _penalty)
    {
        if (_penalty == 0)
        {
            return "";
        }
        return "\n• " + _source + " Penalty To All <color=#79b0cf>Attributes</color> (<color=#FF6464>-" + _penalty + "</color>)";
    }
}
