/*
 * Turns the button string chosen on a saloon service event screen into that event's outcome. A
 * switch matches the event id, choice index and roll flag encoded in the string. It writes the
 * matching story text into EventScreen.instance.DescriptionLabel and changes town opinion, fame or
 * cash through EventConsequences. Rolled outcomes put succeed or fail in front of the text, while
 * choices that have only a True case and no prefix need no roll. After the switch, the roll report
 * is added to the end of the label whenever eventAttribute is not -1, and no member read here is
 * changed by the method.
 */
using UnityEngine;

public partial class EventAction
{
    /// <summary>Determines what happened in the event after choice is made.</summary>
    /// <param name="_buttonString">Button that was created on last screen.</param>
    public void DetermineSaloonServiceEventResult(string _buttonString)
    {
        // Keys are matched as exact strings in the form (E:id)(C:choice)(True or False), so the
        // button string must match a key character for character, including case and brackets. A
        // string with no matching case changes neither the text nor any stat. Only the roll report
        // below may still be appended, to whatever text the label already held.
        switch (_buttonString)
        {
            // Dirty linens (Enforcer)
            case "(E:6080)(C:0)(True)":
                // Event 6080, choice 0 is rolled. True only sets the text, while False also lowers
                // town opinion by 2.
                EventScreen.instance.DescriptionLabel.text = succeed + "After breaking down who was present, you whittle it down to a traveler that you find saddling his horse up the road. When asked why, he simply says, " +
                                                             q + "I've had better service in a cemetery. You might think about hiring some more fuckin' help." + q;
                break;
            case "(E:6080)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You try and remember who was present at that time, but cannot deduce who it might have been. There is a voice in the back of your mind, however, that seems to be saying, " + q +
                                                             "If you hired some more help, this could have been avoided." + q;
                EventConsequences.LowerTownOpinion(2);
                break;
            // Choice 1 has only a True key and no succeed or fail prefix, so it is an outcome with
            // no roll. It sets the text and changes no stat.
            case "(E:6080)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = "As you scoop it up, it lets off the worst smell you've ever smelt. But at least you cleaned it up. You've been to some places that don't even bother. " +
                                                             "There is a voice in the back of your mind, however, that seems to be saying, " + q + "If you hired some more help, this could have been avoided." +
                                                             q;
                break;
            // Patron makes critcism (Fame)
            case "(E:6081)(C:0)(True)": // Drink fame
                // Event 6081 choices 0 to 2 share one rule: True raises fame by 2 and False lowers
                // it by 2. A roll therefore moves fame across a 4-point spread; starting from 10,
                // it ends at 12 on success or 8 on failure.
                EventScreen.instance.DescriptionLabel.text = succeed + "As she slams back the drink you mix up, she's quick to take her comment back. " + q + "I see that you're a barkeep of quality over quantity. Appreciate your work!" + q;
                EventConsequences.IncreaseFame(2);
                break;
            case "(E:6081)(C:0)(False)":
                // Each False text here mirrors its True text. Only the prefix, the quoted reply
                // and the sign of the fame change differ.
                EventScreen.instance.DescriptionLabel.text = fail + "As she slams back the drink you mix up, she's quick to stand by her comment. " + q + "Too bad your drinks are as shit as your service!" + q + " She throws the drink at ya behind the bar and storms out.";
                EventConsequences.DecreaseFame(2);
                break;
            case "(E:6081)(C:1)(True)": // Food fame
                EventScreen.instance.DescriptionLabel.text = succeed + "As she devours the food you put before her, she's quick to take her comment back. " + q + "I see that you're a barkeep of quality over quantity. Appreciate your work!" + q;
                EventConsequences.IncreaseFame(2);
                break;
            case "(E:6081)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "As she devours the food you put before her, she's quick to stand by her comment. " + q + "Too bad your food is as shit as your service!" + q + " She throws the food at ya behind the bar and storms out.";
                EventConsequences.DecreaseFame(2);
                break;
            // Choice 2 keeps the same plus or minus 2 fame rule as choices 0 and 1, and only the
            // spoken line differs between its two results.
            case "(E:6081)(C:2)(True)": // Servant fame
                EventScreen.instance.DescriptionLabel.text = succeed + "She seems taken aback, but then you can see she's into you. You go into the back and do the deed. Afterward, as she's pulling her clothes back on, she says, " + q +
                                                             "You're the best way this side of Dodge City. Way to go." + q;
                EventConsequences.IncreaseFame(2);
                break;
            case "(E:6081)(C:2)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "She seems taken aback, but then you can see she's into you. You go into the back and do the deed. Afterward, as she's pulling her clothes back on, she says, " + q +
                                                             "I've had far better in Dodge City. Not sure why I went any further than there." + q;
                EventConsequences.DecreaseFame(2);
                break;
            // Choice 3 has only a True key yet puts succeed in front of its text. It lowers fame
            // by 2, the same amount as the failed rolls of choices 0 to 2.
            case "(E:6081)(C:3)(True)": // Prostitute fame
                EventScreen.instance.DescriptionLabel.text = succeed + "She asks, " + q + "Stick what and where exactly?" + q + " She storms out.";
                EventConsequences.DecreaseFame(2);
                break;
            // Grumble taken (Fame and Money)
            case "(E:6082)(C:0)(True)":
                // Event 6082 choice 0 pays cash on either roll, 10 on True and 5 on False, so the
                // roll decides only the amount.
                EventScreen.instance.DescriptionLabel.text = succeed + "They agree to stay for a modest fee of $10.00.";
                EventConsequences.GainCash(10);
                break;
            // The False payout of 5 is half of the True payout of 10.
            case "(E:6082)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "They agree to stay for a very modest fee of $5.00.";
                EventConsequences.GainCash(5);
                break;
            // Choices 1 to 3 follow the same plus or minus 2 fame rule as event 6081.
            case "(E:6082)(C:1)(True)": // Drink fame
                EventScreen.instance.DescriptionLabel.text = succeed + "They sip on their hot tea, lifting their spirits, before they bid you well. " + q + "Perhaps we were quick to judge. Mayhap you get more help, it'd be a better time attending your saloon." +
                                                             q;
                EventConsequences.IncreaseFame(2);
                break;
            case "(E:6082)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "They sip on their hot tea, but find it too sour. " + q + "Mayhap you get more help, it'd be a better time attending your saloon." + q;
                EventConsequences.DecreaseFame(2);
                break;
            case "(E:6082)(C:2)(True)": // Food fame
                EventScreen.instance.DescriptionLabel.text = succeed + "They eat your warm meal, lifting their spirits, before they bid you well. " + q + "Perhaps we were quick to judge. Mayhap you get more help, it'd be a better time attending your saloon." +
                                                             q;
                EventConsequences.IncreaseFame(2);
                break;
            case "(E:6082)(C:2)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "They eat your warm meal, but find it too salty. " + q + "Mayhap you get more help, it'd be a better time attending your saloon." + q;
                EventConsequences.DecreaseFame(2);
                break;
            // The converse choice differs from the drink and food choices only in its text, and
            // its stat effect is identical.
            case "(E:6082)(C:3)(True)": // Converse fame
                EventScreen.instance.DescriptionLabel.text = succeed + "At least they find you friendly as they walk out the door. " + q + "Perhaps we were quick to judge. Mayhap you get more help, it'd be a better time attending your saloon." +
                                                             q;
                EventConsequences.IncreaseFame(2);
                break;
            case "(E:6082)(C:3)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "They find you insincere as they walk out the door. " + q + "Mayhap you get more help, it'd be a better time attending your saloon." + q;
                EventConsequences.DecreaseFame(2);
                break;
            // Choice 4 is the unrolled exit. It sets the text only and leaves fame unchanged.
            case "(E:6082)(C:4)(True)": // Kick out fame
                EventScreen.instance.DescriptionLabel.text = "They are terse and offended as they step out. " + q + "Mayhap you get more help, it'd be a better time attending your saloon." + q;
                break;
            // Negative local review (Token + fame)
            case "(E:6085)(C:0)(True)":
                // Event 6085 moves two stats together. Both rolled choices change town opinion and
                // fame by 3 in the same direction, up on True and down on False. A success and a
                // failure therefore end 6 apart on each stat; from 10, that is 13 against 7.
                EventScreen.instance.DescriptionLabel.text = succeed + "You take full responsibility and explain that it was an odd day and that it will not, under any circumstances, happen again. They appear to be moved by your response, and apologize themselves.";
                EventConsequences.IncreaseTownOpinion(3);
                EventConsequences.IncreaseFame(3);
                break;
            case "(E:6085)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You take full responsibility and explain that it was an odd day and that it will not, under any circumstances, happen again. They appear unmoved by your response, and tell you they will never attend your saloon again.";
                EventConsequences.LowerTownOpinion(3);
                EventConsequences.DecreaseFame(3);
                break;
            // Choice 1 has exactly the same stat effects as choice 0, so the choice here changes
            // the wording and not the result.
            case "(E:6085)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You berate what staff you have in front of the traveler and the whole saloon, demanding to know how they could do this to you? The traveler appears to be moved by your response, and apologizes.";
                EventConsequences.IncreaseTownOpinion(3);
                EventConsequences.IncreaseFame(3);
                break;
            case "(E:6085)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You berate what staff you have in front of the traveler and the whole saloon, demanding to know how they could do this to you? The traveler appears unmoved by your response, and tells you they will never attend your saloon again.";
                EventConsequences.LowerTownOpinion(3);
                EventConsequences.DecreaseFame(3);
                break;
            // Parrot serve (Fame, town opinion, and money)
            case "(E:6086)(C:0)(True)":
                // Event 6086 choice 0 on True is the only case in this method that changes three
                // stats at once: plus 3 town opinion, plus 3 fame and 50 cash.
                EventScreen.instance.DescriptionLabel.text = succeed + "You cook up a plate of seeds and what you imagine a parrot might find appetizing. When you serve it, the parrot is quick to snap it up in its beak, squawking, " + q +
                                                             "Absolutely fuckin' terrific! Fuckin' terrific!" + q + " The rugged man tips you nicely.";
                EventConsequences.IncreaseTownOpinion(3);
                EventConsequences.IncreaseFame(3);
                EventConsequences.GainCash(50);
                break;
            // The failed roll sets the text only and lowers none of the three stats.
            case "(E:6086)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You cook up a plate of seeds and what you imagine a parrot might find appetizing. When you serve it, the parrot is quick to snap it up in its beak, squawking, " + q +
                                                             "Absolutely fuckin' terrible! Fuckin' terrible!" + q + " The rugged man shakes his head in disdain.";
                break;
            case "(E:6086)(C:1)(True)":
                // Choice 1 is unrolled and leaves every stat unchanged.
                EventScreen.instance.DescriptionLabel.text = "The parrot squawks, " + q + "Same to you, yea scurvy barnacle!" + q + " The rugged man shakes his head in disdain.";
                break;
            // Sell gold (Money and in one case rob blind)
            case "(E:6087)(C:0)(True)":
                // Event 6087 deals only in cash. Choice 0 pays 300 on True and 50 on False, and
                // choice 2 pays 500 or 50. Choice 1 pays 300 on True and nothing on False, which
                // makes a failed appraisal the only rolled outcome of this event that earns
                // nothing.
                EventScreen.instance.DescriptionLabel.text = succeed + "You and your staff work valiantly to keep up their food and drink to perfection! They spend like madmen, paying you in gold enough to cash out a small fortune.";
                EventConsequences.GainCash(300);
                break;
            case "(E:6087)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You and your staff work valiantly to keep up their food and drink. But they prove to be completely unreasonable, and clearly underpay by a long shot.";
                EventConsequences.GainCash(50);
                break;
            case "(E:6087)(C:1)(True)":
                // A successful appraisal pays the same 300 as a successful choice 0.
                EventScreen.instance.DescriptionLabel.text = succeed + "Recognizing your knowledge of finance, they share a look at the gold. You can tell they're worth even more than they thought! You and your staff work valiantly to keep up their food and drink to perfection! They spend like madmen, paying you in gold enough to cash out a small fortune.";
                EventConsequences.GainCash(300);
                break;
            case "(E:6087)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "Recognizing your knowledge of finance, they share a look at the gold. From what you can see, the gold is worth far less than they claimed. They seem put off by your bad news, and leave without purchase.";
                break;
            case "(E:6087)(C:2)(True)":
                // At 500, this is the largest single cash gain anywhere in this method.
                EventScreen.instance.DescriptionLabel.text = succeed + "You and your staff work valiantly to keep up their food and drink to perfection! While that's happening, you manage to steal the nuggets while they're preoccupied with their libation. Oh my, what a haul these fellas had...";
                EventConsequences.GainCash(500);
                break;
            case "(E:6087)(C:2)(False)":
                // The failed theft still pays 50, the same as a failed choice 0.
                EventScreen.instance.DescriptionLabel.text = fail + "You and your staff work valiantly to keep up their food and drink to perfection! While that's happening, you attempt to steal the nuggets while they're preoccupied with their libation. But they always seem to be looking back to their bag, as if wary of someone having access to it. By the end of the night, they prove to be completely unreasonable, and clearly underpay by a long shot.";
                EventConsequences.GainCash(50);
                break;
            case "(E:6087)(C:3)(True)":
                // Unrolled choice 3 sets the text only and gives no cash.
                EventScreen.instance.DescriptionLabel.text = "They seem put off by your discrimination, and leave without purchase.";
                break;
            // Man spitting (Token)
            case "(E:6090)(C:0)(True)":
                // Event 6090 choices 0 and 1 change only town opinion, plus 3 on True and minus 3
                // on False.
                EventScreen.instance.DescriptionLabel.text = succeed + "After taking your lashing of words, he looks up to yea, about to spit. But instead, swallows the bile with a sickening muffled grinding sound. The other customers seem to appreciate your diligence.";
                EventConsequences.IncreaseTownOpinion(3);
                break;
            case "(E:6090)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "After taking your lashing of words, he looks up to yea, and spits a sickening gob to the floor. The other customers are beyond disgusted.";
                EventConsequences.LowerTownOpinion(3);
                break;
            // Choice 1 has the same effects as choice 0, and only the story text differs.
            case "(E:6090)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You place the cuspidor, whereupon the man turns and pits again the other direction. You move the cuspidor to that side. He spits the other direction again. You finally place it directly in front of him, when he says to you, " +
                                                             q + "You know, if you keep movin' that thing, I'm liable to spit on it." +
                                                             q + " The other customers seem to appreciate your diligence.";
                EventConsequences.IncreaseTownOpinion(3);
                break;
            case "(E:6090)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You place the cuspidor, whereupon the man turns and pits again the other direction. You move the cuspidor to that side. He spits the other direction again. You finally place it directly in front of him, when he says to you, " +
                                                             q + "You know, if you keep movin' that thing, I'm liable to spit on it." +
                                                             q + " The other customers are beyond disgusted.";
                EventConsequences.LowerTownOpinion(3);
                break;
            case "(E:6090)(C:2)(True)":
                // Choice 2 has no roll prefix but still lowers town opinion by 3, so skipping the
                // roll costs the same as failing one.
                EventScreen.instance.DescriptionLabel.text = "The man goes on spitting, and the customers go on sitting. And bellyaching. And moaning. And annoying the piss out of you.";
                EventConsequences.LowerTownOpinion(3);
                break;
            // Orphans Christmas (Town opinion)
            case "(E:6091)(C:0)(True)":
                // Event 6091 never lowers a stat. Success raises town opinion by 5, failure by 3,
                // and the unrolled choice 2 by 3, so the worst result is still a 3-point gain.
                EventScreen.instance.DescriptionLabel.text = succeed + "Your staff members and townspeople are very moved by your kind words. After all, you are all in this together, are you not?";
                EventConsequences.IncreaseTownOpinion(5);
                break;
            case "(E:6091)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "Your staff members and townspeople are appreciative of your words. After all, you are all in this together, are you not?";
                EventConsequences.IncreaseTownOpinion(3);
                break;
            case "(E:6091)(C:1)(True)":
                // Choice 1 gives exactly the same results as choice 0, 5 on True or 3 on False.
                EventScreen.instance.DescriptionLabel.text = succeed + "Your staff members and townspeople are very moved by your kind words. After all, you are all in this together, are you not?";
                EventConsequences.IncreaseTownOpinion(5);
                break;
            case "(E:6091)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "Your staff members and townspeople are appreciative of your words. After all, you are all in this together, are you not?";
                EventConsequences.IncreaseTownOpinion(3);
                break;
            case "(E:6091)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = "Everyone there lets out a collective groan. But the celebration carries on anyways, spreading love and goodwill. After all, you are all in this together, are you not?";
                EventConsequences.IncreaseTownOpinion(3);
                break;
            // Youngsters new strangers in town (Fame)
            case "(E:6092)(C:0)(True)":
                // Event 6092 choices 0 to 3 each raise town opinion and fame by 5 on True. Their
                // False cases set the text only, so a failure costs nothing and just misses a
                // 5-point gain on both stats.
                EventScreen.instance.DescriptionLabel.text = succeed + "After listening to your argument, they seem to reconsider. Then they even consider that they may settle somewhere close by. " + q + "Always good to live close to a grand barkeep!" + q;
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseFame(5);
                break;
            case "(E:6092)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "After listening to your argument, they seem even more intent to go back east. " + q + "Doesn't' seem to be much holdin' us back." + q;
                break;
            case "(E:6092)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "After listening to your argument, they seem to reconsider. Then they even consider that they may settle somewhere close by. " + q + "Always good to live close to a grand barkeep!" + q;
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseFame(5);
                break;
            case "(E:6092)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "After listening to your argument, they seem even more intent to go back east. " + q + "Doesn't' seem to be much holdin' us back." + q;
                break;
            case "(E:6092)(C:2)(True)":
                // The prayer choice keeps the same plus 5 rule on both stats as choices 0 and 1.
                EventScreen.instance.DescriptionLabel.text = succeed + "After joining you in a heartfelt prayer, they seem to reconsider. Then they even consider that they may settle somewhere close by. " + q + "Always good to live close to a grand barkeep!" + q;
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseFame(5);
                break;
            case "(E:6092)(C:2)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "After joining you in prayer, they seem even more intent to go back east. " + q + "Doesn't' seem to be much holdin' us back." + q;
                break;
            case "(E:6092)(C:3)(True)":
                // Choice 3 has the same effects as the other rolled choices of this event.
                EventScreen.instance.DescriptionLabel.text = succeed + " After several hours of absolute drunken fervor, they seem to reconsider. Then they even consider that they may settle somewhere close by. " + q + "Always good to live close to a grand barkeep!" + q;
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseFame(5);
                break;
            case "(E:6092)(C:3)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "After several hours of absolute drunken fervor, they seem even more intent to go back east. " + q + "Doesn't' seem to be much holdin' us back." + q;
                break;
            case "(E:6092)(C:4)(True)":
                // Choice 4 is unrolled and changes no stat.
                EventScreen.instance.DescriptionLabel.text = "They thank you for your patronage.";
                break;
        }

        // This runs after the switch so that += adds to the text the case just assigned. Placed
        // before the switch, each case's plain assignment would overwrite the report. When
        // eventAttribute is -1 nothing is added and the label shows only the outcome text. The
        // check does not look at the button string, so the report is also added for unrolled
        // choices and unmatched strings whenever eventAttribute is not -1.
        if (eventAttribute != -1) EventScreen.instance.DescriptionLabel.text += EventScreen.instance.reportRoll;
    }
}
