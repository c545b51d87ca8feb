public partial class EventAction
{
    /// <summary>
    /// Litigiousness Calculation
    /// </summary>
    public void DetermineLitigiousnessResult(string _buttonString)
    {
        // Each case matches the exact button string, which packs the chain step (E), the chosen
        // option (C) and the roll result (True/False). The E values are the eventNumber values
        // this method writes, so step 1 leads to 2 and step 2 leads to 3. A string with no
        // matching case leaves the label text unchanged, but the roll report below can still be
        // appended.
        switch (_buttonString)
        {
            //assist may mediate dispute
            case "(E:1)(C:0)(True)":
                // Success texts start with the succeed prefix and failure texts with fail, so the
                // player sees the roll outcome before the story line.
                EventScreen.instance.DescriptionLabel.text = succeed + "Maxim and Wilson are satisfied with the case being placed in your capable hands.";
                // Setting eventNumber to 2 means the next choice on this chain arrives as an
                // "(E:2)..." string. The chain is flagged with openImmediately instead of being
                // given a timeCountdown, as the Mixology and Muscle chains are.
                DeadfallSaloon.LitigiousnessChain.eventNumber = 2;
                EventScreen.instance.openImmediately = true;
                // Only successful rolls add fame and town opinion at this step. On the best path,
                // +5 here, +5 at step 2 and +20 at step 3 total 30 fame, and 5+5+10 gives 20 town
                // opinion.
                EventConsequences.IncreaseFame(5);
                EventConsequences.IncreaseTownOpinion(5);
                break;
            //assist may mediate dispute
            case "(E:1)(C:0)(False)":
                // The failed roll on the same choice still moves the chain to step 2. Only the
                // text and the missing reward differ from the success case.
                EventScreen.instance.DescriptionLabel.text = fail + "Maxim and Wilson are suddenly apprehensive at having an amateur justice of the peace to settle their dispute. But they agree anyway.";
                DeadfallSaloon.LitigiousnessChain.eventNumber = 2;
                EventScreen.instance.openImmediately = true;
                break;
            //refuse to mediate dispute
            case "(E:1)(C:1)(True)":
                // This choice is not rolled, so it has only a True key and no succeed or fail
                // prefix. The chain closes through EndChain(false) with no consequences.
                EventScreen.instance.DescriptionLabel.text = "Don’t need to be barkin’ at the knot with all the work you have to do.";
                DeadfallSaloon.LitigiousnessChain.EndChain(false);
                break;
            //mediate dispute roll success
            case "(E:2)(C:0)(True)":
                // Both roll results of choice 0 at step 2 show the same Maxim quote and lead to
                // step 3. Only the prefix and the +5 fame and +5 opinion reward differ.
                EventScreen.instance.DescriptionLabel.text = succeed + "Maxim says in retort, " + q + "We shared that herd Wilson. You did not solely own the calf, since you let my bull into your herd to impregnate the heifers." + q;
                DeadfallSaloon.LitigiousnessChain.eventNumber = 3;
                EventScreen.instance.openImmediately = true;
                EventConsequences.IncreaseFame(5);
                EventConsequences.IncreaseTownOpinion(5);
                break;
            //mediate dispute roll failure
            case "(E:2)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "Maxim says in retort, " + q + "We shared that herd Wilson. You did not solely own the calf, since you let my bull into your herd to impregnate the heifers." + q;
                DeadfallSaloon.LitigiousnessChain.eventNumber = 3;
                EventScreen.instance.openImmediately = true;
                break;
            // Choice 1 at step 2 ends the chain at once instead of going on to step 3. The roll
            // result decides whether fame and opinion rise or fall by 5.
            case "(E:2)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "Disgruntled, they each purchase drinks in an attempt to stave off your fury, keeping civil and leaving as though none of it ever happened. Your lawful reputation precedes you, with many saying how fair and just you are in the court of law.";
                DeadfallSaloon.LitigiousnessChain.EndChain(true);
                EventConsequences.IncreaseFame(5);
                EventConsequences.IncreaseTownOpinion(5);
                break;
            // Both roll results of this choice pass true to EndChain, so the only difference
            // between them is the sign of the fame and opinion change.
            case "(E:2)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "Disgruntled, they each purchase drinks in an attempt to stave off your fury, but all it amounts to is their getting so liquored they start trading barbs, and wind up in a volatile fist fight. It takes nearly an hour to separate the two men, and even then, their fight continues once they’re outside your front doors. Your reputation precedes you, with many calling you a lawless and corrupt individual.";
                DeadfallSaloon.LitigiousnessChain.EndChain(true);
                // A loss here takes 5 fame and 5 town opinion, mirroring the +5 and +5 of the
                // success case.
                EventConsequences.DecreaseFame(5);
                EventConsequences.LowerTownOpinion(5);
                break;
            //pay for their drinks roll success
            case "(E:3)(C:0)(True)":
                // At step 3, choices 0, 1 and 2 are three different rulings. Each success gives
                // +20 fame and +10 town opinion and passes true to EndChain.
                EventScreen.instance.DescriptionLabel.text = succeed + "Disgruntled, the two men split the tab on purchasing drinks for all attending, your Solomonic decision greeted with wild enthusiasm. By the end of it, you notice that Maxim and Wilson are keeping civil and leaving as though none of it ever happened. Your lawful reputation precedes you, with many saying how fair and just you are in the court of law.";
                DeadfallSaloon.LitigiousnessChain.EndChain(true);
                EventConsequences.IncreaseFame(20);
                EventConsequences.IncreaseTownOpinion(10);
                break;
            //pay for their drinks roll failure
            case "(E:3)(C:0)(False)":
                // A failed ruling for choice 0 costs 5 fame and 5 town opinion. Unlike choices 1
                // and 2, it costs no cash.
                EventScreen.instance.DescriptionLabel.text = fail + "Disgruntled, the two men split the tab on purchasing drinks for all attending, your Solomonic decision greeted with wild enthusiasm. By the end of it, you notice that Maxim and Wilson trading barbs, and wind up in a volatile fist fight. It takes nearly an hour to separate the two men, and even then, their fight continues once they’re outside your front doors. Your reputation precedes you, with many calling you a lawless and corrupt individual.";
                DeadfallSaloon.LitigiousnessChain.EndChain(false);
                EventConsequences.DecreaseFame(5);
                EventConsequences.LowerTownOpinion(5);
                break;
            case "(E:3)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "Your Solomonic decision is greeted with wild enthusiasm. By the end of the third round, Maxim is expected to pay, and disgruntledly pays for the three rounds of drinks. Your lawful reputation precedes you, with many saying how fair and just you are in the court of law.";
                DeadfallSaloon.LitigiousnessChain.EndChain(true);
                EventConsequences.IncreaseFame(20);
                EventConsequences.IncreaseTownOpinion(10);
                break;
            // Choices 1 and 2 differ only in which man is named as paying. Their consequences are
            // the same for both roll results.
            case "(E:3)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "Your Solomonic decision is greeted with wild enthusiasm. By the end of the third round, Maxim is expected to pay, but when everyone looks for him, nobody can find him. You are left to cover your own tab for the liquor supply.";
                DeadfallSaloon.LitigiousnessChain.EndChain(false);
                // Failed rulings for choices 1 and 2 also charge 50 cash through PayCash, on top
                // of the -5 fame and -5 opinion.
                EventConsequences.PayCash(50);
                EventConsequences.DecreaseFame(5);
                EventConsequences.LowerTownOpinion(5);
                break;
            //pay for their drinks roll success
            case "(E:3)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "Your Solomonic decision is greeted with wild enthusiasm. By the end of the third round, Wilson is expected to pay, and disgruntledly pays for the three rounds of drinks. Your lawful reputation precedes you, with many saying how fair and just you are in the court of law.";
                DeadfallSaloon.LitigiousnessChain.EndChain(true);
                EventConsequences.IncreaseFame(20);
                EventConsequences.IncreaseTownOpinion(10);
                break;
            //pay for their drinks roll failure
            case "(E:3)(C:2)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "Your Solomonic decision is greeted with wild enthusiasm. By the end of the third round, Wilson is expected to pay, but when everyone looks for him, nobody can find him. You are left to cover your own tab for the liquor supply.";
                DeadfallSaloon.LitigiousnessChain.EndChain(false);
                EventConsequences.PayCash(50);
                EventConsequences.DecreaseFame(5);
                EventConsequences.LowerTownOpinion(5);
                break;
        }
        // The roll report is appended after every case, including an unmatched string, unless
        // eventAttribute holds one of the five values -1 to -5. For example, 0 or 3 appends the
        // report and -2 does not. Values below -5 also append it.
        if (eventAttribute != -1 && eventAttribute != -2 && eventAttribute != -3 && eventAttribute != -4 && eventAttribute != -5)
        {
            // Using += keeps the outcome text set by the switch and adds the report after it. For
            // that reason this step must run after the switch, never before it.
            EventScreen.instance.DescriptionLabel.text += EventScreen.instance.reportRoll;
        }
    }

    /// <summary>
    /// Medicine Calculation
    /// </summary>
    public void DetermineMedicineResult(string _buttonString)
    {
        // This method uses the same key scheme as the other Determine methods: step 1 leads to 2,
        // step 2 leads to 3, and choice 1 at any step ends the chain with false and no
        // consequences.
        switch (_buttonString)
        {
            //describe medical condition
            case "(E:1)(C:0)(True)":
                // A correct diagnosis gives +5 fame and +5 town opinion. Either roll result
                // advances the chain to step 2.
                EventScreen.instance.DescriptionLabel.text = succeed + "Seeing that spastic diarrhea, vomiting and muscle cramps are occurring, you quickly surmise these people are infected by cholera, and are spreading it by their unsanitary habits.";
                DeadfallSaloon.MedicineChain.eventNumber = 2;
                EventScreen.instance.openImmediately = true;
                EventConsequences.IncreaseFame(5);
                EventConsequences.IncreaseTownOpinion(5);
                break;
            //describe medical condition
            case "(E:1)(C:0)(False)":
                // A failed diagnosis still advances to step 2, with no reward and no penalty.
                EventScreen.instance.DescriptionLabel.text = fail + "Despite noticing that they’re shitting and puking nonstop, you’re sure they’re passing a nasty illness between each other, but you’re not quite sure what it is.";
                DeadfallSaloon.MedicineChain.eventNumber = 2;
                EventScreen.instance.openImmediately = true;
                break;
            //refuse to diagnose medical condition
            case "(E:1)(C:1)(True)":
                // Declining at step 1 is not rolled and ends the chain with no reward or penalty.
                EventScreen.instance.DescriptionLabel.text = "You think it best to keep your distance, you never know what these people might have brought with them overseas. Within hours, more of them die. And more yet by nightfall. Something tells you that you made a wise choice not to get too close…";
                DeadfallSaloon.MedicineChain.EndChain(false);
                break;
            //make recommendation roll success
            case "(E:2)(C:0)(True)":
                // Success at step 2 adds 5 fame only. Litigiousness and SavoirFaire successes at
                // step 2 also raise town opinion.
                EventScreen.instance.DescriptionLabel.text = succeed + "You quarantine them in small clusters, keeping the sickest ones away from the others. You treat them with doses of salt and sugar. Many of them begin to feel better within hours.";
                DeadfallSaloon.MedicineChain.eventNumber = 3;
                EventScreen.instance.openImmediately = true;
                EventConsequences.IncreaseFame(5);
                break;
            //make recommendation roll failure
            case "(E:2)(C:0)(False)":
                // The failed treatment still advances to step 3. The text describes losses, but
                // the only mechanical cost is the stress added next.
                EventScreen.instance.DescriptionLabel.text = fail + "You quarantine them in small clusters, keeping the sickest ones away from the others. You treat them with opium and turpentine. A method you heard worked for cholera patients. Some of them begin to feel better as the day wears on. But you have more dead on your hands than living, leaving you feeling worn and deeply disturbed.";
                DeadfallSaloon.MedicineChain.eventNumber = 3;
                EventScreen.instance.openImmediately = true;
                // Failure at step 2 adds 3 stress instead of taking fame or opinion.
                EventConsequences.IncreaseStress(3);
                break;
            //refuse to make recommendation
            case "(E:2)(C:1)(True)":
                // The refusal text at steps 2 and 3 nearly repeats step 1's. Each refusal ends the
                // chain with false and no consequences.
                EventScreen.instance.DescriptionLabel.text = "You think it best to keep your distance, you never know what these people might have brought with them overseas. Within hours, more of them die. And more yet by nightfall. Something tells you that you made a wise choice not to get too close… ";
                DeadfallSaloon.MedicineChain.EndChain(false);
                break;
            //make recommendation roll success
            case "(E:3)(C:0)(True)":
                // Full success closes the chain with +20 fame and +20 town opinion. The best path
                // therefore totals 5+5+20 = 30 fame and 5+0+20 = 25 town opinion.
                EventScreen.instance.DescriptionLabel.text = succeed + "You get them into their respective houses, and treat them with doses of salt and sugar. Everyone afflicted recovers. You are revered for your medical practice. A cholera epidemic has the potential to wipe out over half of a wagon train or town. You have done a fine job to stop the spread and treat those affected.";
                DeadfallSaloon.MedicineChain.EndChain(true);
                EventConsequences.IncreaseFame(20);
                EventConsequences.IncreaseTownOpinion(20);
                break;
            //make recommendation roll failure                                                       
            case "(E:3)(C:0)(False)":
                // Failure at the last step still rewards +10 fame and +10 town opinion, but it
                // passes false to EndChain.
                EventScreen.instance.DescriptionLabel.text = fail + "You get them into their respective houses, and treat them with doses of opium and turpentine. Most of them recover. Some do not. Even so, you are revered for your medical practice. A cholera epidemic has the potential to wipe out over half of a wagon train or town. You have done a fine job to stop the spread and treat those affected.";
                DeadfallSaloon.MedicineChain.EndChain(false);
                EventConsequences.IncreaseFame(10);
                EventConsequences.IncreaseTownOpinion(10);
                break;
            // Step 3 has no False key for choice 1, because refusing is never rolled.
            case "(E:3)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = "You think it best to keep your distance, you never know what these people might have brought with them overseas. Within hours, many of them die. And more yet by nightfall. Something tells you that you made a wise choice not to get too close… ";
                DeadfallSaloon.MedicineChain.EndChain(false);
                break;
        }
        // The roll report is appended under the same eventAttribute rule as in
        // DetermineLitigiousnessResult, after the outcome text.
        if (eventAttribute != -1 && eventAttribute != -2 && eventAttribute != -3 && eventAttribute != -4 && eventAttribute != -5)
        {
            EventScreen.instance.DescriptionLabel.text += EventScreen.instance.reportRoll;
        }
    }

    /// <summary>
    /// Mixology Calculation
    /// </summary>
    public void DetermineMixologyResult(string _buttonString)
    {
        // Step 1 is not rolled, so its keys exist only with True. Rolls decide steps 2, 3 and 4,
        // and choice 1 at steps 1 to 3 ends the chain.
        switch (_buttonString)
        {
            //ICanStillDeliverTheGoods     
            case "(E:1)(C:0)(True)":
                // Accepting carries no prefix because it is not rolled. The chain's timeCountdown
                // is set from GameData.hoursPassingMed instead of flagging openImmediately.
                EventScreen.instance.DescriptionLabel.text = "You agree that it would be good to put your legendary skills to the test. Sally smiles, " + q + "Very good!" + q;
                DeadfallSaloon.MixologyChain.eventNumber = 2;
                DeadfallSaloon.MixologyChain.timeCountdown = GameData.hoursPassingMed;
                break;
            //ButILiveInCactusCountry
            case "(E:1)(C:1)(True)":
                // Declining at step 1 ends the chain with false and, unlike declining at later
                // steps, adds no stress.
                EventScreen.instance.DescriptionLabel.text = "She smiles at you. " + q + "Is that so? Well, I suppose that now, we’ll never know for sure." + q;
                DeadfallSaloon.MixologyChain.EndChain(false);
                break;
            //ItLooksTimeForAChange
            case "(E:2)(C:0)(True)":
                // Both preparation results move on to step 3 with no fame change. The roll only
                // changes the text.
                EventScreen.instance.DescriptionLabel.text = succeed + "You review your recipes and try out some new concoctions, sure to put in a deft hand in the competition.";
                DeadfallSaloon.MixologyChain.eventNumber = 3;
                EventScreen.instance.openImmediately = true;
                break;
            //ItLooksTimeForAChange  
            case "(E:2)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You review your recipes and try out some new concoctions, but whether by nerves, or just an unpracticed hand, you find yourself forgetting some of your most formidable concoctions.";
                DeadfallSaloon.MixologyChain.eventNumber = 3;
                EventScreen.instance.openImmediately = true;
                break;
            //WithThatAttitudeIHaveNoFaith
            case "(E:2)(C:1)(True)":
                // Backing out at step 2 adds 3 stress and ends the chain. Backing out at step 3
                // adds 4.
                EventScreen.instance.DescriptionLabel.text = "She’s awfully disappointed. " + q + "Is that so? Well, I suppose that now, we’ll never know for sure who is the best in the west." + q + " The competition takes place without your involvement. When it’s all said and done, some bartender with a waxed handlebar mustache from San Francisco seems to have taken home the winnings, deemed the 'Michaelangelo among bartenders.' You have a hard time shaking it off and moving on.";
                DeadfallSaloon.MixologyChain.EndChain(false);
                EventConsequences.IncreaseStress(3);
                break;
            //NowThatsTheAttitudeThatLetsThemGetEvenPart1
            case "(E:3)(C:0)(True)":
                // Success at step 3 adds 5 fame. Both results advance to step 4, where the contest
                // is decided.
                EventScreen.instance.DescriptionLabel.text = succeed + "You serve up a bewildering variety of cocktails, juleps, slings, sangerees, sours, toddies and cobblers. The people attending are treated to so many drinks of so many varieties that they are besotted and falling over themselves with drunkenness, vomiting and passing out all over the place. As the hours wear on, you find more and more tasters returning to your table, fond to try another of your concoctions compared to the others.";
                DeadfallSaloon.MixologyChain.eventNumber = 4;
                EventScreen.instance.openImmediately = true;
                EventConsequences.IncreaseFame(5);
                break;
            //NowThatsTheAttitudeThatLetsThemGetEvenPart2
            case "(E:3)(C:0)(False)":
                // A failed roll at step 3 still reaches the final judging. It only misses the +5
                // fame.
                EventScreen.instance.DescriptionLabel.text = fail + "You serve up a bewildering variety of cocktails, juleps, slings, sangerees, sours, toddies and cobblers. The people attending are treated to so many drinks of so many varieties that they are besotted and falling over themselves with drunkenness, vomiting and passing out all over the place.";
                DeadfallSaloon.MixologyChain.eventNumber = 4;
                EventScreen.instance.openImmediately = true;
                break;
            //IThoughtNoneBetterThanYou
            case "(E:3)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = "Sally is awfully disappointed. " + q + "Is that so? Well, I suppose that now, we’ll never know for sure who is the best in the west." + q + " The competition takes place without your involvement. When it’s all said and done, some bartender with a waxed handlebar mustache from San Francisco seems to have taken home the winnings, deemed the 'Michaelangelo among bartenders.' You have a hard time shaking it off and moving on.";
                DeadfallSaloon.MixologyChain.EndChain(false);
                EventConsequences.IncreaseStress(4);
                break;
            // Step 4 has only choice 0: a single roll decides the contest. The winning branch is
            // the only one in this chain that passes true to EndChain.
            case "(E:4)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "As a matter of fact, it is you! She calls out your name, and brings you in front of the entire assembly. You are met by great applause and gratitude. Out of all the barkeeps, you are the one who made the biggest impact on all those attending. Even among the rival barkeeps themselves! Sally lifts your hand, and awards you a cash prize. Congratulations.";
                DeadfallSaloon.MixologyChain.EndChain(true);
                EventConsequences.IncreaseFame(20);
                // The best path totals 5+20 = 25 fame and 500 cash, with no change to town
                // opinion.
                EventConsequences.GainCash(500);
                break;
            // Losing the contest adds 5 stress, the most stress any Mixology branch adds.
            case "(E:4)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "But as it turns out, it is not. But rather some bartender with a waxed handlebar mustache from San Francisco, deemed the 'Michaelangelo among bartenders.' In the days that follow, you have a hard time shaking it off and moving on.";
                DeadfallSaloon.MixologyChain.EndChain(false);
                EventConsequences.IncreaseStress(5);
                break;
        }
        // The roll report is appended after the outcome text under the same eventAttribute rule as
        // the other methods.
        if (eventAttribute != -1 && eventAttribute != -2 && eventAttribute != -3 && eventAttribute != -4 && eventAttribute != -5)
        {
            EventScreen.instance.DescriptionLabel.text += EventScreen.instance.reportRoll;
        }
    }

    /// <summary>
    /// Muscle Calculation
    /// </summary>
    public void DetermineMuscleResult(string _buttonString)
    {
        // Steps 1 to 3 are unrolled story beats. Rolls begin at step 4, and a failure at step 5 or
        // 6 ends the bout.
        switch (_buttonString)
        {
            //ISoundsGreat
            case "(E:1)(C:0)(True)":
                // Step 2 is reached through timeCountdown set from GameData.hoursPassingMed, and
                // step 3 through GameData.hoursPassingShort. From step 3 on, the chain advances
                // with openImmediately.
                EventScreen.instance.DescriptionLabel.text = "He tells you, " + q + "That’s the spirit. Give me a little while to find a good rival for you." + q;
                DeadfallSaloon.MuscleChain.eventNumber = 2;
                DeadfallSaloon.MuscleChain.timeCountdown = GameData.hoursPassingMed;
                break;
            //IdRatherNot
            case "(E:1)(C:1)(True)":
                // Declining ends the chain with false and no consequences.
                EventScreen.instance.DescriptionLabel.text = "He shakes his head. " + q + "It’s a shame to see all your brawn and fighting capabilities go unrewarded." + q;
                DeadfallSaloon.MuscleChain.EndChain(false);
                break;
            //ExciteMePartOne
            case "(E:2)(C:0)(True)":
                // Step 2 has only choice 0 and no roll. It just schedules step 3.
                EventScreen.instance.DescriptionLabel.text = "It’s gonna feel good to compete in front of a crowd!";
                DeadfallSaloon.MuscleChain.eventNumber = 3;
                DeadfallSaloon.MuscleChain.timeCountdown = GameData.hoursPassingShort;
                break;
            //ExciteMePartTwo
            case "(E:3)(C:0)(True)":
                // Step 3 also has a single unrolled option and leads straight to the first rolled
                // step.
                EventScreen.instance.DescriptionLabel.text = "And climb between the ropes. Applause surrounds you.";
                DeadfallSaloon.MuscleChain.eventNumber = 4;
                EventScreen.instance.openImmediately = true;
                break;
            //ExciteMePartThree
            case "(E:4)(C:0)(True)":
                // A successful block at step 4 adds +5 fame and +5 town opinion. Both results
                // advance to step 5.
                EventScreen.instance.DescriptionLabel.text = succeed + "Their fist knocks against the backs of your forearms, making the entire audience cheer.";
                DeadfallSaloon.MuscleChain.eventNumber = 5;
                EventScreen.instance.openImmediately = true;
                EventConsequences.IncreaseFame(5);
                EventConsequences.IncreaseTownOpinion(5);
                break;
            //ExciteMePartThree
            case "(E:4)(C:0)(False)":
                // A failed block has no cost, and the fight continues at step 5.
                EventScreen.instance.DescriptionLabel.text = fail + "You fail to move fast enough, and their fist strikes your face. You stammer back, bewildered.";
                DeadfallSaloon.MuscleChain.eventNumber = 5;
                EventScreen.instance.openImmediately = true;
                break;
            //ExciteMePartFour
            case "(E:5)(C:0)(True)":
                // Success at step 5 gives another +5 fame and +5 opinion and advances to the final
                // roll at step 6.
                EventScreen.instance.DescriptionLabel.text = succeed + "You succeed! Lunging back away from their reach, and then swooping in to begin punching. You get one right in their face, and then another beneath their chin. Now you’ve got them against the ropes!";
                DeadfallSaloon.MuscleChain.eventNumber = 6;
                EventScreen.instance.openImmediately = true;
                EventConsequences.IncreaseFame(5);
                EventConsequences.IncreaseTownOpinion(5);
                break;
            //ExciteMePartFour
            case "(E:5)(C:0)(False)":
                // Failure at step 5 ends the fight early. The chain closes with false and an
                // injury is added through AddInjury, with no fame or cash loss.
                EventScreen.instance.DescriptionLabel.text = fail + "But they manage to block, and throw a devastating blow to your stomach. It brings you to your knees, when they throw a left hook, which knocks you unconscious. You awaken hours later, face to face with Gary. He’s got that crooked grin again. " + q + "Well, your opponent sure made an impression out there. They took home quite the purse! Odds were against them. I’ve never been more wrong about anybody in my whole life." + q;
                DeadfallSaloon.MuscleChain.EndChain(false);
                EventConsequences.AddInjury();
                break;
            // Winning the last roll pays 500 cash, +20 fame and +10 opinion. Together with the two
            // earlier successes, the best path totals 30 fame and 20 town opinion.
            case "(E:6)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "Finally, a punch lands them unconscious, and they fall down unconscious. You are swept by applause, Gary rushing over to lift your arm in victory! You have won! Your brute strength is renowned. Your fame increased. And of course, the purse is all yours.";
                DeadfallSaloon.MuscleChain.EndChain(true);
                EventConsequences.GainCash(500);
                EventConsequences.IncreaseFame(20);
                EventConsequences.IncreaseTownOpinion(10);
                break;
            // Losing at step 6 ends the chain the same way as losing at step 5: EndChain(false)
            // and one injury.
            case "(E:6)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "But you begin to tire out, until you’re so weak, you can hardly throw another punch. Your opponent manages to block your last punch, and throw a devastating blow to your stomach. It brings you to your knees, when they throw a left hook, which knocks you unconscious. You awaken hours later, face to face with Gary. He’s got that crooked grin again. " + q + "Well, your opponent sure made an impression out there. They took home quite the purse! Odds were against them. I’ve never been more wrong about anybody in my whole life." + q;
                DeadfallSaloon.MuscleChain.EndChain(false);
                EventConsequences.AddInjury();
                break;
        }
        // The roll report is appended after the outcome text under the same eventAttribute rule.
        if (eventAttribute != -1 && eventAttribute != -2 && eventAttribute != -3 && eventAttribute != -4 && eventAttribute != -5)
        {
            EventScreen.instance.DescriptionLabel.text += EventScreen.instance.reportRoll;
        }
    }

    /// <summary>
    /// Savoirfaire Calculation
    /// </summary>
    public void DetermineSavoirFaireResult(string _buttonString)
    {
        // Unlike Mixology and Muscle, this chain rolls the acceptance at step 1. A rude choice at
        // step 2 (C:1) still advances to step 3 instead of ending the chain.
        switch (_buttonString)
        {
            //SurelyIDoCastle
            case "(E:1)(C:0)(True)":
                // A successful acceptance gives +5 fame and +5 town opinion and advances straight
                // to step 2.
                EventScreen.instance.DescriptionLabel.text = succeed + "You agree to attend with enthusiasm. They seem thrilled. You are given directions to the ranch house, and expect you to arrive that evening.";
                DeadfallSaloon.SavoirFaireChain.eventNumber = 2;
                EventScreen.instance.openImmediately = true;
                EventConsequences.IncreaseFame(5);
                EventConsequences.IncreaseTownOpinion(5);
                break;
            //ActuallyYouBet
            case "(E:1)(C:0)(False)":
                // A failed acceptance still reaches step 2, with no penalty beyond the text.
                EventScreen.instance.DescriptionLabel.text = fail + "You exclaim with boundless enthusiasm that you would love to attend! They seem taken aback by your aggressiveness, leaning away from you. Perhaps you overdid it. Regardless, you are given directions to the ranch house, and expect you to arrive that evening.";
                DeadfallSaloon.SavoirFaireChain.eventNumber = 2;
                EventScreen.instance.openImmediately = true;
                break;
            //NaahIdPass
            case "(E:1)(C:1)(True)":
                // Declining is not rolled and ends the chain with no consequences.
                EventScreen.instance.DescriptionLabel.text = "You decline, with grace of course. The last thing you need is to spend time in a room full of fucking bougie patrons. You’d rather stay here, in your drink parlor, with the miscreant cowpokes and tough talkin’ gals.";
                DeadfallSaloon.SavoirFaireChain.EndChain(false);
                break;
            //BeComfortableChat
            case "(E:2)(C:0)(True)":
                // Success at step 2 repeats the +5 fame and +5 opinion reward and advances to step
                // 3.
                EventScreen.instance.DescriptionLabel.text = succeed + "He’s ecstatic about how great you find the party and the company. " + q + "Wait till you try the food!” he tells you, and pours you a glass of scotch." + q;
                DeadfallSaloon.SavoirFaireChain.eventNumber = 3;
                EventScreen.instance.openImmediately = true;
                EventConsequences.IncreaseFame(5);
                EventConsequences.IncreaseTownOpinion(5);
                break;
            //MeticulousChat
            case "(E:2)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "He listens, but something tells you he finds you a tad insincere. He pours you a glass of scotch while saying, " + q + "Wait till you try the food!" + q;
                DeadfallSaloon.SavoirFaireChain.eventNumber = 3;
                EventScreen.instance.openImmediately = true;
                break;
            //YouMeanToTalk
            case "(E:2)(C:1)(True)":
                // Complaining about the trip is not rolled. It keeps the evening going at step 3
                // but costs 5 fame and 5 town opinion.
                EventScreen.instance.DescriptionLabel.text = "He’s sorry to hear your story of how far out this place is, how hot the sun was, and how strong the wind blew. " + q + "Shall I apologize for inviting you out?" + q + " he asks.";
                DeadfallSaloon.SavoirFaireChain.eventNumber = 3;
                EventScreen.instance.openImmediately = true;
                EventConsequences.DecreaseFame(5);
                EventConsequences.LowerTownOpinion(5);
                break;
            //WowImMoving
            case "(E:3)(C:0)(True)":
                // The best path totals 5+5+20 = 30 fame and 5+5+20 = 30 town opinion. It is the
                // only branch of this chain that passes true to EndChain.
                EventScreen.instance.DescriptionLabel.text = succeed + "You express how it isn’t without its challenges, but that you absolutely love maintaining a little oasis in a barren region of the world. You have everybody transfixed, laughing, and delighted by your candid demeanor. The rest of the night plays out splendidly, everyone is sure to come by and say hello to you before you leave. You are favored by the rich and powerful. Bravo.";
                DeadfallSaloon.SavoirFaireChain.EndChain(true);
                EventConsequences.IncreaseFame(20);
                EventConsequences.IncreaseTownOpinion(20);
                break;
            //WowImMovingMore
            case "(E:3)(C:0)(False)":
                // A failed answer at step 3 and choice 1 at step 3 end the same way:
                // EndChain(false), -5 fame and -5 opinion.
                EventScreen.instance.DescriptionLabel.text = fail + "You try to express how it isn’t without its challenges, and that sometimes you absolutely loathe maintaining a drink parlor in such a barren region of the world. The room seems to quieten even more, your negative response leaving a foul mood. The rest of the night plays out awkwardly, people seeming to avoid eye contact with you until you leave. You seem to have turned off this bastion of the rich and powerful. Ah well.";
                DeadfallSaloon.SavoirFaireChain.EndChain(false);
                EventConsequences.DecreaseFame(5);
                EventConsequences.LowerTownOpinion(5);
                break;
            //WhyWouldYouSay
            case "(E:3)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = "You ask him what he means, and he sputters, " + q + "Why surely I did not mean to offend you." + q + " The room seems to quieten, your negative response leaving a foul mood. The rest of the night plays out awkwardly, people seeming to avoid eye contact with you until you leave. You seem to have turned off this bastion of the rich and powerful. Ah well.";
                DeadfallSaloon.SavoirFaireChain.EndChain(false);
                EventConsequences.DecreaseFame(5);
                EventConsequences.LowerTownOpinion(5);
                break;
        }
        // The roll report is appended after the outcome text under the same eventAttribute rule as
        // the other Determine methods.
        if (eventAttribute != -1 && eventAttribute != -2 && eventAttribute != -3 && eventAttribute != -4 && eventAttribute != -5)
        {
            EventScreen.instance.DescriptionLabel.text += EventScreen.instance.reportRoll;
        }
    }
}
