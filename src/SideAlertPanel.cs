/*
 * Refreshes a fixed set of status alert boxes from game state on a timer, and sends clicks on
 * those boxes to game screens. Start schedules UpdateBoxStatus. For each index, UpdateBoxStatus
 * rewrites that box's tooltip body and then shows or hides the box based on one condition read
 * from the shared static game objects. It ends by stamping each box with its index. OpenWindow
 * maps the same indices to screen numbers, so index meanings must stay in step across the
 * inspector array, UpdateBoxStatus and OpenWindow.
 */
using UnityEngine;
using ModelShark;
using System.Linq;

public class SideAlertPanel : MonoBehaviour
{
    /// <summary>
    /// Indexed by alert type. UpdateBoxStatus reads indices 0 to 37 directly, so the inspector
    /// array needs at least 38 entries in this order, or the update throws an index out-of-range
    /// exception.
    /// </summary>
    public SideAlertBox[] SideBoxes;

    void Start()
    {
        // The first refresh runs one second after Start and then every three seconds, so a box can
        // lag game state by up to three seconds. The method is looked up by its string name, so
        // renaming UpdateBoxStatus stops the calls without a compile error.
        InvokeRepeating("UpdateBoxStatus", 1.0f, 3.0f);
    }

    /// <summary>
    /// Each block sets the tooltip text before deciding visibility, so a hidden box already carries
    /// current text when it next appears. The blocks are independent, and any number of boxes can
    /// be visible at once.
    /// </summary>
    void UpdateBoxStatus()
    {
        //0 - Addiction
        int AddictionCount = Lists.CopingMechanisms.Count(element => element.isAddiction == true);
        // The StatusBar penalty text is appended to the tooltip. The box shows when at least one
        // coping mechanism in the list is flagged as an addiction; for example, two flagged
        // entries give a count of 2 and show it.
        SideBoxes[0].GetComponent<TooltipTrigger>().SetText("BodyText", "Currently Suffering One Or More <color=#79b0cf>Addictions</color> \n• Addictions Can Be Cleared Over Time (Using Before Timer Has Run Out Will Reset Addiction) Or Through Certain Events" + StatusBar.instance.GetTooltipAddictionPenalty());

        if (AddictionCount != 0)
        {
            SideBoxes[0].gameObject.SetActive(true);
        }
        else
        {
            SideBoxes[0].gameObject.SetActive(false);
        }

        //1 - Afflicted
        SideBoxes[1].GetComponent<TooltipTrigger>().SetText("BodyText", "Afflicted (<color=#79b0cf>" + DeadfallSaloon.PlayerOwner.GetAfflictionStatus() + "</color>) \n• <color=#79b0cf>Doctor Building</color> Required To Heal Immediately" + StatusBar.instance.GetTooltipHealthPenalty());

        // The affliction status text is always written, but the box appears only when
        // CheckIfAfflicted returns true.
        if (DeadfallSaloon.PlayerOwner.CheckIfAfflicted())
        {
            SideBoxes[1].gameObject.SetActive(true);
        }
        else
        {
            SideBoxes[1].gameObject.SetActive(false);
        }

        //2 - Stress
        SideBoxes[2].GetComponent<TooltipTrigger>().SetText("BodyText", "Current Stress Level High \n (<color=#79b0cf>" + DeadfallSaloon.PlayerOwner.GetStressStatus() + "</color>) \n• Use A Coping Mechanism Or Lower Stress In Town" + StatusBar.instance.GetTooltipStressPenalty());

        // Shows from stress level 2 upward: level 1 hides the box, while 2 or higher shows it.
        if (DeadfallSaloon.PlayerOwner.stressLevel >= 2)
        {
            SideBoxes[2].gameObject.SetActive(true);
        }
        else
        {
            SideBoxes[2].gameObject.SetActive(false);
        }

        //3 - Barber Bonus
        SideBoxes[3].GetComponent<TooltipTrigger>().SetText("BodyText", "Active (<color=#79b0cf>+" + DeadfallSaloon.PlayerOwner.barberBonus.ToString() +
        "</color>) Barber Bonus (<color=#79b0cf>" + DeadfallSaloon.GameTown.barberCountdown.ToString() + "</color> " + GameText.hours + ")");

        // Boxes 3 to 7 follow one rule: each is shown while the owner's matching bonus is nonzero,
        // and its tooltip prints the bonus with a leading plus and the matching town countdown in
        // hours.
        if (DeadfallSaloon.PlayerOwner.barberBonus != 0)
        {
            SideBoxes[3].gameObject.SetActive(true);
        }
        else
        {
            SideBoxes[3].gameObject.SetActive(false);
        }

        //4 - Tailor Bonus
        SideBoxes[4].GetComponent<TooltipTrigger>().SetText("BodyText", "Active (<color=#79b0cf>+" + DeadfallSaloon.PlayerOwner.tailorBonus.ToString() +
            "</color>) Tailor Bonus (<color=#79b0cf>" + DeadfallSaloon.GameTown.tailorCountdown.ToString() + "</color> " + GameText.hours + ")");

        if (DeadfallSaloon.PlayerOwner.tailorBonus != 0)
        {
            SideBoxes[4].gameObject.SetActive(true);
        }
        else
        {
            SideBoxes[4].gameObject.SetActive(false);
        }

        //5 - Church Bonus
        SideBoxes[5].GetComponent<TooltipTrigger>().SetText("BodyText", "Active (<color=#79b0cf>+" + DeadfallSaloon.PlayerOwner.churchBonus.ToString() +
            "</color>) Church Bonus (<color=#79b0cf>" + DeadfallSaloon.GameTown.churchCountdown.ToString() + "</color> " + GameText.hours + ")");

        if (DeadfallSaloon.PlayerOwner.churchBonus != 0)
        {
            SideBoxes[5].gameObject.SetActive(true);
        }
        else
        {
            SideBoxes[5].gameObject.SetActive(false);
        }

        //6 - Theater Bonus
        SideBoxes[6].GetComponent<TooltipTrigger>().SetText("BodyText", "Active (<color=#79b0cf>+" + DeadfallSaloon.PlayerOwner.theaterBonus.ToString() +
            "</color>) Theater Bonus (<color=#79b0cf>" + DeadfallSaloon.GameTown.theaterCountdown.ToString() + "</color> " + GameText.hours + ")");

        if (DeadfallSaloon.PlayerOwner.theaterBonus != 0)
        {
            SideBoxes[6].gameObject.SetActive(true);
        }
        else
        {
            SideBoxes[6].gameObject.SetActive(false);
        }

        //7 - Graveyard Bonus
        SideBoxes[7].GetComponent<TooltipTrigger>().SetText("BodyText", "Active (<color=#79b0cf>+" + DeadfallSaloon.PlayerOwner.graveryardPissBonus.ToString() +
            "</color>) Graveyard Bonus (<color=#79b0cf>" + DeadfallSaloon.GameTown.graveyardCountdown.ToString() + "</color> " + GameText.hours + ")");

        if (DeadfallSaloon.PlayerOwner.graveryardPissBonus != 0)
        {
            SideBoxes[7].gameObject.SetActive(true);
        }
        else
        {
            SideBoxes[7].gameObject.SetActive(false);
        }

        //8 - NewsPaper Advertising Bonus

        SideBoxes[8].GetComponent<TooltipTrigger>().SetText("BodyText", "Active (<color=#79b0cf>Newspaper Advertising Bonus</color>) (<color=#79b0cf>" + DeadfallSaloon.PlayerSaloon.newsPaperBonusHoursRemaining.ToString() + "</color> " + GameText.hours + ")");

        // Visible while any newspaper bonus hours remain; at exactly 0 the box hides.
        if (DeadfallSaloon.PlayerSaloon.newsPaperBonusHoursRemaining != 0)
        {
            SideBoxes[8].gameObject.SetActive(true);
        }
        else
        {
            SideBoxes[8].gameObject.SetActive(false);
        }

        //9 - APoints Left For Day
        SideBoxes[9].GetComponent<TooltipTrigger>().SetText("BodyText", "No More <color=#79b0cf>Action Points</color> For Day");

        // Only an exact 0 shows this box; any other value of actionPoints hides it.
        if (DeadfallSaloon.PlayerOwner.actionPoints == 0)
        {
            SideBoxes[9].gameObject.SetActive(true);
        }
        else
        {
            SideBoxes[9].gameObject.SetActive(false);
        }

        //10 - Road Blocked
        string _string = "";
        // The clearing-countdown line is added only while the cooldown is positive. At 0, the
        // tooltip ends after the travelers line.
        if (DeadfallSaloon.GameRoad.roadCooldown > 0)
        {
            _string = "\n• Can Attempt To Clear In (<color=#FF6464>" + DeadfallSaloon.GameRoad.roadCooldown.ToString() + "</color>) Hours";
        }
        SideBoxes[10].GetComponent<TooltipTrigger>().SetText("BodyText", "Road Blocked (<color=#79b0cf>Requires Repair/Clearing</color>) \n• No New Town <color=#FF6464>Supplies</color> \n• Reduced <color=#FF6464>Travelers</color>" + _string);

        // Shown when the road is obstructed or its health differs from roadMaxHealth. For example,
        // health one below the maximum shows the box even when roadObstructed is false.
        if (DeadfallSaloon.GameRoad.roadObstructed || DeadfallSaloon.GameRoad.GetRoadHealth() != GameData.roadMaxHealth)
        {
            SideBoxes[10].gameObject.SetActive(true);
        }
        else
        {
            SideBoxes[10].gameObject.SetActive(false);
        }

        //11 - Town Opinion Low
        SideBoxes[11].GetComponent<TooltipTrigger>().SetText("BodyText", "Low Town <color=#79b0cf>Opinion</color>");

        // Requires a nonzero population, so a town with population 0 and opinion 0 keeps the box
        // hidden. With population 5 and opinion 0, the box shows.
        if (DeadfallSaloon.GameTown.GetPopulation() != 0 && DeadfallSaloon.GameTown.GetTownOpinion() <= 0)
        {
            SideBoxes[11].gameObject.SetActive(true);
        }
        else
        {
            SideBoxes[11].gameObject.SetActive(false);
        }

        //12 - Saloon Robbed
        SideBoxes[12].GetComponent<TooltipTrigger>().SetText("BodyText", "Saloon <color=#79b0cf>Robbed</color>");

        // wasRobbed, like the other saloon and town flags below, is only read here. This panel
        // never clears it, so the box stays up until other code resets the flag.
        if (DeadfallSaloon.PlayerSaloon.wasRobbed)
        {
            SideBoxes[12].gameObject.SetActive(true);
        }
        else
        {
            SideBoxes[12].gameObject.SetActive(false);
        }

        //13 - Saloon Attacked
        if (DeadfallSaloon.PlayerSaloon.wasAttacked)
        {
            // No tooltip text is set for box 13 in this method; only its visibility follows
            // wasAttacked.
            SideBoxes[13].gameObject.SetActive(true);
        }
        else
        {
            SideBoxes[13].gameObject.SetActive(false);
        }

        //14 - New House
        SideBoxes[14].GetComponent<TooltipTrigger>().SetText("BodyText", "A New <color=#79b0cf>House</color> Has Been Built");

        // houseBuilt and businessBuilt are read on every tick, so these boxes disappear on the
        // first refresh after the flags are cleared elsewhere.
        if (DeadfallSaloon.GameTown.houseBuilt)
        {
            SideBoxes[14].gameObject.SetActive(true);
        }
        else
        {
            SideBoxes[14].gameObject.SetActive(false);
        }

        //15 - New Business
        SideBoxes[15].GetComponent<TooltipTrigger>().SetText("BodyText", "A New <color=#79b0cf>Business</color> Has Been Built");

        if (DeadfallSaloon.GameTown.businessBuilt)
        {
            SideBoxes[15].gameObject.SetActive(true);
        }
        else
        {
            SideBoxes[15].gameObject.SetActive(false);
        }

        //16 - Closed
        SideBoxes[16].GetComponent<TooltipTrigger>().SetText("BodyText", "Your Saloon Is Currently <color=#79b0cf>Closed</color>");

        if (DeadfallSaloon.PlayerSaloon.isClosed)
        {
            SideBoxes[16].gameObject.SetActive(true);
        }
        else
        {
            SideBoxes[16].gameObject.SetActive(false);
        }

        //17 - Open Bar
        SideBoxes[17].GetComponent<TooltipTrigger>().SetText("BodyText", "Your Saloon Is Currently Hosting An <color=#79b0cf>Open Bar</color>");

        // Uses a greater-than test, so an open bar countdown of 0 or below hides the box.
        if (DeadfallSaloon.PlayerSaloon.openBarCountdown > 0)
        {
            SideBoxes[17].gameObject.SetActive(true);
        }
        else
        {
            SideBoxes[17].gameObject.SetActive(false);
        }

        //18 - No Research Carrel
        SideBoxes[18].GetComponent<TooltipTrigger>().SetText("BodyText", "Nothing Being <color=#79b0cf>Researched</color>");

        // Hidden whenever research is in progress. Otherwise it shows only if at least one built
        // business has number 200 and ResearchStillNeeded returns true, so a town without that
        // business never shows it.
        if (!ResearchTree.instance.researchInProgress)
        {
            if (Lists.BusinessesBuilt.Count(element => element.businessNumber == 200) != 0 && ResearchTree.instance.ResearchStillNeeded() == true)
            {
                SideBoxes[18].gameObject.SetActive(true);
            }
            else
            {
                SideBoxes[18].gameObject.SetActive(false);
            }
        }
        else
        {
            SideBoxes[18].gameObject.SetActive(false);
        }

        //19 - Suspicous
        SideBoxes[19].GetComponent<TooltipTrigger>().SetText("BodyText", "Town Suspicious (<color=#79b0cf>" + DeadfallSaloon.PlayerOwner.suspicion.ToString() + "</color>)");

        // The threshold is inclusive: suspicion 74 hides the box and 75 shows it.
        if (DeadfallSaloon.PlayerOwner.suspicion >= 75)
        {
            SideBoxes[19].gameObject.SetActive(true);
        }
        else
        {
            SideBoxes[19].gameObject.SetActive(false);
        }

        //20 - Loan Payments
        SideBoxes[20].GetComponent<TooltipTrigger>().SetText("BodyText", "Daily Loan Payments ($<color=#79b0cf>" + DeadfallSaloon.PlayerSaloon.GetDailyLoanPayments().ToString("F2") + "</color>)");

        // GetDailyLoanPayments is called once for the text and again for the test. The F2 format
        // gives two decimals, so 12.5 appears as 12.50.
        if (DeadfallSaloon.PlayerSaloon.GetDailyLoanPayments() != 0)
        {
            SideBoxes[20].gameObject.SetActive(true);
        }
        else
        {
            SideBoxes[20].gameObject.SetActive(false);
        }

        //21 - Brawl Yesterday
        SideBoxes[21].GetComponent<TooltipTrigger>().SetText("BodyText", "People Avoiding Saloon For The Day Due To <color=#79b0cf>Brawl</color>");

        if (DeadfallSaloon.PlayerSaloon.wasBrawl)
        {
            SideBoxes[21].gameObject.SetActive(true);
        }
        else
        {
            SideBoxes[21].gameObject.SetActive(false);
        }

        //22 - Water Tower Bonus
        SideBoxes[22].GetComponent<TooltipTrigger>().SetText("BodyText", "(<color=#79b0cf>+" + DeadfallSaloon.PlayerOwner.waterTowerBonus.ToString() + "</color>) Action Points From Water Tower");

        // The water tower bonus is printed with a leading plus and shows the box whenever it is
        // nonzero.
        if (DeadfallSaloon.PlayerOwner.waterTowerBonus != 0)
        {
            SideBoxes[22].gameObject.SetActive(true);
        }
        else
        {
            SideBoxes[22].gameObject.SetActive(false);
        }

        //23 - Hardware Nails Bonus
        SideBoxes[23].GetComponent<TooltipTrigger>().SetText("BodyText", "(<color=#79b0cf>-" + GameData.nailsCostReduction.ToString() + "</color>) Construction Costs (<color=#79b0cf>Nails</color>) (<color=#79b0cf>" +
            DeadfallSaloon.GameTown.nailsCountdown.ToString() + "</color> " + GameText.hours + ")");

        // The nails and lumber boxes show while their town countdown is nonzero. The reduction
        // figure in the text comes from fixed GameData values, not from the countdown.
        if (DeadfallSaloon.GameTown.nailsCountdown != 0)
        {
            SideBoxes[23].gameObject.SetActive(true);
        }
        else
        {
            SideBoxes[23].gameObject.SetActive(false);
        }

        //24 - Lumber Bonus
        SideBoxes[24].GetComponent<TooltipTrigger>().SetText("BodyText", "(<color=#79b0cf>-" + GameData.lumberCostReduction.ToString() + "</color>) Construction Costs (<color=#79b0cf>Nails</color>) (<color=#79b0cf>" +
            DeadfallSaloon.GameTown.lumberCountdown.ToString() + "</color> " + GameText.hours + ")");

        if (DeadfallSaloon.GameTown.lumberCountdown != 0)
        {
            SideBoxes[24].gameObject.SetActive(true);
        }
        else
        {
            SideBoxes[24].gameObject.SetActive(false);
        }

        //25 - Post Office Bonus
        SideBoxes[25].GetComponent<TooltipTrigger>().SetText("BodyText", "Active (<color=#79b0cf>Flyer Advertising Bonus</color>) (<color=#79b0cf>" + DeadfallSaloon.PlayerSaloon.postOfficeBonusHoursRemaining.ToString() + "</color> " + GameText.hours + ")");

        // Mirrors the newspaper box, using postOfficeBonusHoursRemaining for both the text and the
        // test.
        if (DeadfallSaloon.PlayerSaloon.postOfficeBonusHoursRemaining != 0)
        {
            SideBoxes[25].gameObject.SetActive(true);
        }
        else
        {
            SideBoxes[25].gameObject.SetActive(false);
        }

        //26 - Cash Stolen By Staff
        SideBoxes[26].GetComponent<TooltipTrigger>().SetText("BodyText", "Saloon Cash <color=#79b0cf>Theft</color> (From Staff Member) \n• Improve Staff <color=#79b0cf>Opinion</color> Or Build <color=#79b0cf>Safe</color> To Reduce Theft Chance");

        if (DeadfallSaloon.PlayerSaloon.wasStolenFrom)
        {
            SideBoxes[26].gameObject.SetActive(true);
        }
        else
        {
            SideBoxes[26].gameObject.SetActive(false);
        }

        //27 - Advanced Drink Available
        SideBoxes[27].GetComponent<TooltipTrigger>().SetText("BodyText", "New Booze <color=#79b0cf>Research</color> Trees Available");

        // Boxes 27 and 28 show while the town's new research flags are set. Clicking either one
        // opens screen 26, the same screen as box 18.
        if (DeadfallSaloon.GameTown.newDrinkResearchAvailable)
        {
            SideBoxes[27].gameObject.SetActive(true);
        }
        else
        {
            SideBoxes[27].gameObject.SetActive(false);
        }

        //28 - Advanced Food Available
        SideBoxes[28].GetComponent<TooltipTrigger>().SetText("BodyText", "New Food <color=#79b0cf>Research</color> Trees Available");

        if (DeadfallSaloon.GameTown.newFoodResearchAvailable)
        {
            SideBoxes[28].gameObject.SetActive(true);
        }
        else
        {
            SideBoxes[28].gameObject.SetActive(false);
        }

        //29 - Bodies
        SideBoxes[29].GetComponent<TooltipTrigger>().SetText("BodyText", "One Of More <color=#79b0cf>Bodies</color> Hidden In Your Saloon \n• (<color=#79b0cf>+" + GameData.suspicionIncreaseBodies.ToString() + "</color>) Town <color=#79b0cf>Suspicion</color> Each Day \n• Calculated Suspicion (<color=#79b0cf>+100%</color>) If <color=#79b0cf>Sheriff</color> In Town \n• What in God's green earth is that smell? \n• <color=#79b0cf>Pig Farm</color> required to dispose of bodies");

        // Shown while bodiesNeedingDisposal is nonzero, for example with one body waiting.
        if (DeadfallSaloon.PlayerSaloon.bodiesNeedingDisposal != 0)
        {
            SideBoxes[29].gameObject.SetActive(true);
        }
        else
        {
            SideBoxes[29].gameObject.SetActive(false);
        }

        //30 - Food Cant Be Served
        SideBoxes[30].GetComponent<TooltipTrigger>().SetText("BodyText", DeadfallSaloon.PlayerSaloon.PopulateFoodTooltip());

        // The food and drink boxes take their whole tooltip from PlayerSaloon and show when the
        // matching Check method returns false.
        if (!DeadfallSaloon.PlayerSaloon.CheckCanServeFood())
        {
            SideBoxes[30].gameObject.SetActive(true);
        }
        else
        {
            SideBoxes[30].gameObject.SetActive(false);
        }

        //31 - Drink Cant Be Served
        SideBoxes[31].GetComponent<TooltipTrigger>().SetText("BodyText", DeadfallSaloon.PlayerSaloon.PopulateDrinkTooltip());

        if (!DeadfallSaloon.PlayerSaloon.CheckCanServeDrinks())
        {
            SideBoxes[31].gameObject.SetActive(true);
        }
        else
        {
            SideBoxes[31].gameObject.SetActive(false);
        }

        //Staff leveled up
        SideBoxes[32].GetComponent<TooltipTrigger>().SetText("BodyText", DeadfallSaloon.PlayerSaloon.staffNameLeveled + " Has Increased In <color=#79b0cf>Staff Level</color>");

        // The tooltip names staffNameLeveled, so the text applies to whichever staff member that
        // field holds while staffHasLeveled is set.
        if (DeadfallSaloon.PlayerSaloon.staffHasLeveled)
        {
            SideBoxes[32].gameObject.SetActive(true);
        }
        else
        {
            SideBoxes[32].gameObject.SetActive(false);
        }

        //Outlaw Gang
        SideBoxes[33].GetComponent<TooltipTrigger>().SetText("BodyText", "Danger On The Horizon! An <color=#79b0cf>Outlaw Gang</color> Will Be To Your Town In (<color=#79b0cf>" + DeadfallSaloon.OutlawChain.timeCountdown.ToString() +
            "</color>) Hours.\n• You Should <color=#79b0cf>Equip</color> Both Yourself And As Many Bouncers As Possible With Guns\n• As Well, Consider Making As Many <color=#79b0cf>Allies</color> In The Town As You Can By Raising Their <color=#79b0cf>Opinion</color> Of You (They Will Help During The Encounter).");

        // Needs the outlaw quest to be active and eventNumber above 2. Event 3 shows the box,
        // while event 2 hides it even with the quest active.
        if (DeadfallSaloon.OutlawChain.questActive && DeadfallSaloon.OutlawChain.eventNumber > 2)
        {
            SideBoxes[33].gameObject.SetActive(true);
        }
        else
        {
            SideBoxes[33].gameObject.SetActive(false);
        }

        //Cease & Desist
        SideBoxes[34].GetComponent<TooltipTrigger>().SetText("BodyText", "Active <color=#79b0cf>Cease & Desist</color> \n• Prevents Enemy Townspeople From Speaking Out Or Committing Negative Actions Against You (<color=#79b0cf>" +
            DeadfallSaloon.GameTown.ceaseDesistCountdown.ToString() + "</color> " + GameText.hours + ")");

        // Shown while the cease and desist countdown is nonzero, with that countdown printed in
        // hours.
        if (DeadfallSaloon.GameTown.ceaseDesistCountdown != 0)
        {
            SideBoxes[34].gameObject.SetActive(true);
        }
        else
        {
            SideBoxes[34].gameObject.SetActive(false);
        }

        //35 - Nemesis
        SideBoxes[35].GetComponent<TooltipTrigger>().SetText("BodyText", "One Or More <color=#79b0cf>Nemesis</color> In Town Are Shit-Talking You \n• (<color=#FF6464>-" + GameData.townOpinionDecreaseNemesis.ToString() + "</color>) Town <color=#79b0cf>Opinion</color> Each Day");

        // Visibility rests on CheckNemesis alone. The daily opinion loss in the text comes from
        // GameData.townOpinionDecreaseNemesis.
        if (DeadfallSaloon.GameTown.CheckNemesis())
        {
            SideBoxes[35].gameObject.SetActive(true);
        }
        else
        {
            SideBoxes[35].gameObject.SetActive(false);
        }


        // Box 36 shows if any one of the five price increase values is above 1; for example, a
        // value of 2 on cigars alone is enough. All five at 1 or below hide it.
        SideBoxes[36].GetComponent<TooltipTrigger>().SetText("BodyText", "You Have Increased The <color=#79b0cf>Price</color> Of One Or More Saloon Goods \n• For Any Townspeople Consuming That Good, There Is A Chance That Their <color=#79b0cf>Opinion</color> May Decrease By (<color=#79b0cf>-1</color>) \n• <color=#79b0cf>Click</color> To Adjust Prices");

        if (DeadfallSaloon.PlayerSaloon.foodPriceIncrease > 1 ||
            DeadfallSaloon.PlayerSaloon.drinkPriceIncrease > 1 ||
                DeadfallSaloon.PlayerSaloon.opiumPriceIncrease > 1 ||
                    DeadfallSaloon.PlayerSaloon.coffeePriceIncrease > 1 ||
                        DeadfallSaloon.PlayerSaloon.cigarPriceIncrease > 1)
        {
            SideBoxes[36].gameObject.SetActive(true);
        }
        else
        {
            SideBoxes[36].gameObject.SetActive(false);
        }

        //37 - Other Saloons
        SideBoxes[37].GetComponent<TooltipTrigger>().SetText("BodyText", DeadfallSaloon.PlayerSaloon.RivalSaloonTooltip());

        // Visibility uses Any over built businesses numbered 36, while the tooltip comes entirely
        // from RivalSaloonTooltip.
        if (Lists.BusinessesBuilt.Any(Business => Business.businessNumber == 36))
        {
            SideBoxes[37].gameObject.SetActive(true);
        }
        else
        {
            SideBoxes[37].gameObject.SetActive(false);
        }

       

        // Runs after every block, so each box's TempLabel ends each refresh showing its array
        // index.
        AddTempLabel();
    }

    /// <summary>
    /// Writes each box's index into its TempLabel text across the whole array, including any
    /// entries past 37 that UpdateBoxStatus otherwise leaves alone.
    /// </summary>
    void AddTempLabel()
    {
        for (int i = 0; i < SideBoxes.Length; i++)
        {
            SideBoxes[i].TempLabel.text = i.ToString();
        }
    }

    /// <summary>
    /// Takes a box index. Indices with no case (8, 9, 22 to 25, 30, 31, 33 to 35 and 37) fall to
    /// default, so a click on them only plays the alert sound.
    /// </summary>
    public void OpenWindow(int _type)
    {
        // Clicks are ignored while the research window is open; the return comes before the sound,
        // so nothing plays.
        if (ScreenControllerGame.instance.ResearchWindow.gameObject.activeSelf)
        {
            return;
        }

        UISounds.instance.PlayAlertButton();

        // Cases group by target screen: 0 to 7 open 20; 10, 11 and 19 open 100; 12, 16, 17, 21, 26
        // and 29 open 21; 13 and 32 open 23; 18, 27 and 28 open 26.
        switch (_type)
        {
            //0 - Addiction
            case 0:
                ScreenControllerGame.instance.Open(20);
                break;

            //1 - Afflicted
            case 1:
                ScreenControllerGame.instance.Open(20);
                break;

                //2 - Stress
            case 2:
                ScreenControllerGame.instance.Open(20);
                break;

                //3 - Barber Bonus
            case 3:
                ScreenControllerGame.instance.Open(20);
                break;

            //4 - Tailor Bonus
            case 4:
                ScreenControllerGame.instance.Open(20);
                break;

            //5 - Church Bonus
            case 5:
                ScreenControllerGame.instance.Open(20);
                break;

            //6 - Theater Bonus
            case 6:
                ScreenControllerGame.instance.Open(20);
                break;

            //7 - Graveyard Bonus
            case 7:
                ScreenControllerGame.instance.Open(20);
                break;

            //10 - Road Blocked
            case 10:
                ScreenControllerGame.instance.Open(100);
                break;

            //11 - Low Town Opinion
            case 11:
                ScreenControllerGame.instance.Open(100);
                break;

            //12 - Saloon Robbed
            case 12:
                ScreenControllerGame.instance.Open(21);
                break;

            //13 - Saloon Attacked
            case 13:
                ScreenControllerGame.instance.Open(23);
                break;

            //14 - New House
            case 14:
                // Boxes 14 and 15 open different screens, 104 and 103.
                ScreenControllerGame.instance.Open(104);
                break;

            //15 - New Business
            case 15:
                ScreenControllerGame.instance.Open(103);
                break;

            //16 - Closed
            case 16:
                ScreenControllerGame.instance.Open(21);
                break;

            //17 - Open Bar
            case 17:
                ScreenControllerGame.instance.Open(21);
                break;

            //18 - No Research Carrel
            case 18:
                ScreenControllerGame.instance.Open(26);
                break;

            //19 - Suspicious
            case 19:
                ScreenControllerGame.instance.Open(100);
                break;

            //20 - Loan Payments
            case 20:
                // SingleOrDefault returns null when no built business has number 30 and throws
                // InvalidOperationException when more than one does. The result is passed straight
                // to OpenBusinessPanel.
                Business _outfitter = Lists.BusinessesBuilt.Where(obj => obj.businessNumber == 30).SingleOrDefault();
                ScreenControllerGame.instance.OpenBusinessPanel(_outfitter, false);
                break;

            //21 - Brawl Yesterday
            case 21:
                ScreenControllerGame.instance.Open(21);
                break;

            //26 - Cash Stolen By Staff
            case 26:
                ScreenControllerGame.instance.Open(21);
                break;

            //27 - Advanced Drink Available
            case 27:
                ScreenControllerGame.instance.Open(26);
                break;

            //28 - Advanced Food Available
            case 28:
                ScreenControllerGame.instance.Open(26);
                break;

            //29 - Bodies
            case 29:
                ScreenControllerGame.instance.Open(21);
                break;

            //32 Staff Leveled Up
            case 32:
                ScreenControllerGame.instance.Open(23);
                break;

                //36 - Price Adjusted
            case 36:
                // Box 36's tooltip prompts a click to adjust prices, and the click opens screen
                // 29.
                ScreenControllerGame.instance.Open(29);
                break;

            default:
                break;
        }
    }
}
