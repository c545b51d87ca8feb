/*
 * Models the town's main road as a base health minus an event penalty, with an obstruction flag, a
 * cooldown and firepower. RollForRoadEvent passes several gates and then a 1-in-100 roll before
 * DetermineRoadEventType picks an obstruction (ApplyRoadEventClear) or damage
 * (ApplyRoadEventRepair). Each event names itself, sets a penalty, resets the town's road
 * countdown and opens an event window. ClearRoad or RepairRoad then drops the penalty, raises
 * every citizen's opinion, refreshes the town window and unlocks an achievement. SaveRoadString
 * and LoadRoadString round-trip seven pipe-separated fields in one fixed order.
 */
using System;
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class Road
{
    public int roadHealth; //amount of people supplies that arrive in town.

    public bool roadObstructed; //need to fix if hit 0 , removes the supplies and travellers.

    public string roadEventName; //Surfragettes, Indian Raids, Hail Storm, etc.

    /// <summary>
    /// Event damage lives only here, never in roadHealth, so restoring a road means zeroing this
    /// value.
    /// </summary>
    public int roadHealthPenalty; //negative affects brought upon by events (Heavy Rains, etc) need to calculate when displaying income, title.

    public string roadTownPenalty; //town affects from road (Prevent money or supply deliveries, citizens from leaving.

    public int roadCooldown; //after repairign/clearing, this amount is set and must count down to zero before another event can occur.

    public int roadFirepower; //amount of firepower bought on road

    public Road()
    {
        // Starting at maximum with no penalty means RollForRoadEvent's health gate is open from
        // the start.
        roadHealth = GameData.roadMaxHealth;
        roadEventName = GameText.none;
    }

    public void RepairRoad()
    {
        // Leaves roadObstructed untouched, so this path suits damage events, which never set it.
        roadEventName = GameText.none;
        roadHealthPenalty = 0;

        foreach (NonPlayerCharacter Citizen in Lists.Citizens)
        {
            Citizen.IncreaseOpinion(GameData.increaseRoad);
        }
        ScreenControllerGame.instance.TownWindow.PopulateRoad();
        SteamAchievements.instance.ActivateAchievement("NEW_ACHIEVEMENT_2_6");
    }

    public void ClearRoad()
    {
        // Unlike RepairRoad this also lifts the obstruction, so obstruction events must be ended
        // here.
        roadObstructed = false;
        roadEventName = GameText.none;
        roadHealthPenalty = 0;

        foreach (NonPlayerCharacter Citizen in Lists.Citizens)
        {
            Citizen.IncreaseOpinion(GameData.increaseRoad);
        }
        ScreenControllerGame.instance.TownWindow.PopulateRoad();
        SteamAchievements.instance.ActivateAchievement("NEW_ACHIEVEMENT_2_5");
    }

    public int GetRoadHealth()
    {
        // Effective health, for example 10 base with a penalty of 3 gives 7. Every "is the road
        // fine" check in this class compares this value, not roadHealth, to the maximum.
        return roadHealth - roadHealthPenalty;
    }

    public float GetRoadRepairCost()
    {
        // Returns the same configured cost whatever the current event or penalty.
        return GameData.roadRepairCost;
    }

    public void RestoreRoadFromBlackmail()
    {
        // Only appends a note and does not return, so the two checks below still run.
        if (GetRoadHealth() == GameData.roadMaxHealth)
            EventScreen.instance.DescriptionLabel.text += "\nRoad was in no need of repairing or clearing.";
        // Checked before the repair branch: ClearRoad zeroes the penalty and lifts the
        // obstruction, so the next check finds full health (as long as roadHealth itself is at
        // maximum) and only one restore line is appended.
        if (roadObstructed)
        {
            ClearRoad();
            EventScreen.instance.DescriptionLabel.text += "\n" + DeadfallSaloon.PlayerOwner.GetFullName() + " (<color=#79b0cf>-Road Restored</color>)";
        }

        if (GetRoadHealth() != GameData.roadMaxHealth && !roadObstructed)
        {
            RepairRoad();
            EventScreen.instance.DescriptionLabel.text += "\n" + DeadfallSaloon.PlayerOwner.GetFullName() + " (<color=#79b0cf>-Road Restored</color>)";
        }
    }

    public void RollForRoadEvent()
    {
        // Any active event lowers effective health, so a second event can never stack on the
        // first.
        if (GetRoadHealth() < GameData.roadMaxHealth)
            return;

        if (roadCooldown > 0)
            return;

        if (DeadfallSaloon.GameTown.nextRoadCountdown > 0)
            return;

        // Blocks events while the day is below 10 in month 2.
        if (DeadfallSaloon.GameTimer.day < 10 && DeadfallSaloon.GameTimer.month == 2)
            return;

        // Range with integer bounds excludes 100, giving 0 to 99, so this is a 1% chance per call
        // that passes the gates.
        if (UnityEngine.Random.Range(0, 100) == 0)
        {
            DetermineRoadEventType();
        }
    }

    public void DetermineRoadEventType()
    {
        // Returns 0 or 1, an even split between obstruction and damage events.
        int RandomType = UnityEngine.Random.Range(0, 2);

        if (RandomType == 0)
        {
            ApplyRoadEventClear();
        }

        else
        {
            ApplyRoadEventRepair();
        }
    }

    private void ApplyRoadEventClear()
    {
        // Set before the switch so every case leaves the road obstructed and only ClearRoad undoes
        // it.
        roadObstructed = true;

        bool ignoreCost = true;
        // Restarting the town countdown closes one of RollForRoadEvent's gates until it runs down
        // again.
        DeadfallSaloon.GameTown.nextRoadCountdown = GameData.nextRoadCountdown;
        // Values 0 to 3, one per case below, each equally likely.
        int Random = UnityEngine.Random.Range(0, 4);

        switch (Random)
        {
            case 0:
                roadEventName = "Suffragettes";
                roadHealthPenalty = GameData.roadHealthPenalty1;
                ScreenControllerGame.instance.EventWindow.Open("The main road has been obstructed a mile out of town by an uprising of impassioned suffragettes, women intent on equal rights. It is said that they won’t move until they have reason to do so.", 2, null, ignoreCost);

                break;

            case 1:
                roadEventName = "Bandits";
                roadHealthPenalty = GameData.roadHealthPenalty2;
                ScreenControllerGame.instance.EventWindow.Open("The main road has been obstructed several miles out of town by a band of thieves robbing lone riders and wagon trains at gunpoint. By the rumors, they’re not resorting to violence, and seem relatively novice.", 2, null, ignoreCost);
                break;

            case 2:
                roadEventName = "Indian Raids";
                roadHealthPenalty = GameData.roadHealthPenalty3;
                ScreenControllerGame.instance.EventWindow.Open("Indian Raids that are outright attacking travelers, wagon trains and shipments on their way to and from town. You overhear they’re angry because several of their people were killed by a US Detachment of cavalry several miles out.", 2, null, ignoreCost);
                break;

            case 3:
                roadEventName = "Miner's Strike";
                roadHealthPenalty = GameData.roadHealthPenalty4;
                ScreenControllerGame.instance.EventWindow.Open("The main road has been obstructed a mile out of town by an uprising of angry miners, claiming that their mine owners pay them in measly scrip and force them into confined spaces, many dying from collapsed tunnels and noxious gasses. They make it clear; they have no intention of freeing up the road anytime soon.", 2, null, ignoreCost);
                break;
        }
    }

    private void ApplyRoadEventRepair()
    {
        // Values 0 to 6 exclusive, one per case. Two cases share penalty 1, so those penalty
        // values are not equally likely.
        int Random = UnityEngine.Random.Range(0, 6);
        bool ignoreCost = true;
        // Does not set roadObstructed; these events are ended by RepairRoad, which
        // RestoreRoadFromBlackmail chooses because the flag stays false.
        DeadfallSaloon.GameTown.nextRoadCountdown = GameData.nextRoadCountdown;

        switch (Random)
        {
            case 0:
                roadEventName = "Heavy Rain Damage";
                roadHealthPenalty = GameData.roadHealthPenalty1;
                ScreenControllerGame.instance.EventWindow.Open("Heavy spring rains flood the main road leading out of town, causing unspeakable mud conditions. Traveling and wagons are nearly brought to a standstill, sometimes plunging horses saddle-deep. The road is a disastrous ruin.", 2, null, ignoreCost);
                break;

            case 1:
                roadEventName = "Mudslide Damage";
                roadHealthPenalty = GameData.roadHealthPenalty2;
                ScreenControllerGame.instance.EventWindow.Open("The heavy spring rains have caused a mudslide a little ways out of town, entirely washing out the road.", 2, null, ignoreCost);
                break;

            case 2:
                roadEventName = "Hail Storm Damage";
                roadHealthPenalty = GameData.roadHealthPenalty3;
                ScreenControllerGame.instance.EventWindow.Open("The hot summer weather is suddenly assaulted by an icy stormfront that drops hailstones the size of billiard balls. As the storm passes overhead, the main road is left devastated by mud, toiled earth and ravaged prairie schooners.", 2, null, ignoreCost);
                break;

            case 3:
                roadEventName = "Twister Damage";
                roadHealthPenalty = GameData.roadHealthPenalty5;
                ScreenControllerGame.instance.EventWindow.Open("A nightmarish set of clouds give birth to a horrifying twister, which touches down several miles out of town. It tears apart the countryside, scattering debris and leaving the main road absolutely devastated.", 2, null, ignoreCost);
                break;

            case 4:
                roadEventName = "Wind Storm Damage";
                roadHealthPenalty = GameData.roadHealthPenalty1;
                ScreenControllerGame.instance.EventWindow.Open("Heavy winds produce a damage path for hundreds of miles, leaving trees uprooted along the main road.", 2, null, ignoreCost);
                break;

            case 5:
                roadEventName = "Fire Damage";
                roadHealthPenalty = GameData.roadHealthPenalty4;
                ScreenControllerGame.instance.EventWindow.Open("A wildfire catches and spreads across a large swath of land, encompassing both sides of the main road and inhibiting travel.", 2, null, ignoreCost);
                break;
        }
    }

    public string GetRoadPenaltyStatus()
    {
        string penalty = "";

        // Empty string at full effective health, otherwise two bullet lines.
        if (GetRoadHealth() != GameData.roadMaxHealth)
        {
            penalty = " • No Incoming Supplies " + "\n" + "• Reduced Travelers";
        }

        return penalty;

    }

    public int GetRoadPenaltyNumber()
    {
        // Scales lost health by 10, for example max 10 and effective 7 gives 30; zero when no
        // event is active.
        return (GameData.roadMaxHealth - GetRoadHealth()) * 10;

    }

    public void CountdownHoursToRepair()
    {
        // Decrements once per call and stops at zero, reopening RollForRoadEvent's cooldown gate.
        if (roadCooldown > 0)
            roadCooldown--;
    }

    public string SaveRoadString()
    {
        // Field order here must match the indexes in LoadRoadString; the bool is written as "True"
        // or "False", and none of the event names set in this class contain the '|' separator.
        string str = "";

        str += roadHealth + "|";
        str += roadObstructed + "|";
        str += roadEventName + "|";
        str += roadHealthPenalty + "|";
        str += roadTownPenalty + "|";
        str += roadCooldown + "|";
        str += roadFirepower;

        return str;
    }

    public void LoadRoadString(string roadString)
    {
        // Expects at least seven fields; a short string throws on indexing and a non-numeric field
        // makes int.Parse throw.
        string[] data = roadString.Split(new char[] { '|' });

        roadHealth = int.Parse(data[0]);
        // Compares against the "True" that bool's ToString wrote; any other text loads as false.
        roadObstructed = (data[1] == "True");
        roadEventName = data[2];
        roadHealthPenalty = int.Parse(data[3]);
        roadTownPenalty = data[4];
        roadCooldown = int.Parse(data[5]);
        roadFirepower = int.Parse(data[6]);
    }
}
