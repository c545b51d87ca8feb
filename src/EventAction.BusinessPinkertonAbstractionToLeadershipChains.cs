public partial class EventAction
{
    /// <summary>
    /// Appends the roll report to whatever text the description label already holds. The
    /// eventAttribute check is the same one every handler in this class uses. The button string
    /// plays no part here. No chain state, cash, fame or other consequence is touched, so the label
    /// is the only thing this method changes.
    /// </summary>
    public void DetermineBusinessResult(string _buttonString)
    {
        // The report is appended for any eventAttribute except the five values -1 through -5. That
        // includes 0 and all positive numbers. For example, eventAttribute 2 appends the report,
        // while -3 leaves the label as it is.
        if (eventAttribute != -1 && eventAttribute != -2 && eventAttribute != -3 && eventAttribute != -4 && eventAttribute != -5)
        {
            // This concatenates onto the existing label text rather than replacing it. Calling it
            // twice would show the report twice.
            EventScreen.instance.DescriptionLabel.text = EventScreen.instance.DescriptionLabel.text + EventScreen.instance.reportRoll;
        }
    }
    /// <summary>
    /// This works the same way as DetermineBusinessResult. It only appends the roll report under
    /// the eventAttribute check and reads nothing from the button string.
    /// </summary>
    public void DeterminePinkertonResult(string _buttonString)
    {
        // This is the same five-value exclusion as every other handler. Values -1 to -5 suppress
        // the report; anything else shows it.
        if (eventAttribute != -1 && eventAttribute != -2 && eventAttribute != -3 && eventAttribute != -4 && eventAttribute != -5)
        {
            EventScreen.instance.DescriptionLabel.text = EventScreen.instance.DescriptionLabel.text + EventScreen.instance.reportRoll;
        }
    }

    /// <summary>
    /// Resolves a choice in the three-stage AbstractionChain on DeadfallSaloon. The button string's
    /// E part matches the stage being answered: each E:n case either sets eventNumber to n+1 or
    /// calls EndChain. The C part is the choice and the last part is True or False. Each case
    /// rewrites the description label, applies consequences through EventConsequences, and then
    /// advances or ends the chain.
    /// </summary>
    public void DetermineAbstractionResult(string _buttonString)
    {
        // The match is exact. A string outside these cases changes nothing in the chain, and the
        // label keeps its previous text, with only the roll report possibly appended below.
        switch (_buttonString)
        {
            // Stage 1 success. The succeed prefix leads the text, fame rises by 3, and the chain
            // moves to stage 2. openImmediately is set so EventScreen is told to show the next
            // stage straight away rather than waiting.
            case "(E:1)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You remember well, and take William to a limestone hillside just outside of town where they can see many fossil remains risen from the dirt.";
                // Both the success and failure outcomes of choice 0 set stage 2, so at stage 1 a
                // failed roll only costs the fame bonus, not progress.
                DeadfallSaloon.AbstractionChain.eventNumber = 2;
                EventConsequences.IncreaseFame(3);
                EventScreen.instance.openImmediately = true;
                break;
            // Stage 1 failure. The fail prefix replaces succeed, and no fame is given, but the
            // same advance to stage 2 and openImmediately follow.
            case "(E:1)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You vaguely recall hearing about a series of fossils on a hillside just outside of town. William returns later on sharing that they found many fossil remains risen from the dirt.";
                DeadfallSaloon.AbstractionChain.eventNumber = 2;
                EventScreen.instance.openImmediately = true;
                break;
            // Choice 1 at stage 1 has only a True variant and uses neither the succeed nor the
            // fail prefix. It ends the chain with EndChain(false) and applies no consequences.
            case "(E:1)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = "William shrugs his shoulders and says, " + q + "Very well then." + q;
                // Passing false to EndChain marks this as an unsuccessful end, the same flag used
                // for every declining or failing finish in this file.
                DeadfallSaloon.AbstractionChain.EndChain(false);
                break;
            case "(E:2)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "Together, you manage to extract the fossils from the ground with ease. As you excavate deeper, you find that there are more fossils of entire herds of ancient beasts! William exclaims, " + q + "Why this is a motherload!" + q;
                DeadfallSaloon.AbstractionChain.eventNumber = 3;
                EventConsequences.IncreaseFame(3);
                EventScreen.instance.openImmediately = true;
                break;
            case "(E:2)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "Together, you try to extract the fossils from the ground. But with little expertise, you accidentally damage several of them on your attempts. William shouts in anger, " + q + "Have you got too heavy into the scamper juice? Can’t think of how else you’d be so clumsy with precious artifacts." + q;
                DeadfallSaloon.AbstractionChain.eventNumber = 3;
                EventScreen.instance.openImmediately = true;
                break;
            // Declining at stage 2 sets eventNumber to 3 first and then calls EndChain(false). The
            // stage is assigned before the chain is ended, and no openImmediately is set here.
            case "(E:2)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = "William shrugs his shoulders and says, " + q + "Very well then." + q;
                DeadfallSaloon.AbstractionChain.eventNumber = 3;
                DeadfallSaloon.AbstractionChain.EndChain(false);
                break;
            // Stage 3 is the last one. Every stage 3 case calls EndChain, and the payout depends
            // on the roll: True gives EndChain(true), fame +20 and cash +500. False, in the next
            // case, gives EndChain(false) with half the fame (10) and cash 200.
            case "(E:3)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "Using knowledge of anatomy and skeletal structures, you help arrange and load up the fossils by type. William fares you well, and heads back east. It isn’t long, and a letter arrives for you, reading, 'Not only have we identified entire new species, but a museum has generously rewarded us for our findings. Everyone will hear of this! Could not have done it without you.’ Included with the letter is a chest, and upon opening it, you find that it’s stock full of money!";
                DeadfallSaloon.AbstractionChain.EndChain(true);
                EventConsequences.IncreaseFame(20);
                EventConsequences.GainCash(500);
                break;
            case "(E:3)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You do your best to arrange and load up the fossils by type. William fares you well, and heads back east. It isn’t long, and a letter arrives for you, reading, 'Though we found some unique fossils, we failed to find anything undiscovered or of note. Regardless, a museum has purchased our findings, and I wanted to be sure to spread the wealth!’ Included with the letter is a chest, and upon opening it, you find that it contains a nice sum of money.";
                DeadfallSaloon.AbstractionChain.EndChain(false);
                EventConsequences.IncreaseFame(10);
                EventConsequences.GainCash(200);
                break;
        }
        // This runs after the switch so that the roll report lands after the outcome text. Since
        // each case replaces the label's text, doing this first would let the case erase the
        // report.
        if (eventAttribute != -1 && eventAttribute != -2 && eventAttribute != -3 && eventAttribute != -4 && eventAttribute != -5)
        {
            EventScreen.instance.DescriptionLabel.text = EventScreen.instance.DescriptionLabel.text + EventScreen.instance.reportRoll;
        }
    }

    /// <summary>
    /// Resolves the CookingChain in three stages with the same button string scheme as the other
    /// chains. Choice 1 is offered at stages 1 and 3 only. Stage 2 has just the True and False
    /// outcomes of choice 0, so a stage 2 string with C:1 matches no case.
    /// </summary>
    public void DetermineCookingResult(string _buttonString)
    {
        switch (_buttonString)
        {
            // Stage 1 success gives fame +3 and moves on to stage 2 with openImmediately set. The
            // q value is placed on both sides of each spoken line to frame the dialogue.
            case "(E:1)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "He claps his hands and takes a seat along with the rest of his cabinet. You get them started on a round of soup to begin, for which they are delighted. " + q + "Why!" + q + ", he says, " + q + "You are indeed a fine cook!" + q;
                DeadfallSaloon.CookingChain.eventNumber = 2;
                EventConsequences.IncreaseFame(3);
                EventScreen.instance.openImmediately = true;
                break;
            case "(E:1)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "He claps his hands and takes a seat along with the rest of his cabinet. You get them started on a round of soup to begin, but after several bites, they seem lukewarm to the serving. He says, " + q + "Perhaps something a bit more hearty!" + q;
                DeadfallSaloon.CookingChain.eventNumber = 2;
                EventScreen.instance.openImmediately = true;
                break;
            // Declining at stage 1 ends the chain unsuccessfully but still grants fame +3. This is
            // one of the cases where EndChain(false) comes with a reward.
            case "(E:1)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = "He gives you a strange look, saying, " + q + "You don’t understand the frontier moxie, friend. The lure of the wild. The spirit of self-sufficiency! You are hardly an American." + q + " And with that, he takes his entourage and leaves the town promptly. Several customers and townspeople, having watched your display, applaud you. Who else has the backbone to stand up against the President?!";
                DeadfallSaloon.CookingChain.EndChain(false);
                EventConsequences.IncreaseFame(3);
                break;
            // Stage 2 success: fame +3, stage 3, openImmediately. The failure case below skips the
            // fame but advances just the same.
            case "(E:2)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "And sure enough, as soon as they take their first bites, they’re pounding their fists on the table with joyfulness. " + q + "This is the work of a master! Truly!" + q;
                DeadfallSaloon.CookingChain.eventNumber = 3;
                EventConsequences.IncreaseFame(3);
                EventScreen.instance.openImmediately = true;
                break;
            case "(E:2)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "But as soon as they take their first bites, you see them wiping their lips with their handkerchiefs and trading glances. The President didn’t even seem to finish his entire portion.";
                DeadfallSaloon.CookingChain.eventNumber = 3;
                EventScreen.instance.openImmediately = true;
                break;
            // Stage 3 success ends the chain with EndChain(true), fame +20 and cash +500. The
            // False case gives fame 10 and cash 200 with EndChain(false), following the same split
            // as the Abstraction chain.
            case "(E:3)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "As you suspected, the President and his cabinet cannot contain how delicious the pie is. " + q + "Superb! Sublime! Truly, you are gifted!" + q + " At that, they wrap up their meal and are off. On his way out, the President pulls out an envelope of cash, telling you, " + q + "Take this as a small token of our appreciation. Though, it hardly signifies the great treasure that you are to the far west." + q;
                DeadfallSaloon.CookingChain.EndChain(true);
                EventConsequences.IncreaseFame(20);
                EventConsequences.GainCash(500);
                break;
            case "(E:3)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "Much to your surprise, the President and his cabinet don’t seem excited at all by your offering. In fact, they’re so nonplussed, that they seem quick to leave. On his way out, the President pulls out an envelope of cash, telling you, " + q + "Take this as a small token of our appreciation." + q;
                DeadfallSaloon.CookingChain.EndChain(false);
                EventConsequences.IncreaseFame(10);
                EventConsequences.GainCash(200);
                break;
            // Declining at stage 3 ends the chain without a roll prefix, yet it grants fame +10.
            // That matches the fame of a failed stage 3 attempt, but no cash comes with it.
            case "(E:3)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = "He gives you a strange look. And with that, he takes his entourage and leaves the town promptly. Several customers and townspeople, having watched your display, applaud you. Who else has the backbone to stand up against the President?!";
                DeadfallSaloon.CookingChain.EndChain(false);
                EventConsequences.IncreaseFame(10);
                break;
        }

        // This runs after the switch, so the report is appended after the outcome text that the
        // case has just written.
        if (eventAttribute != -1 && eventAttribute != -2 && eventAttribute != -3 && eventAttribute != -4 && eventAttribute != -5)
        {
            EventScreen.instance.DescriptionLabel.text = EventScreen.instance.DescriptionLabel.text + EventScreen.instance.reportRoll;
        }
    }

    /// <summary>
    /// Resolves the DramaChain. Unlike the Abstraction and Cooking chains, a failed roll at stage 1
    /// or stage 2 ends the chain at once rather than moving to the next stage. So only the True
    /// path of choice 0 reaches stage 3.
    /// </summary>
    public void DetermineDramaResult(string _buttonString)
    {
        switch (_buttonString)
        {
            case "(E:1)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "Just as he expected, you put on a display of showmanship that has him turning red with relief. " + q + "Wow! You are indeed a very, very fine actor." + q;
                DeadfallSaloon.DramaChain.eventNumber = 2;
                EventConsequences.IncreaseFame(3);
                EventScreen.instance.openImmediately = true;
                break;
            // Stage 1 failure calls EndChain(false) immediately and grants nothing. It does not
            // advance to stage 2 the way the other chains do on a failed first roll.
            case "(E:1)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "But much to his chagrin, he is embarrassed he even asked. " + q + "I suppose out here, folks have a different standard. Thanks anyways." + q + " Some time later, you hear he went back to Chicago, where he employed innovative techniques for vast fame and fortune, such as celebrity endorsements, press kits, publicity stunts, op-ed articles, billboards and product licensing.";
                DeadfallSaloon.DramaChain.EndChain(false);
                break;
            // Choice 1 at stage 1 ends the chain with no consequences.
            case "(E:1)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = "He tips his hat. " + q + "Thanks anyways." + q + " Some time later, you hear he went back to Chicago, where he employed innovative techniques for vast fame and fortune, such as celebrity endorsements, press kits, publicity stunts, op-ed articles, billboards and product licensing.";
                DeadfallSaloon.DramaChain.EndChain(false);
                break;
            // Stage 2 success is the only way forward. It gives fame +5 and town opinion +5, sets
            // stage 3 and sets openImmediately.
            case "(E:2)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "That evening, you get yourself acquainted with the fellow performers, and put on a spectacle for the entire town. A four hour display of showmanship, sharpshooting, and soliloquies. You hold the audience enraptured, featuring your divine gift as a performer.";
                DeadfallSaloon.DramaChain.eventNumber = 3;
                EventConsequences.IncreaseFame(5);
                EventConsequences.IncreaseTownOpinion(5);
                EventScreen.instance.openImmediately = true;
                break;
            // Stage 2 failure ends the chain with no penalty beyond losing the rewards.
            case "(E:2)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "That evening, you get yourself acquainted with the fellow performers, and put on a spectacle for the entire town. A four hour display of showmanship, sharpshooting, and soliloquies. But you repulse the audience with your flat performance, bringing the prestige of the entire show to an all time low. Buffalo Bob tells you when it’s all over, " + q + "You’re one of them classic cases. Mighty fine in the audition room, but not able to bring it when it matters." + q + " Some time later, you hear he went back to Chicago, where he employed innovative techniques for vast fame and fortune, such as celebrity endorsements, press kits, publicity stunts, op-ed articles, billboards and product licensing.";
                DeadfallSaloon.DramaChain.EndChain(false);
                break;
            // Declining at stage 2 also ends the chain, with no consequences.
            case "(E:2)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = "He is surprised. Surely, someone with your level of talent wants to showcase that talent. But he’s respectful and carries on. He tips his hat. " + q + "Thanks anyways." + q + " Some time later, you hear he went back to Chicago, where he employed innovative techniques for vast fame and fortune, such as celebrity endorsements, press kits, publicity stunts, op-ed articles, billboards and product licensing.";
                DeadfallSaloon.DramaChain.EndChain(false);
                break;
            // Stage 3 success pays fame +20, town opinion +10 and cash +250, and calls
            // EndChain(true). It is the only chain in this file whose final reward includes town
            // opinion.
            case "(E:3)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "And deliver every line, every nuance and subtext with the finest of skill. It leaves such an impression on the audience that they cannot help but stand in an ovation, filling you to the brim with appreciation. After the show, Buffalo Bob is in tears. " + q + "Never in my life have I seen such grace and poetry in a performer! Are you sure you do not wish to come back east with me? You would be fine on Broadway. You could be a star!" + q;
                DeadfallSaloon.DramaChain.EndChain(true);
                EventConsequences.IncreaseFame(20);
                EventConsequences.IncreaseTownOpinion(10);
                EventConsequences.GainCash(250);
                break;
            // Stage 3 failure ends the chain with no consequences at all, with no consolation fame
            // or cash as in the Cooking and Abstraction chains.
            case "(E:3)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "But you repulse the audience with your flat performance, bringing the prestige of the entire show to an all time low. Buffalo Bob tells you when it’s all over, " + q + "You’re one of them classic cases. Mighty fine in the audition room, but not able to bring it when it matters." + q + " Some time later, you hear he went back to Chicago, where he employed innovative techniques for vast fame and fortune, such as celebrity endorsements, press kits, publicity stunts, op-ed articles, billboards and product licensing.";
                DeadfallSaloon.DramaChain.EndChain(false);
                break;
        }

        // This is the shared roll report step. It is appended after the switch so that it survives
        // the case's overwrite of the label.
        if (eventAttribute != -1 && eventAttribute != -2 && eventAttribute != -3 && eventAttribute != -4 && eventAttribute != -5)
        {
            EventScreen.instance.DescriptionLabel.text = EventScreen.instance.DescriptionLabel.text + EventScreen.instance.reportRoll;
        }
    }

    /// <summary>
    /// Resolves the GamblingChain. Stage 1 and stage 2 both move to the next stage whatever the
    /// roll, so only stage 3 decides the result. Stage 3 has True and False outcomes for both
    /// choice 0 and choice 1, making choice 1 a rolled option here rather than a plain refusal.
    /// </summary>
    public void DetermineGamblingResult(string _buttonString)
    {
        switch (_buttonString)
        {
            // Stage 1 success gives fame +3 and moves to stage 2 with openImmediately.
            case "(E:1)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "She looks you up and down, saying, " + q + "Yes. I’ve heard of you and your lucky hand. So be it." + q;
                DeadfallSaloon.GamblingChain.eventNumber = 2;
                EventConsequences.IncreaseFame(3);
                EventScreen.instance.openImmediately = true;
                break;
            // Stage 1 failure gives the same fame +3 and the same advance as success. Only the
            // prefix and the text differ.
            case "(E:1)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "She looks you up and down, saying, " + q + "Think you got a lucky enough hand to take me on, do ya?" + q;
                DeadfallSaloon.GamblingChain.eventNumber = 2;
                EventConsequences.IncreaseFame(3);
                EventScreen.instance.openImmediately = true;
                break;
            // Choice 1 at stage 1 is the only way to leave this chain before stage 3, and it
            // applies no consequences.
            case "(E:1)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = "You let the woman ride on by, wondering why they call her Mustache Macy. You hear her shouting, " + q + "Cowardice is a contagion, ladies and gentlemen! Don’t let yourself be bit." + q;
                DeadfallSaloon.GamblingChain.EndChain(false);
                break;
            case "(E:2)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "Mustache Macy gives you a cold stare as you raise the pot. One by one, everyone folds except for her. When you reveal your cards, it turns out you won the round after all! Mustache Macy has a shittier hand than you!";
                DeadfallSaloon.GamblingChain.eventNumber = 3;
                EventConsequences.IncreaseFame(5);
                EventScreen.instance.openImmediately = true;
                break;
            case "(E:2)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "Mustache Macy gives you a cold stare as you raise the pot. One by one, everyone folds except for her. When you reveal your cards, it turns out you have lost the round. She laughs, " + q + "My, we can sure see the way you play." + q;
                DeadfallSaloon.GamblingChain.eventNumber = 3;
                EventScreen.instance.openImmediately = true;
                break;
            // Choice 1 at stage 2 still moves to stage 3 with openImmediately, just without the
            // fame. Declining a hand does not end the chain here.
            case "(E:2)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = "One by one, everyone folds except for Mustache Macy. When she reveals her cards, it turns out she won handily. She looks at you, " + q + "You snooze, you lose." + q;
                DeadfallSaloon.GamblingChain.eventNumber = 3;
                EventScreen.instance.openImmediately = true;
                break;
            // Stage 3, choice 0 success: EndChain(true), fame +20 and cash +500.
            case "(E:3)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "Fuck it! You go all in. Everything is on the table. As everyone reveals their hands, you are the sure-fire winner. You splash the pot, and pull the winnings toward yourself in a heap of chips and cash. Mustache Macy gives you an exasperated look. " + q + "You are indeed the finest gambler in the land." + q;
                DeadfallSaloon.GamblingChain.EndChain(true);
                EventConsequences.IncreaseFame(20);
                EventConsequences.GainCash(500);
                break;
            // Stage 3, choice 0 failure: EndChain(false) and PayCash(100). This chain is the only
            // one in the file whose failed final stage costs cash instead of paying a smaller
            // reward.
            case "(E:3)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "Fuck it! You go all in. Everything is on the table. As everyone reveals their hands, it turns out you are the sure-fire loser. Mustache Macy splashes the pot, and pulls the winnings toward herself in a heap of chips and cash. " + q + "Gimme all that shit!" + q;
                DeadfallSaloon.GamblingChain.EndChain(false);
                EventConsequences.PayCash(100);
                break;
            // Choice 1 at stage 3 mirrors choice 0. True gives the same EndChain(true), fame +20
            // and cash +500, and False the same PayCash(100). Only the outcome text differs.
            case "(E:3)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "By playing it safe, and holding a straight face, you win a series of hands, and come out the sure-fire winner. You splash the pot, and pull the winnings toward yourself in a heap of chips and cash. Mustache Macy gives you an exasperated look. " + q + "You are indeed the finest gambler in the land." + q;
                DeadfallSaloon.GamblingChain.EndChain(true);
                EventConsequences.IncreaseFame(20);
                EventConsequences.GainCash(500);
                break;
            case "(E:3)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "By playing it safe, and holding a straight face, you win a series of hands. But your risk aversion works against you, and Mustache Macy wins several hands in a row and turns you inside out. She splashes the pot, and pulls the winnings toward herself in a heap of chips and cash. " + q + "Gimme all that shit!" + q;
                DeadfallSaloon.GamblingChain.EndChain(false);
                EventConsequences.PayCash(100);
                break;
        }

        // Appended after the switch for the same reason as in the other handlers.
        if (eventAttribute != -1 && eventAttribute != -2 && eventAttribute != -3 && eventAttribute != -4 && eventAttribute != -5)
        {
            EventScreen.instance.DescriptionLabel.text = EventScreen.instance.DescriptionLabel.text + EventScreen.instance.reportRoll;
        }
    }

    /// <summary>
    /// Resolves the FinancesChain. Progress here is timed rather than immediate: each advancing
    /// case sets timeCountdown from GameData and never sets openImmediately. The roll also chooses
    /// which stage comes next, so eventNumber can jump. Stages 3 and 4 are loss endings and stage 5
    /// is the payout.
    /// </summary>
    public void DetermineFinancesResult(string _buttonString)
    {
        switch (_buttonString)
        {
            // A successful stage 1 roll costs 500 cash and sets stage 2 after the short wait,
            // hoursPassingShort.
            case "(E:1)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "She’s ecstatic, and draws up the paperwork for the bonds, and promises to be in touch as soon as she has raised more.";
                // The cash is paid whatever the roll. Both the True and the False cases call
                // PayCash(500) before the stage is chosen.
                EventConsequences.PayCash(500);
                DeadfallSaloon.FinancesChain.eventNumber = 2;
                DeadfallSaloon.FinancesChain.timeCountdown = GameData.hoursPassingShort;
                break;
            // A failed stage 1 roll skips stage 2 and jumps to stage 3 after hoursPassingLong.
            // Stage 3 only ends the chain with stress. The 500 paid above is not returned.
            case "(E:1)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "She’s ecstatic, and draws up the paperwork for the bonds, and promises to be in touch as soon as she has raised more.";
                EventConsequences.PayCash(500);
                DeadfallSaloon.FinancesChain.eventNumber = 3;
                DeadfallSaloon.FinancesChain.timeCountdown = GameData.hoursPassingLong;
                break;
            // Declining at stage 1 ends the chain before any cash is paid.
            case "(E:1)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = "She raises her shoulders and says, " + q + "Adapt or die, barkeep. Resisting change will only leave you on the roadside apart from all else." + q;
                DeadfallSaloon.FinancesChain.EndChain(false);
                break;
            // A successful stage 2 roll pays another 200 and sets stage 5, the payout, after
            // hoursPassingLong. Reaching stage 5 therefore takes two successful rolls and 700 paid
            // in total.
            case "(E:2)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "She thanks you, and assures you that you will see even more of a tidy return.";
                EventConsequences.PayCash(200);
                DeadfallSaloon.FinancesChain.eventNumber = 5;
                DeadfallSaloon.FinancesChain.timeCountdown = GameData.hoursPassingLong;
                break;
            // A failed stage 2 roll also pays 200 but sets stage 4, a loss ending. So the 700
            // total is lost.
            case "(E:2)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "She thanks you, and assures you that you will see even more of a tidy return.";
                EventConsequences.PayCash(200);
                DeadfallSaloon.FinancesChain.eventNumber = 4;
                DeadfallSaloon.FinancesChain.timeCountdown = GameData.hoursPassingLong;
                break;
            // Declining at stage 2 ends the chain straight away. The 500 from stage 1 stays paid.
            case "(E:2)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = "You’re not interested in putting any more in. As time passes, there is no word from that merchant banker Margarette Cummings. Sometimes, you look across the countryside wondering if indeed that transcontinental railroad will happen. If the town is destined to be swarming with multitudes of traveling folk. And then you feel a deep set anger sitting in your gullet as you realize she got you to invest and made off with your money.";
                DeadfallSaloon.FinancesChain.EndChain(false);
                break;
            // Stage 3 is reached only by failing at stage 1. It ends the chain unsuccessfully and
            // raises stress by 3.
            case "(E:3)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = "You have a difficult time managing those emotions that stir up. Goddamn Margarette Cummings!";
                DeadfallSaloon.FinancesChain.EndChain(false);
                EventConsequences.IncreaseStress(3);
                break;
            // Stage 4 is reached only by failing at stage 2. It has the same text and consequences
            // as stage 3, EndChain(false) and stress +3.
            case "(E:4)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = "You have a difficult time managing those emotions that stir up. Goddamn Margarette Cummings!";
                DeadfallSaloon.FinancesChain.EndChain(false);
                EventConsequences.IncreaseStress(3);
                break;
            // This payout is the only EndChain(true) in this chain. Cash +1500 against the 700
            // paid leaves a net gain of 800, and fame rises by 20.
            case "(E:5)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = "You count it all. It tallies upwards to more than double what you put down!";
                EventConsequences.GainCash(1500);
                EventConsequences.IncreaseFame(20);
                DeadfallSaloon.FinancesChain.EndChain(true);
                break;
        }

        // This is the same trailing roll report. It also runs for stages 3 to 5, whose strings are
        // all True and carry no roll prefix.
        if (eventAttribute != -1 && eventAttribute != -2 && eventAttribute != -3 && eventAttribute != -4 && eventAttribute != -5)
        {
            EventScreen.instance.DescriptionLabel.text = EventScreen.instance.DescriptionLabel.text + EventScreen.instance.reportRoll;
        }
    }

    /// <summary>
    /// Resolves the LeadershipChain. Stage 1 always moves to stage 2 after hoursPassingShort,
    /// whatever the choice or roll. Stage 2 then either sets stage 3 immediately or, on choice 1,
    /// jumps to stage 4. Stage 4 is the unsuccessful ending, reached by every route except stage 3
    /// success, which is the only EndChain(true).
    /// </summary>
    public void DetermineLeadershipResult(string _buttonString)
    {
        switch (_buttonString)
        {
            // Stage 1 success gives fame +3 and town opinion +3 and sets stage 2 on a short timer
            // rather than with openImmediately.
            case "(E:1)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "Mearst doesn’t take kindly to your attitude, and holds his ground right where he is. " + q + "I see we got a troublemaker here. Well, we’ll see how you deal with things when it turns hot." + q + " He then turns to leave, spurs clinking the whole way.";
                DeadfallSaloon.LeadershipChain.eventNumber = 2;
                DeadfallSaloon.LeadershipChain.timeCountdown = GameData.hoursPassingShort;
                EventConsequences.IncreaseFame(3);
                EventConsequences.IncreaseTownOpinion(3);
                break;
            // Stage 1 failure advances exactly like success, to stage 2 on the same short timer,
            // but without the fame or opinion.
            case "(E:1)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "Mearst doesn’t take kindly to your attitude, and takes several pronounced steps toward you. " + q + "I see we got a troublemaker here. Well, we’ll see how you deal with things when it turns hot." + q + " He then turns to leave, spurs clinking the whole way.";
                DeadfallSaloon.LeadershipChain.eventNumber = 2;
                DeadfallSaloon.LeadershipChain.timeCountdown = GameData.hoursPassingShort;
                break;
            // Choice 1 at stage 1 is not a way out. It also sets stage 2 on the short timer with
            // no consequences.
            case "(E:1)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = "He appreciates that. " + q + "I’m happy to see we don’t have a troublemaker here. Good day then." + q + " He then turns to leave, spurs clinking the whole way.";
                DeadfallSaloon.LeadershipChain.eventNumber = 2;
                DeadfallSaloon.LeadershipChain.timeCountdown = GameData.hoursPassingShort;
                break;
            // Stage 2 success gives fame +5 and town opinion +5 and sets stage 3 with
            // openImmediately. In this chain, stage 3 is the only stage reached without a timer.
            case "(E:2)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You step forward onto the street, in front of the entire assembly. Mearst turns to you as you say, " + q + "Mearst. That is quite enough. Carry on now." + q + " At your insistence, and the strength in your gait, he seems to cower back a bit.";
                DeadfallSaloon.LeadershipChain.eventNumber = 3;
                EventScreen.instance.openImmediately = true;
                EventConsequences.IncreaseFame(5);
                EventConsequences.IncreaseTownOpinion(5);
                break;
            case "(E:2)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You step forward onto the street, in front of the entire assembly. Mearst turns to you as you say, " + q + "Mearst. That is quite enough. Carry on now." + q + " But even at your insistence, and the strength in your gait, he holds his ground.";
                DeadfallSaloon.LeadershipChain.eventNumber = 3;
                EventScreen.instance.openImmediately = true;
                break;
            // Choice 1 at stage 2 skips stage 3 entirely. It lowers town opinion by 5 and sets
            // stage 4, the losing ending, after hoursPassingShort.
            case "(E:2)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = "You return to the confines of your saloon, and the booze, only to hear more shouting, gunfire, and wailing outside as that awful man terrorizes the town for his own aims. Will nobody stand up to this kind of terrible madness? What sort of world allows for this?";
                DeadfallSaloon.LeadershipChain.timeCountdown = GameData.hoursPassingShort;
                DeadfallSaloon.LeadershipChain.eventNumber = 4;
                EventConsequences.LowerTownOpinion(5);
                break;
            // Stage 3 success is the only successful finish. It gives fame +20 and town opinion
            // +10 before EndChain(true).
            case "(E:3)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You stand your ground, and even take steps toward this mongrel. Even his horse stirs on its feet. " + q + "Time to go Mister Mearst," + q + " you say, with a gravelly undertone in your voice. Long moments go by, playing out the deafening silence. All eyes are on the two of you. At last, Mearst lowers his rifle and turns to his men. " + q + "Let’s go boys. We ain’t gettin’ nowhere round here." + q + " He begins riding to the edge of town, when he turns and shouts, " + q + "Yer awful lucky you got a barkeep with the devil in 'em!" + q + " With that he rides off, never to be seen in these parts again.";
                EventConsequences.IncreaseFame(20);
                EventConsequences.IncreaseTownOpinion(10);
                DeadfallSaloon.LeadershipChain.EndChain(true);
                break;
            // Stage 3 failure adds an injury but still grants fame +10 and town opinion +5. It
            // does not end the chain here; it routes to stage 4 on the short timer.
            case "(E:3)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You stand your ground. " + q + "Time to go Mister Mearst," + q + " you say, with a gravelly undertone in your voice. Long moments go by, playing out the deafening silence. All eyes are on the two of you. At last, Mearst lifts his rifle higher, and says, " + q + "I appreciate your courage. But you don’t provoke nothin’ in me but annoyance." + q + " He fires, and you fall to the ground. You awaken hours later in the care of several of the townspeople.";
                EventConsequences.AddInjury();
                EventConsequences.IncreaseFame(10);
                EventConsequences.IncreaseTownOpinion(5);
                DeadfallSaloon.LeadershipChain.timeCountdown = GameData.hoursPassingShort;
                DeadfallSaloon.LeadershipChain.eventNumber = 4;
                break;
            // Choice 1 at stage 3 lowers town opinion by 5, the same as backing down at stage 2,
            // and also goes to stage 4.
            case "(E:3)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = "Mearst is happy to see you’ve gained some sense. " + q + "That’s right barkeep. Back up. Walk on now." + q + " And you do exactly that, leaving the cretin to carry on with his business. You return to the confines of your saloon, and the booze, only to hear more shouting, gunfire, and wailing outside as that awful man terrorizes the town for his own aims. Will nobody stand up to this kind of terrible madness? What sort of world allows for this?";
                EventConsequences.LowerTownOpinion(5);
                DeadfallSaloon.LeadershipChain.timeCountdown = GameData.hoursPassingShort;
                DeadfallSaloon.LeadershipChain.eventNumber = 4;
                break;
            // Stage 4 closes every route that did not succeed at stage 3. It raises stress by 3
            // and calls EndChain(false).
            case "(E:4)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = "It’s monsters like Mearst who give the elite a bad name. It’s times like this that requires great courage, and great leaders.";
                EventConsequences.IncreaseStress(3);
                DeadfallSaloon.LeadershipChain.EndChain(false);
                break;
        }

        // This is the shared roll report, appended last so that the outcome text written by the
        // switch does not overwrite it.
        if (eventAttribute != -1 && eventAttribute != -2 && eventAttribute != -3 && eventAttribute != -4 && eventAttribute != -5)
        {
            EventScreen.instance.DescriptionLabel.text = EventScreen.instance.DescriptionLabel.text + EventScreen.instance.reportRoll;
        }
    }
}
