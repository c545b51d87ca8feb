/*
 * Turns a clicked event choice into its outcome for four locations: a townhall and plaza, a train
 * station, a water tower and a winery. Each public method takes a key string of the form
 * "(E:event)(C:choice)(True|False)" and matches it against fixed cases. A matching case overwrites
 * the event screen's description label with outcome text, then calls static EventConsequences
 * helpers to change opinion, stress, cash, fame, injuries or business state. After the switch,
 * every method appends the screen's roll report when the shared eventAttribute field is not -1, so
 * the label has to be written first.
 */
using UnityEngine;
using TMPro;
using UnityEngine.UI;

public partial class EventAction : MonoBehaviour {

    /// <summary>
    /// Handles the townhall and jail event keys (5230 and 5231) and the plaza event key (5232),
    /// using the shared Character field for names and opinion changes. A key that matches no case
    /// leaves the label text as it was.
    /// </summary>
    public void DetermineTownhallEventResult(string _buttonString)
    {
        // Matching is exact, ordinal and case-sensitive, so "(E:5230)(C:0)(true)" or a key with
        // extra spaces reaches no case and applies no consequence.
        switch (_buttonString)
        {
            #region Townhall and Jail
            // The succeed and fail prefixes appear only on rolled outcomes; each True branch here
            // starts with succeed and each False branch with fail.
            case "(E:5230)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + " You get into it, riling them up more just for the fuck of it. All you do is piss " + c + Character.GetFullName() + ec + " off, but much to your amusement.";
                // Opinion and stress both move on success. Worked example: success costs 5 opinion
                // but removes 3 stress, while failure costs 10 opinion and adds 5 stress, so the
                // two outcomes differ by 5 opinion and 8 stress.
                EventConsequences.LowerOpinion(Character, 5);
                EventConsequences.LowerStress(3);
                break;
            case "(E:5230)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You get into it, riling them up more just for the fuck of it. All you do is piss " + c + Character.GetFullName() + ec + " off, so much that you're not even having fun.";
                EventConsequences.LowerOpinion(Character, 10);
                EventConsequences.IncreaseStress(5);
                break;
            case "(E:5230)(C:1)(True)":
                // The character's full name sits between c and ec in each string that shows it,
                // and this layout repeats across all four methods.
                EventScreen.instance.DescriptionLabel.text = succeed + c + Character.GetFullName() + ec + " takes you at your word, apologizing and changing the subject.";
                EventConsequences.IncreaseOpinion(Character, 5);
                break;
            case "(E:5230)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + c + Character.GetFullName() + ec + " seems disturbed by your disinterest in important matters.";
                EventConsequences.LowerOpinion(Character, 5);
                break;
            // Choices 1 and 2 give the same stakes: plus 5 opinion on success, minus 5 on failure,
            // with no stress change.
            case "(E:5230)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + c + Character.GetFullName() + ec + " seems to understand, and lets it go without any protest.";
                EventConsequences.IncreaseOpinion(Character, 5);
                break;
            case "(E:5230)(C:2)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + c + Character.GetFullName() + ec + " seems disturbed by your disinterest in important matters.";
                EventConsequences.LowerOpinion(Character, 5);
                break;
            case "(E:5230)(C:3)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + c + Character.GetFullName() + ec + " takes you at your word, apologizing and changing the subject.";
                EventConsequences.IncreaseOpinion(Character, 5);
                break;
            // This failure has the same effects as choice 0's failure: minus 10 opinion and plus 5
            // stress, the largest opinion loss in event 5230.
            case "(E:5230)(C:3)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "All you do is piss " + c + Character.GetFullName() + ec + " off, so much that you're not even having fun.";
                EventConsequences.LowerOpinion(Character, 10);
                EventConsequences.IncreaseStress(5);
                break;
            // Only a True key exists for choice 4, and it has no prefix and no consequence call,
            // so the label shows only the line of text (plus the roll report when eventAttribute
            // is not -1).
            case "(E:5230)(C:4)(True)":
                EventScreen.instance.DescriptionLabel.text = "You let them go on and on.";
                break;

            case "(E:5231)(C:0)(True)":
                // The quoted speech is built by wrapping the words between two copies of q.
                EventScreen.instance.DescriptionLabel.text = succeed + c + Character.GetFullName() + ec + " agrees with you. " + q + "Ain't that the goddamned truth!" + q;
                EventConsequences.IncreaseOpinion(Character, 5);
                break;
            case "(E:5231)(C:0)(False)":
                // Even on failure this choice raises opinion, by 2 instead of 5, so choice 0 never
                // lowers opinion of Character.
                EventScreen.instance.DescriptionLabel.text = fail + c + Character.GetFullName() + ec + " agrees with you, but says, " + q + "Maybe not too much of a lawman presence, yea?" + q;
                EventConsequences.IncreaseOpinion(Character, 2);
                break;
            case "(E:5231)(C:1)(True)":
                // Success here lowers opinion by 5 and lowers stress by 3. Failure keeps the same
                // opinion loss but adds 3 stress, so the roll decides only the stress direction.
                EventScreen.instance.DescriptionLabel.text = succeed + "Whatever you say, it has them blubbering like a babbling baboon. You find it deeply satisfying...";
                EventConsequences.LowerOpinion(Character, 5);
                EventConsequences.LowerStress(3);
                break;
            case "(E:5231)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "Whatever you say, it has them shrieking at you for being a babbling baboon. They are so pissed, you find it unsettling...";
                EventConsequences.LowerOpinion(Character, 5);
                EventConsequences.IncreaseStress(3);
                break;
            case "(E:5231)(C:2)(True)":
                // The True and False texts for choice 2 are the same; only the opinion change
                // differs, plus 5 against minus 5.
                EventScreen.instance.DescriptionLabel.text = succeed + "By the time you're done with them, they can hardly remember their own name, let alone legislation.";
                EventConsequences.IncreaseOpinion(Character, 5);
                break;
            case "(E:5231)(C:2)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "By the time you're done with them, they can hardly remember their own name, let alone legislation.";
                EventConsequences.LowerOpinion(Character, 5);
                break;
            case "(E:5231)(C:3)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "With your powers of seduction, you lure that poor sod into the back where you have them doing whatever you want them to do.";
                EventConsequences.IncreaseOpinion(Character, 5);
                break;
            case "(E:5231)(C:3)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "Your powers of seduction prove to be futile, as they turn you down and tell you how inappropriate you are.";
                EventConsequences.LowerOpinion(Character, 5);
                break;
            // Like 5230's last choice, this only sets text and has no False variant.
            case "(E:5231)(C:4)(True)":
                EventScreen.instance.DescriptionLabel.text = "Either way, who cares.";
                break;
            #endregion
            #region Plaza
            case "(E:5232)(C:0)(True)":
                // Success on either plaza choice gives the same three effects: plus 5 opinion of
                // Character, plus 5 town opinion and minus 5 stress.
                EventScreen.instance.DescriptionLabel.text = succeed + "You laugh in a way that has everyone around you laughing, including " + c + Character.GetFullName() + ec + "! What sick fucker would do such a thing?";
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.LowerStress(5);
                break;
            case "(E:5232)(C:0)(False)":
                // Failure lowers both character and town opinion by 5 and leaves stress as it is.
                EventScreen.instance.DescriptionLabel.text = fail + "You laugh in a way that has everyone around you perturbed, including " + c + Character.GetFullName() + ec + ". What the hell is wrong with you?";
                EventConsequences.LowerOpinion(Character, 5);
                EventConsequences.LowerTownOpinion(5);
                break;
            case "(E:5232)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You cringe in a way that has everyone around you laughing, including " + c + Character.GetFullName() + ec + "! What sick fucker would do such a thing?";
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.LowerStress(5);
                break;
            case "(E:5232)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You express disgust in a way that seems to be overdramatic. Everyone shakes their head in embarassment, including " + c + Character.GetFullName() + ec + ". Shit isn't that big of a deal! Just look at how much horseshit coats the roads every fuckin' day.";
                EventConsequences.LowerOpinion(Character, 5);
                EventConsequences.LowerTownOpinion(5);
                break;
            // The final plaza choice changes no stats and only uses the character's name in its
            // text.
            case "(E:5232)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = "You shrug your shoulders. Shit isn't that big of a deal! Just look at how much horseshit coats the roads every fuckin' day. " + c + Character.GetFullName() + ec + " doesn't know what to say.";
                break;
            #endregion
        }

        // Runs after the switch so that the += adds to the text a case just set. Run before it,
        // the case's = assignment would overwrite the report. When no case matched, the report is
        // added to whatever text the label already held.
        if(eventAttribute != -1)
        {
            EventScreen.instance.DescriptionLabel.text += EventScreen.instance.reportRoll;
        }

    }

    /// <summary>
    /// Handles train station event keys 5240 through 5242. It follows the same steps as the
    /// townhall method: set the label text, apply consequences, then append the roll report.
    /// </summary>
    public void DetermineTrainstationEventResult(string _buttonString)
    {
        switch (_buttonString)
        {
            // All three rolled choices of event 5240 pay 500 cash on success, but only this one
            // also adds 10 to character opinion, town opinion and fame. The other two lower
            // opinion by 5 even when they succeed.
            case "(E:5240)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "Not only do you get onto the train, but you gun those bandits down like it's goin' out of style. Turns out there was a massive bounty on them! Congratulations.";
                EventConsequences.GainCash(500);
                EventConsequences.IncreaseOpinion(Character, 10);
                EventConsequences.IncreaseTownOpinion(10);
                EventConsequences.IncreaseFame(10);
                break;
            case "(E:5240)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You get onto the train, but you don't manage to do shit. They fire back to gun you down like it's goin' out of style. " + c + Character.GetFullName() + ec + " is just pissed that they got away and the money is gone!";
                // Every failure in event 5240 applies one AddInjury call and minus 5 opinion,
                // whichever choice was made.
                EventConsequences.AddInjury();
                EventConsequences.LowerOpinion(Character, 5);
                break;
            case "(E:5240)(C:1)(True)":
                // Cash and an opinion loss happen together, so a success still costs 5 character
                // opinion.
                EventScreen.instance.DescriptionLabel.text = succeed + "Not only do you get onto the train undetected, but you find and empty the safe before the bandits even get there. Turns out there was a healthy amount of gold on that train. Congratulations! Granted, " + c + Character.GetFullName() + ec + " is just pissed that they got away and the money is gone!";
                EventConsequences.GainCash(500);
                EventConsequences.LowerOpinion(Character, 5);
                break;
            case "(E:5240)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You get onto the train, but by the time you find the safe, they are already there emptying it out. When they see you, they gun you down like it's goin' out of style. " + c + Character.GetFullName() + ec + " is just pissed that they got away and the money is gone!";
                EventConsequences.AddInjury();
                EventConsequences.LowerOpinion(Character, 5);
                break;
            case "(E:5240)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "Not only do you get onto the train undetected, but you find the bandits out of earshot of anyone else to work out a deal to help them. After you manage to ward off the passengers, crack the safe, and take off, you've made off with a nice haul of money. Congratulations! Granted, " + c + Character.GetFullName() + ec + " is just pissed that they got away and the money is gone!";
                EventConsequences.GainCash(500);
                EventConsequences.LowerOpinion(Character, 5);
                break;
            case "(E:5240)(C:2)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "Not only do you get onto the train undetected, but you find the bandits out of earshot of anyone else to work out a deal to help them. But after declining your offer, they gun you down like it's goin' out of style. " + c + Character.GetFullName() + ec + " is just pissed that they got away and the money is gone!";
                EventConsequences.AddInjury();
                EventConsequences.LowerOpinion(Character, 5);
                break;
            // The choice that does nothing has no prefix, no consequences and no False case.
            case "(E:5240)(C:3)(True)":
                EventScreen.instance.DescriptionLabel.text = "You do what you feel is right. Keep the hell away from that shit.";
                break;
            // Success adds 500 cash, plus 5 opinion and plus 10 to town opinion and fame. Failure
            // only lowers town opinion by 5 and leaves character opinion alone.
            case "(E:5241)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "With razor sharp wits and an inviting demeanor, you draw that outpouring into your saloon for business!";
                EventConsequences.GainCash(500);
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.IncreaseTownOpinion(10);
                EventConsequences.IncreaseFame(10);
                break;
            case "(E:5241)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You attempt to draw that outpouring into your saloon, but you come off a blundering idiot. A few stragglers find their way in, but your attempt seems to have turned many of them off.";
                EventConsequences.LowerTownOpinion(5);
                break;
            // Fame rises by 10 whatever the roll; failure only adds one AddInjury call on top.
            case "(E:5241)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "They don't know what to make of your dramatic display. Many of them run away from you like their lives depend on it.";
                EventConsequences.IncreaseFame(10);
                break;
            case "(E:5241)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "They don't know what to make of your dramatic display. Many of them run away from you like their lives depend on it. Never mind the injuries you now have.";
                EventConsequences.AddInjury();
                EventConsequences.IncreaseFame(10);
                break;
            // This unrolled choice still pays 500 cash, the same amount as the rolled success of
            // choice 0, but without its opinion or fame gains.
            case "(E:5241)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = "They flood the town, and also your saloon. Bliss!";
                EventConsequences.GainCash(500);
                break;
            // The two rolled choices of event 5242 are mirror images. Choice 0 moves town opinion
            // and fame by 10 each way, choice 1 by 5, and character opinion moves by 5 in both.
            case "(E:5242)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "Your nerves are steely as you ride out and scoop up that girl in your arms before the train goes barrelling by.";
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.IncreaseTownOpinion(10);
                EventConsequences.IncreaseFame(10);
                break;
            case "(E:5242)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You ride out to scoop that girl in your arms before the train goes barrelling by. But you lose your nerve as the train approaches, and feel everyone watching you. The train turns that poor girl into mashed bits streaking behind it for miles.";
                EventConsequences.LowerOpinion(Character, 5);
                EventConsequences.LowerTownOpinion(10);
                // DecreaseFame is the counterpart of IncreaseFame, so a failure here cancels a
                // success of the same size.
                EventConsequences.DecreaseFame(10);
                break;
            case "(E:5242)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You incite a cowboy with nerves of steel to ride out and scoop up that girl before that train goes barrelling by.";
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseFame(5);
                break;
            case "(E:5242)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You manage to incite no one, leaving the train to turn that poor girl into mashed bits streaking behind it for miles.";
                EventConsequences.LowerOpinion(Character, 5);
                EventConsequences.LowerTownOpinion(5);
                EventConsequences.DecreaseFame(5);
                break;
            // The passive choice applies no consequence even though its text describes the worst
            // outcome.
            case "(E:5242)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = "You'll never know for sure, leaving the train to turn that poor girl into mashed bits streaking behind it for miles.";
                break;
        }

        // Same post-switch roll report step as in the townhall method, and it is kept after the
        // switch for the same reason.
        if(eventAttribute != -1)
        {
            EventScreen.instance.DescriptionLabel.text += EventScreen.instance.reportRoll;
        }
    }

    /// <summary>
    /// Handles water tower event keys 5260 through 5262. Every case in event 5260 that is not a
    /// success puts the business out of commission for 10.
    /// </summary>
    public void DetermineWaterTowerEventResult(string _buttonString)
    {
        switch (_buttonString)
        {
            // The three rolled choices of event 5260 share the same stakes: plus 5 character and
            // town opinion on success; minus 3 of each and BusinessOutOfCommission(10) on failure.
            case "(E:5260)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You manage to carve out a bunch of makeshift corks big enough to plug the bullet holes. " + c + Character.GetFullName() + ec + " loves your fantastic resourcefulness!";
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.IncreaseTownOpinion(5);
                break;
            case "(E:5260)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You attempt to plug the bullet holes with loose rags accumulated in your saloon. But the water tower leaks anyway, draining the whole surplus.";
                EventConsequences.LowerOpinion(Character, 3);
                EventConsequences.LowerTownOpinion(3);
                // The argument 10 is passed as is; how long or how much it stands for is decided
                // inside EventConsequences.
                EventConsequences.BusinessOutOfCommission(10);
                break;
            case "(E:5260)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You do your part to intimidate those drunken fools away from their foibles. You have em runnin' like a pack of hounds.";
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.IncreaseTownOpinion(5);
                break;
            case "(E:5260)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You couldn't intimidate a lone skittish fox, never mind that brutish group of dunkards. The water tower leaks until the whole surplus is drained.";
                EventConsequences.LowerOpinion(Character, 3);
                EventConsequences.LowerTownOpinion(3);
                EventConsequences.BusinessOutOfCommission(10);
                break;
            case "(E:5260)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "They laugh at yea until you fire one of their hats clean off.";
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.IncreaseTownOpinion(5);
                break;
            case "(E:5260)(C:2)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "They laugh at yea even as you fire at one of their hats to emphasize the seriousness of the situation. All you did was pass a hole through the crown, the rider taking it as a badge of honor. You barely get away with your life. Furthermore, the water tower leaks until the whole surplus is drained.";
                EventConsequences.LowerOpinion(Character, 3);
                EventConsequences.LowerTownOpinion(3);
                EventConsequences.BusinessOutOfCommission(10);
                break;
            // Declining to act gives the same business penalty as a failed roll but no opinion
            // loss, so failing costs 3 more character and town opinion than doing nothing.
            case "(E:5260)(C:3)(True)":
                EventScreen.instance.DescriptionLabel.text = "As one might expect, the water tower leaks until the whole surplus is drained.";
                EventConsequences.BusinessOutOfCommission(10);
                break;
            // Success on either rolled choice of event 5261 adds 5 each to character opinion, town
            // opinion and fame. Failure lowers only the two opinions, by 3 each, and leaves fame
            // unchanged.
            case "(E:5261)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You climb up there to drag that little fucker by the scruff to safety, where you scold him for dangling like he's got a death wish.";
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseFame(5);
                break;
            case "(E:5261)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You climb up there to drag that little fucker to safety, but you can't handle the weight, and you drop him to fall all the way to the ground, breaking both legs, snapping like a pair of twigs.";
                EventConsequences.LowerOpinion(Character, 3);
                EventConsequences.LowerTownOpinion(3);
                break;
            case "(E:5261)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You coral several people to grab the corners of a blanket and stand below where the little fucker is about to fall. Eventually, the kid loses his grip, and you manage to catch him with a soft landing.";
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseFame(5);
                break;
            case "(E:5261)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You try to coral several people to help catch this little fucker in a blanket, but before you are able, said little fucker loses his grip and falls all the way to the ground, breaking both legs, snapping like a pair of twigs.";
                EventConsequences.LowerOpinion(Character, 3);
                EventConsequences.LowerTownOpinion(3);
                break;
            // No stat changes, even though the text matches the failure outcome.
            case "(E:5261)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = "Said little fucker loses his grip and falls all the way to the ground, breaking both legs, snapping like a pair of twigs.";
                break;
            // Event 5262 has the same plus 5 or minus 3 pattern as 5261, with fame raised only on
            // success.
            case "(E:5262)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "After working your magic, the water is perhaps more drinkable than before!";
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseFame(5);
                break;
            case "(E:5262)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "After working your magic, your magic is found to be shit, leaving the water less drinkable than when it had the fucking body floating in it.";
                EventConsequences.LowerOpinion(Character, 3);
                EventConsequences.LowerTownOpinion(3);
                break;
            case "(E:5262)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You treat those who are sickened by the corpse-polluted water. They seem to shape up, and recover quickly.";
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseFame(5);
                break;
            case "(E:5262)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You treat those who are sickened by the corpse-polluted water. But they worsen hurriedly, and wind up sicker than before.";
                EventConsequences.LowerOpinion(Character, 3);
                EventConsequences.LowerTownOpinion(3);
                break;
            // The passive choice of 5262 ends with text only.
            case "(E:5262)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = "Who lets that kind of thing happen on their watch?";
                break;
        }

        // Roll report step again; it reads eventAttribute from the instance, so it reflects
        // whatever value the field holds when this method runs.
        if(eventAttribute != -1)
        {
            EventScreen.instance.DescriptionLabel.text += EventScreen.instance.reportRoll;
        }
    }

    /// <summary>
    /// Handles winery event keys 5270 through 5272, grouped as winery, saloon and carriageway
    /// scenes. This is the only method here that moves cash both ways and changes town inventory.
    /// </summary>
    public void DetermineWineryEventResult(string _buttonString) {
        switch (_buttonString)
        {
            #region Winery
            // Success adds 5 to character and town opinion. Failure only lowers character opinion
            // by 5.
            case "(E:5270)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You are able to decipher which berries will be of most use. You have a delightful time finding and picking berries for wine. You are even seen skipping with your basket from bush to bush while giggling. The haul is fantastic! " + c + Character.GetFullName() + ec + " has more berries than they even know what to do with.";
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.IncreaseTownOpinion(5);
                break;
            case "(E:5270)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You are trying so hard to look for berries for " + c + Character.GetFullName() + ec + "'s wine that you suddenly realize you don't know what the hell you're doing. You come up with nothing.";
                EventConsequences.LowerOpinion(Character, 5);
                break;
            case "(E:5270)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + c + Character.GetFullName() + ec + " lets you stand in the tub, and you have so much fun squishing berries under your feet, and between your toes, that you get the whole batch completed!";
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.IncreaseTownOpinion(5);
                break;
            // This failure has no consequence call, so a failed tub attempt changes only the text.
            case "(E:5270)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + c + Character.GetFullName() + ec + " lets you stand in the tub, but the longer you squish the berries under your feet, and between your toes, the faster you tire out. You get a very small amount of the batch completed.";
                break;
            // The passive answer uses the character's name and a quoted line built with q, with no
            // effects.
            case "(E:5270)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = c + Character.GetFullName() + ec + " tells you, " + q + "Fair enough." + q;
                break;
            #endregion
            #region Saloon
            // Hosting moves character opinion, town opinion and fame by 5 each, up on success and
            // down on failure.
            case "(E:5271)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "Your playful hosting wins more of the crowd than the wine itself.";
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseFame(5);
                break;
            case "(E:5271)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "Your frivolous hosting does little more than make an ass of you in front of everybody attending.";
                EventConsequences.LowerOpinion(Character, 5);
                EventConsequences.LowerTownOpinion(5);
                EventConsequences.DecreaseFame(5);
                break;
            case "(E:5271)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You bet on one particular wine to be the favorite, which turns out to be unanimous.";
                // The cash amounts here are float literals, unlike the integer 500 passed to
                // GainCash elsewhere. Worked example: a winning bet gains 200 and 5 fame, and a
                // losing bet pays 20, so success is worth ten times the loss.
                EventConsequences.GainCash(200f);
                EventConsequences.IncreaseFame(5);
                break;
            case "(E:5271)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You bet on one particular wine to be the favorite, but your bet is so bad, you wonder why you got up that morning.";
                // Failure pays cash and changes no opinion or fame.
                EventConsequences.PayCash(20f);
                break;
            // Drinking is unrolled and only lowers stress by 3.
            case "(E:5271)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = "So much good wine! Glub glub glub.";
                EventConsequences.LowerStress(3);
                break;
            #endregion
            #region Carriageway
            // Choices 0 and 1 of event 5272 have the same text and effects for both outcomes, so
            // which of the two rolled choices was picked does not change the result.
            case "(E:5272)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "At close glance, it looks too fine to be blood. And when you stick a finger in it and taste, it is far too delicious. You follow it to the winery, where you find one of the barrels leaking all over the place. " + c + Character.GetFullName() + ec + " is so happy to have been told! They gift you with wine.";
                EventConsequences.IncreaseOpinion(Character, 5);
                // The town's wineForPurchase field is passed by ref, so DecreaseTownInventory can
                // change that field in place rather than a copy of it. The amount removed is 100,
                // labelled with GameText.wine.
                EventConsequences.DecreaseTownInventory(GameText.wine, ref DeadfallSaloon.GameTown.wineForPurchase, 100);
                break;
            case "(E:5272)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "As you step toward it, you are certain it has to be blood. Later in the day, you hear from " + c + Character.GetFullName() + ec + " that several barrels of wine have been lost due to a leak! They are forced to close until their stock builds back up.";
                EventConsequences.LowerOpinion(Character, 5);
                // A failed roll puts the winery out of commission for 35, more than three times
                // the water tower's 10.
                EventConsequences.BusinessOutOfCommission(35);
                break;
            // Same effects as choice 0's success: plus 5 opinion and a 100 decrease in
            // wineForPurchase.
            case "(E:5272)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "At close glance, it looks too fine to be blood. And when you stick a finger in it and taste, it is far too delicious. You follow it to the winery, where you find one of the barrels leaking all over the place. " + c + Character.GetFullName() + ec + " is so happy to have been told! They gift you with wine.";
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.DecreaseTownInventory(GameText.wine, ref DeadfallSaloon.GameTown.wineForPurchase, 100);
                break;
            // Same effects as choice 0's failure: minus 5 opinion and BusinessOutOfCommission(35).
            case "(E:5272)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "As you step toward it, you are certain it has to be blood. Later in the day, you hear from " + c + Character.GetFullName() + ec + " that several barrels of wine have been lost due to a leak! They are forced to close until their stock builds back up.";
                EventConsequences.LowerOpinion(Character, 5);
                EventConsequences.BusinessOutOfCommission(35);
                break;
            // The passive choice has no prefix but the same 35 business penalty as a failed roll,
            // without the opinion loss.
            case "(E:5272)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = "You quite enjoy yourself as you watch folks' walk by the blood stains, stepping over and around it, not knowing what it is or where it came from. Later in the day, you hear from " + c + Character.GetFullName() + ec + " that several barrels of wine have been lost due to a leak! They are forced to close until their stock builds back up.";
                EventConsequences.BusinessOutOfCommission(35);
                break;
            #endregion
        }

        // Final roll report step, shared with the other three methods; without it the roll result
        // would not show under the winery outcome.
        if (eventAttribute != -1)
        {
            EventScreen.instance.DescriptionLabel.text += EventScreen.instance.reportRoll;
        }
    }

}
