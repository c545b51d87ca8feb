/*
 * Turns the outcome of a player action into the story text on the shared event screen, then
 * applies that outcome to the game. Each action method takes a success flag, writes rich text into
 * EventScreen.instance.DescriptionLabel, adds the screen's reportRoll text, and passes the flag to
 * the matching Character, road or saloon call. DetermineSaloonDrinkEventResult instead takes a
 * button string that encodes event id, choice and outcome. It picks a fixed story and calls
 * EventConsequences for fame, town opinion, stress or cash. All of these methods read the
 * Character, eventAttribute, succeed, fail and q members of this EventAction.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using Random = UnityEngine.Random;

public partial class EventAction
{
    /// <summary>
    /// Shows the sue outcome and then applies it through Character.Sue. The label is fully replaced
    /// here, not appended to, so any earlier text on the event screen is discarded.
    /// </summary>
    void DetermineSueResult(bool _success)
    {


        // Both branches use the same colour markup: a tan name label followed by a blue signed
        // number. Only the GameData constant changes between them. If decreaseSueSucceed were 10,
        // the line would read "<name> Opinion (-10)".
        if(_success)
        {
            // The minus sign is part of the string, so the displayed value is shown as a loss
            // whatever GameData holds. This line only displays the number; the opinion change
            // itself happens inside Character.Sue.
            EventScreen.instance.DescriptionLabel.text = "Your attempt to sue has succeeded. \n<color=#D0C294>"+ Character.GetFullName()+" Opinion </color>(<color=#79b0cf>-"+(GameData.decreaseSueSucceed).ToString()+"</color>)";
        }
        else
        {
            // A failed suit shows the generic medium penalty constant, the same one used by the
            // failed blackmail, threaten and blame branches.
            EventScreen.instance.DescriptionLabel.text = "Your attempt to sue has failed. \n<color=#D0C294>"+ Character.GetFullName()+" Opinion </color>(<color=#79b0cf>-"+(GameData.decreaseActionMedium).ToString()+"</color>)";
        }


        // The roll report is appended after the outcome text, so it always appears below the
        // opinion line.
        EventScreen.instance.DescriptionLabel.text += EventScreen.instance.reportRoll;

        // The text is built before this call, so the name and values shown are read before
        // Character.Sue applies the result.
        Character.Sue(_success);
    }

    //EVENT ACTIONS


    void DetermineBlackMailResult(bool _success)
    {


        // Same layout as the sue result, but the success case shows decreaseBlackmailSucceed.
        if(_success)
        {
            EventScreen.instance.DescriptionLabel.text = "Your attempt to blackmail has succeeded. \n<color=#D0C294>"+ Character.GetFullName()+" Opinion </color>(<color=#79b0cf>-"+(GameData.decreaseBlackmailSucceed).ToString()+"</color>)";
        }
        else
        {
            EventScreen.instance.DescriptionLabel.text = "Your attempt to blackmail has failed. \n<color=#D0C294>"+ Character.GetFullName()+" Opinion </color>(<color=#79b0cf>-"+(GameData.decreaseActionMedium).ToString()+"</color>)";
        }


        EventScreen.instance.DescriptionLabel.text += EventScreen.instance.reportRoll;


        // Unlike the other social actions, blackmail also passes this event's eventAttribute to
        // the character, so the outcome can depend on which event raised it.
        Character.Blackmail(_success, eventAttribute);
    }

    /// <summary>
    /// Threaten result: same pattern of text, then roll report, then Character.Threaten with the
    /// same flag.
    /// </summary>
    void DetermineThreatenResult(bool _success)
    {


        if(_success)
        {
            EventScreen.instance.DescriptionLabel.text = "Your attempt to threaten has succeeded. \n<color=#D0C294>"+ Character.GetFullName()+" Opinion </color>(<color=#79b0cf>-"+(GameData.decreaseThreatSucceed).ToString()+"</color>)";
        }
        else
        {
            EventScreen.instance.DescriptionLabel.text = "Your attempt to threaten has failed. \n<color=#D0C294>"+ Character.GetFullName()+" Opinion </color>(<color=#79b0cf>-"+(GameData.decreaseActionMedium).ToString()+"</color>)";
        }


        EventScreen.instance.DescriptionLabel.text += EventScreen.instance.reportRoll;


        Character.Threaten(_success);
    }

    void DetermineBlameResult(bool _success)
    {


        if(_success)
        {
            // This success line has a space inside the closing tag and before the bracket, unlike
            // the other branches. The text is shown as written.
            EventScreen.instance.DescriptionLabel.text = "Your attempt to spread blame has succeeded. \n<color=#D0C294>"+ Character.GetFullName()+" Opinion </color > (<color=#79b0cf>-"+(GameData.decreaseBlameSucceed).ToString()+"</color>)";
        }
        else
        {
            EventScreen.instance.DescriptionLabel.text = "Your attempt to spread blame has failed. \n<color=#D0C294>"+ Character.GetFullName()+" Opinion </color>(<color=#79b0cf>-"+(GameData.decreaseActionMedium).ToString()+"</color>)";
        }

        // The roll report follows the outcome text, as in the other social actions.
        EventScreen.instance.DescriptionLabel.text += EventScreen.instance.reportRoll;


        Character.Blame(_success);
    }

    /// <summary>
    /// Rob result. The failure branch shows decreaseAttemptedRobberyFamily rather than the medium
    /// penalty used by the other failed actions.
    /// </summary>
    void DetermineRobResult(bool _success)
    {


        if (_success)
        {
            EventScreen.instance.DescriptionLabel.text = "Your attempt to rob has succeeded. \n<color=#D0C294>"+ Character.GetFullName()+" Opinion </color>(<color=#79b0cf>-"+(GameData.decreaseRobSucceed).ToString()+"</color>)";
        }
        else
        {
            EventScreen.instance.DescriptionLabel.text = "Your attempt to rob has failed. \n<color=#D0C294>"+ Character.GetFullName()+" Opinion </color>(<color=#79b0cf>-"+(GameData.decreaseAttemptedRobberyFamily).ToString()+"</color>)";
        }

        EventScreen.instance.DescriptionLabel.text += EventScreen.instance.reportRoll;


        // Character.Rob receives the same flag that chose the displayed text, so the label and the
        // applied outcome always agree on success or failure.
        Character.Rob(_success);
    }

    /// <summary>
    /// _success here only means the challenge was accepted. Who wins is then decided by comparing
    /// firepower, not by the roll.
    /// </summary>
    void DetermineDuelResult(bool _success)
    {
        if(_success)
        {
            // characterWins starts true and leads to the branch where the player fires first and
            // the character is killed. It only flips to false when the character's firepower is
            // strictly greater than the player owner's. A tie, for example 3 against 3, keeps it
            // true.
            bool characterWins = true;

            // Example: character firepower 5 against player firepower 3 sets characterWins to
            // false. That shows the text where the player is wounded, and Character.Duel then
            // receives false.
            if(Character.GetFirepower() > DeadfallSaloon.PlayerOwner.GetFirepower())
            {
                characterWins = false;
            }

            if(characterWins)
            {
                // Winning text for the player: the character is shown as killed, and no opinion
                // number is displayed.
                EventScreen.instance.DescriptionLabel.text = Character.GetFullName()+" agrees to the duel. Marching out onto the street, you wait a long moment before both reaching for your pistols. You fire first - shooting "+Character.GetFullName()+" right between the lookers. "+Character.pronounOne+" falls to the ground in a heap. \n<color=#D0C294>"+Character.GetFullName()+" </color> (<color=#79b0cf>Killed</color>)";

            }
            else
            {
                // The losing text lists two effects: a medium opinion loss for the character and a
                // wounded state for DeadfallSaloon.PlayerOwner.
                EventScreen.instance.DescriptionLabel.text = Character.GetFullName()+" agrees to the duel. Marching out onto the street, you wait a long moment before both reaching for your pistols - but "+Character.GetFullName()+" proves faster, shooting you square in the shoulder. You fall to the ground, beaten. \n<color=#D0C294>"+ Character.GetFullName()+" Opinion </color>(<color=#79b0cf>-"+(GameData.decreaseActionMedium).ToString()+"</color>)\n"+DeadfallSaloon.PlayerOwner.GetFullName()+" (<color=#79b0cf>Wounded</color>)";
            }

            // The roll report is only added when the duel actually takes place.
            EventScreen.instance.DescriptionLabel.text += EventScreen.instance.reportRoll;

            // Character.Duel receives the firepower result rather than _success, so the roll only
            // decides whether a fight happens.
            Character.Duel(characterWins);        
        }
        else
        {
            // A refused duel only sets the text. There is no roll report and no Character.Duel
            // call, so no game state changes on this path.
            EventScreen.instance.DescriptionLabel.text = Character.GetFullName()+" laughs off your challenge of a duel, walking away and leaving you standing like an ass on the street.";
        }
    }

    /// <summary>
    /// Murder result. Success marks the character as killed in the text; failure shows a fixed -100
    /// opinion instead of a GameData constant.
    /// </summary>
    void DetermineMurderResult(bool _success)
    {
        if(_success)
        {
            EventScreen.instance.DescriptionLabel.text = "Your attempt to murder has succeeded. \n<color=#D0C294>"+Character.GetFullName()+" </color>(<color=#79b0cf>Killed</color>)";

        }
        else
        {
            EventScreen.instance.DescriptionLabel.text = "Your attempt to murder has failed. \n<color=#D0C294>"+Character.GetFullName()+" Opinion </color>(<color=#79b0cf>-100</color>)";
        }

        EventScreen.instance.DescriptionLabel.text += EventScreen.instance.reportRoll;

        // The label is built before Character.Murder runs, so GetFullName is read while the
        // character's state is still unchanged.
        Character.Murder(_success);
    }

    /// <summary>
    /// Divorce result. Both branches describe the divorce as going through and differ only in tone
    /// and in which GameData constant is shown.
    /// </summary>
    void DetermineDivorceResult(bool _success)
    {
         if(_success)
        {
            // Here the number is shown with a plus sign, unlike the other social actions, and uses
            // decreaseDivorceSmall.
            EventScreen.instance.DescriptionLabel.text = "Your attempt to divorce has succeeded. \nThe process was amicable. \n<color=#D0C294>"+ Character.GetFullName()+" Opinion </color>(<color=#79b0cf>+"+ (GameData.decreaseDivorceSmall).ToString()+"</color>)";
        }
        else
        {
            // The messy outcome shows decreaseDivorceLarge with the same plus-sign formatting.
            EventScreen.instance.DescriptionLabel.text = "Your attempt to divorce has succeeded. \nBut The process was messy. \n<color=#D0C294>"+Character.GetFullName()+" Opinion </color>(<color=#79b0cf>+"+ (GameData.decreaseDivorceLarge).ToString()+"</color>)";
        }


        EventScreen.instance.DescriptionLabel.text += EventScreen.instance.reportRoll;


        // Character.Divorce receives the flag, so the amicable or messy choice shown above is the
        // same one applied to the character.
        Character.Divorce(_success);
    }

    /// <summary>
    /// Road repair result. The roll report is built into each branch's text instead of being
    /// appended afterwards.
    /// </summary>
    void DetermineRoadRepairResult(bool _success)
    {
        if(_success)
        {
            EventScreen.instance.DescriptionLabel.text = "<color=#D0C294>Your attempt to repair the road has succeeded.</color> [<color=#79b0cf>Success</color>]"+EventScreen.instance.reportRoll;
        }
        else
        {
            EventScreen.instance.DescriptionLabel.text = "<color=#D0C294>Your attempt to repair the road failed.</color> [<color=#79b0cf>Fail</color>]"+EventScreen.instance.reportRoll;
        }

        // A success repairs the road through DeadfallSaloon.GameRoad. A failure only re-populates
        // the road view in the town window, so the display reflects the current road state.
        if(_success)
        {
            DeadfallSaloon.GameRoad.RepairRoad();
        }
        else
        {
            ScreenControllerGame.instance.TownWindow.PopulateRoad();
        }
        
        // The repair cost is charged whenever eventAttribute is -1, whether or not the repair
        // succeeded. Any other eventAttribute value skips the charge.
        if (this.eventAttribute == -1)
        {
            DeadfallSaloon.PlayerSaloon.DecreaseCashOther(GameData.roadRepairCost);
        }
    }


    /// <summary>
    /// Road clearing follows the same flow as road repair. The difference is that success also
    /// shows a town opinion gain of GameData.increaseRoad.
    /// </summary>
    void DetermineRoadClearResult(bool _success)
    {
        if(_success)
        {
            EventScreen.instance.DescriptionLabel.text = "<color=#D0C294>Your attempt to clear the road has succeeded.</color> [<color=#79b0cf>Success</color>]"+EventScreen.instance.reportRoll;

            // The town opinion line names DeadfallSaloon.GameTown and only appears on success.
            // This line adds text only; the opinion change itself is not applied here.
            EventScreen.instance.DescriptionLabel.text += "\n\n<color=#D0C294>"+DeadfallSaloon.GameTown.townName+" Opinion</color> (<color=#79b0cf>+"+GameData.increaseRoad.ToString()+"</color>)";
        }
        else
        {
            EventScreen.instance.DescriptionLabel.text = "<color=#D0C294>Your attempt to clear the road has failed.</color> [<color=#79b0cf>Fail</color>]"+EventScreen.instance.reportRoll;
        }

        if(_success)
        {
            // On success the road is cleared; on failure the town window's road display is
            // rebuilt.
            DeadfallSaloon.GameRoad.ClearRoad();
        }
        else
        {
            ScreenControllerGame.instance.TownWindow.PopulateRoad();
        }

        
        // Clearing is charged GameData.roadRepairCost under the same eventAttribute == -1 rule as
        // repair, regardless of success.
        if (this.eventAttribute == -1)
        {
            DeadfallSaloon.PlayerSaloon.DecreaseCashOther(GameData.roadRepairCost);
        }

    }

    //MAJOR SALOON DRINK EVENTS

    public void DetermineSaloonDrinkEventResult(string _buttonString)
    {


        // _buttonString has the form "(E:id)(C:choice)(True|False)", where id is the event, choice
        // is the zero-based button and the flag is the roll outcome. A string with no matching
        // case leaves the label unchanged.
        switch (_buttonString)
        {

            // Cases with a roll prefix their text with succeed or fail. q is placed on both sides
            // of each spoken line.
            case "(E:6000)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You drip a tonic into his eyes, and slowly, he seems to regain his sight. He blinks feverishly. " + q + "Well dammit. The Lord had taken away, and the Lord giveth!" + q;
                EventConsequences.IncreaseFame(2);
                break;
            case "(E:6000)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You drip a tonic into his eyes, but nothing seems to work. " + q + "Well dammit. The Lord giveth, and the Lord shall taketh away. Always knew my drinkin' would catch up to me. Might as well pour me another." + q;
                EventConsequences.DecreaseFame(2);
                break;
            case "(E:6000)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You pour another drink and slide it into his hands. He sips it as if it's an elixir, spilling all down the front of his shirt. Slowly, he seems to regain his sight. He blinks feverishly. " + q + "Well dammit. The Lord had taken away, and the Lord giveth!" + q;
                EventConsequences.IncreaseFame(2);
                break;
            case "(E:6000)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You pour another drink and slide it into his hands. He sips it as if it's an elixir, spilling all down the front of his shirt. But nothing seems to happen. " + q + "Well dammit. The Lord giveth, and the Lord shall taketh away. Always knew my drinkin' would catch up to me. Might as well pour me another." + q;
                EventConsequences.DecreaseFame(2);
                break;
            // The last choice of an event only has a True case, and its text has no succeed or
            // fail prefix.
            case "(E:6000)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = "He pouts, slamming his fist on the bar. " + q + "Well dammit. The Lord giveth, and the Lord shall taketh away. Always knew my drinkin' would catch up to me." + q + " He stumbles out, knocking chairs over as he leaves.";
                EventConsequences.DecreaseFame(2);
                break;


            // Event 6001 gives fame, town opinion and lower stress on most paths, including the
            // failed dance, so that choice cannot lose reputation.
            case "(E:6001)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You join him, and quickly the whole bar begins clapping and stomping along. People shout and clap, one exclaiming, " + q + "Least you know how to show people a good time!" + q;
                EventConsequences.IncreaseFame(2);
                EventConsequences.IncreaseTownOpinion(2);
                EventConsequences.LowerStress(GameData.stressDecreaseSmall);
                break;
            case "(E:6001)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You join him, but flub the moves so badly that the whole bar laughs at you. But it becomes part of the charm as quickly everyone begins clapping and stomping along. People shout and clap, one exclaiming, " + q + "Least you know how to show people a good time!" + q;
                EventConsequences.IncreaseFame(2);
                EventConsequences.IncreaseTownOpinion(2);
                EventConsequences.LowerStress(GameData.stressDecreaseSmall);
                break;
            case "(E:6001)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You point and shout, " + q + "You stop that right now, lest ye be judged!" + q + " He seems to realize that indeed, his dancing is shameful in the eyes of the Lord. He hops down, apologizing. Several customers praise your piety.";
                EventConsequences.IncreaseTownOpinion(2);
                EventConsequences.LowerStress(GameData.stressDecreaseSmall);
                break;
            // Example: "(E:6001)(C:1)(False)" shows the fail text, adds 2 fame and 2 town opinion,
            // and raises stress by stressIncreaseMedium. It is the only branch in this switch that
            // raises stress.
            case "(E:6001)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You point and shout, " + q + "You stop that right now, lest ye be judged!" + q + " But the whole bar laughs at you, taking your piety for a joke. The drunk keeps on, and quickly the whole bar begins clapping and stomping along. People shout and clap, one exclaiming, " + q + "Least you know how to show people a good time!" + q;
                EventConsequences.IncreaseFame(2);
                EventConsequences.IncreaseTownOpinion(2);
                EventConsequences.IncreaseStress(GameData.stressIncreaseMedium);
                break;
            case "(E:6001)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = "You continue serving drinks while the drunk keeps dancing up there. Quickly the whole bar begins clapping and stomping along. People shout and clap, one exclaiming, " + q + "Least you know how to show people a good time!" + q;
                EventConsequences.IncreaseFame(2);
                EventConsequences.IncreaseTownOpinion(2);
                EventConsequences.LowerStress(GameData.stressDecreaseSmall);
                break;
            

            case "(E:6002)(C:0)(True)":
               EventScreen.instance.DescriptionLabel.text = succeed + "You sing your little heart out! Your voice rises above all the rest. " + q + "First comes the cowboy, he is pointed for the west; Of all the pioneers I claim the cowboys are the best." + q;
                EventConsequences.IncreaseFame(2);
                EventConsequences.IncreaseTownOpinion(2);
                EventConsequences.LowerStress(GameData.stressDecreaseSmall);
                break;
            // A failed song still raises town opinion and lowers stress but gives no fame, unlike
            // the successful song.
            case "(E:6002)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You sing your little heart out! Your voice is so off tune, people can't help but notice. But they sing along anyways. " + q + "First comes the cowboy, he is pointed for the west; Of all the pioneers I claim the cowboys are the best." + q;
                EventConsequences.IncreaseTownOpinion(2);
                EventConsequences.LowerStress(GameData.stressDecreaseSmall);
                break; 
            case "(E:6002)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You shout, “No songs be sung in here lest they be for the Lord!” At that, everyone stops, then after looking amongst each other, begin singing, " + q + "He leadeth me, O blessed thought! O words with Heavenly comfort fraught!" + q + " That's better.";
                EventConsequences.IncreaseFame(2);
                EventConsequences.IncreaseTownOpinion(2);
                EventConsequences.LowerStress(GameData.stressDecreaseSmall);
                break; 
             // A failed scolding only lowers stress; fame and town opinion stay unchanged.
             case "(E:6002)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You shout, " + q + "No songs be sung in here lest they be for the Lord!" + q + " At that, everyone stops, then after looking amongst each other, go on with drinking in silence. That's better.";      
                EventConsequences.LowerStress(GameData.stressDecreaseSmall);         
                break; 
            case "(E:6002)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = "They carry on. " + q + "First comes the cowboy, he is pointed for the west; Of all the pioneers I claim the cowboys are the best." + q;
                EventConsequences.IncreaseTownOpinion(2);
                break;

            // Event 6005's failed drink has no consequence call, so only the text changes.
            case "(E:6005)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You mix a drink and hand it over. He takes one sip, and his ears turn so red you're concerned they might fall off. " + q + "Well, I take back what I said, barkeep. That is one seriously great liquid refreshment." + q;
                EventConsequences.IncreaseFame(2);
                break;
            case "(E:6005)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You mix a drink and hand it over. He takes one sip, and swallows it like it's a mouthful of water. " + q + "See, even when you give it your damndest, yer just the spittin' image of mediocre, aren't ya?" + q;
                break;
            case "(E:6005)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = "He shakes his head at you and says, " + q + "Yer just the spittin' image of mediocre, aren't ya?" + q;
                break;

            // Event 6006 mirrors 6005: fame on success and nothing else on either of its other
            // cases.
            case "(E:6006)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "He asks for something to remind him of Boston, where his family resides. You get to work, mixing a concoction, and when you hand it to him, his eyes glaze over. " + q + "Might be literally drinking my words here, barkeep. I take whatever I said back." + q;
                EventConsequences.IncreaseFame(2);
                break;
            case "(E:6006)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "He asks for something to remind him of Boston, where his family resides. You get to work, mixing a concoction, but when you hand it to him, he sets the drink down. " + q + "See, I stand by my words. Might serve you well to import some more variety." + q;
                break;
            case "(E:6006)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = "He says, " + q + "That may be so. But if you aspire to be an underachiever, you're doin' a fine job of it." + q;
                break;
            case "(E:6007)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You use your mixology prowess to make the woman a drink of middling intensity. When you hand it over, she sucks it back, and slams her palm on the bar top. " + q + "Hell yes, barkeep! You do this woman good!" + q;
                EventConsequences.IncreaseTownOpinion(2);
                EventConsequences.IncreaseFame(2);
                break;
            // A failed drink for event 6007 lowers town opinion by 2, while success raises both
            // town opinion and fame by 2.
            case "(E:6007)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You use your mixology prowess to make the woman a drink of middling intensity. When you hand it over, she sucks it back, and winds up dropping the glass on the bar top, shattering across the surface. " + q + "I don't even know if that's strong, or mild. But it's far from satisfactory." + q;
                EventConsequences.LowerTownOpinion(2);
                break;
            case "(E:6007)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = "She tilts her head, and says, " + q + "Oh. How unimaginative." + q;
                break;
            // Event 6010 gives fame 5 on either successful choice. Its failures and its refusal
            // choice each lower town opinion by 2.
            case "(E:6010)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You pour some liquid, and hand it over. Ain't a few moments and he careens over on his side, hitting the floor so hard some folks could have mistaken his death.";
                EventConsequences.IncreaseFame(5);
                break;
            case "(E:6010)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You pour some liquid, and hand it over. But he downs that one too and asks for another, a smile growing on his face. " + q + "I know what you tried to do there. Nice try though!" + q;
                EventConsequences.LowerTownOpinion(2);
                break;
            case "(E:6010)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You snatch his finger and squeeze so hard you feel it break within your hand like a strip of kindling. He shrieks so loud, everyone is interrupted to watch him dance across the room in pain, and bolt out the front door.";
                EventConsequences.IncreaseFame(5);
                break;
            case "(E:6010)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You snatch his finger and squeeze, but he yanks himself away. He shouts, “Nice try yea yellow belly gutter rat!” He goes off on a tirade of shouting at yea on his way out the door. " + q + "This flour-flusher runs nothin' but a slumguzzlin' shithouse!" + q + " Lots of people witness the episode.";
                EventConsequences.LowerTownOpinion(2);
                break;
            case "(E:6010)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = "He doesn't take too kindly to being denied, and goes off on a tirade of shouting at yea on his way out the door. " + q + "This flour-flusher runs nothin' but a slumguzzlin' shithouse!" + q + " Lots of people witness the episode, and you hear hushed remarks about how you're the barkeep who denies the very thing they're here to give; liquor.";
                EventConsequences.LowerTownOpinion(2);
                break;
            // Event 6011 is the only event here that pays cash: 150 plus 5 fame on success, and 25
            // with no other effect on failure.
            case "(E:6011)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You mix the most fanciful cocktail you know of; a mixture that you've heard once satiated the palettes of kings. One sip and you can see she is ecstatic. The studious attendant leaves a shiny clip with a wad of bills. " + q + "A fine tip for a fine barkeep." + q;
                EventConsequences.GainCash(150f);
                EventConsequences.IncreaseFame(5);
                break;
            case "(E:6011)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You mix the most fanciful cocktail you know of; a mixture that you've heard once satiated the palettes of kings. But, one sip and you can see she is livid. The studious attendant comes to you and says, " + q + "We are most onerously disappointed in your spirits. Perhaps you should brush up on your mixology, or bring in a professional to aide you." + q;
                EventConsequences.GainCash(25f);
                break;
            case "(E:6011)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = "At that, he turns to shake his head to the woman, who then glares at you like an insect that has inconvenienced her day, and stomps out the front door, entourage behind her.";
                break;
            // Event 6012's two rolled choices both give 5 town opinion and 5 fame on success.
            // Failure lowers town opinion by 5 for the drink, and changes nothing for the clothing
            // choice.
            case "(E:6012)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You mix a drink sure to calm his guts. Within the hour, he is talking and jouncing around the saloon merrily, still with his big red and brown vomit stain adorning the front of his shirt.";
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseFame(5);
                break;
            case "(E:6012)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You mix a drink you are sure will calm his guts. But within the hour, he claims he's feeling even sicklier than before, and then starts puking violently everywhere. All over the floor, other customers shoes, tables, chairs, even you.";
                EventConsequences.LowerTownOpinion(5);
                break;
                case "(E:6012)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You have a collection of abandoned clothing from travelers of all walks. You find one about his size and when he puts it on, he exclaims, " + q + "Will yea look at that! Fits better than my own!" + q;
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseFame(5);
                break;
            case "(E:6012)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You have a collection of abandoned clothing from travelers of all walks. You find one as close to his size as you can, but at how awkward it is to pull on, he prefers his own, still with his big red and brown vomit stain adorning the front.";
                break;

        }








        // The roll report is added only when eventAttribute is not -1. It is added after the
        // switch, so it also follows text left unchanged by an unmatched button string.
        if (this.eventAttribute != -1)
        {
            EventScreen.instance.DescriptionLabel.text += EventScreen.instance.reportRoll;
        }
    }

}
