/*
 * Resolves the outcome of newspaper and post office events once the player's choice and its roll
 * are known. Each method takes a key string of the form (E:event)(C:choice)(True|False) and
 * matches it exactly against a switch. The matching case writes the outcome text to
 * EventScreen.instance.DescriptionLabel, and most cases also call EventConsequences to change the
 * opinion of Character, the town's opinion or fame. Both methods read members of the partial class
 * that are declared elsewhere: Character, eventAttribute and the string pieces succeed, fail, c,
 * ec and q. After the switch, each method appends EventScreen.instance.reportRoll unless
 * eventAttribute is -1, so the label must be set by the switch before that step.
 */
using UnityEngine;

public partial class EventAction
{
    /// <summary>
    /// Handles events 5160, 5161 and 5162. The match is an exact, case-sensitive string comparison,
    /// so the key must carry a capitalized True or False and no extra spaces. A key with no case,
    /// such as a False key for the last choice of an event, leaves the label's earlier text in
    /// place and changes no stats, though the roll report is still appended. No failure case in
    /// this method calls EventConsequences, so a failed roll here changes only the text.
    /// </summary>
    public void DetermineNewspaperEventResult(string _buttonString)
    {
        // *** Events*** //

        switch (_buttonString)
        {
            // Worked example: the key (E:5160)(C:0)(True) lands here. It calls IncreaseOpinion
            // with Character and 3, IncreaseTownOpinion with 3 and IncreaseFame with 3. The label
            // starts with succeed, then the full name placed between c and ec, then the outcome
            // sentence.
            case "(E:5160)(C:0)(True)":
                // The label is assigned with = rather than appended to, so any text shown before
                // this call is replaced whenever a key matches.
                EventScreen.instance.DescriptionLabel.text = succeed + c + Character.GetFullName() + ec + " is impressed by the content that you share. It is to the point and authentic. The readership around town also takes to your candid approach to column writing, several letting you know they enjoyed the read, and that it feels like they know you a bit more.";
                EventConsequences.IncreaseOpinion(Character, 3);
                EventConsequences.IncreaseTownOpinion(3);
                EventConsequences.IncreaseFame(3);

                break;

            // The failed roll for the same choice only replaces the label text; opinion, town
            // opinion and fame are not touched.
            case "(E:5160)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + c + Character.GetFullName() + ec + " appreciates that you wrote what you could, but that it's just not to the point, authentic, or at all coherent in any way. They refuse to publish it.";
                
                break;

            // Choices 1 through 5 of event 5160 repeat choice 0 exactly: the same success text
            // with three gains of 3, and the same failure text with no stat change. A change to
            // one of these outcomes has to be made in all six choices to keep them alike.
            case "(E:5160)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + c + Character.GetFullName() + ec + " is impressed by the content that you share. It is to the point and authentic. The readership around town also takes to your candid approach to column writing, several letting you know they enjoyed the read, and that it feels like they know you a bit more.";
                EventConsequences.IncreaseOpinion(Character, 3);
                EventConsequences.IncreaseTownOpinion(3);
                EventConsequences.IncreaseFame(3);

                break;

            case "(E:5160)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + c + Character.GetFullName() + ec + " appreciates that you wrote what you could, but that it's just not to the point, authentic, or at all coherent in any way. They refuse to publish it.";

                break;

            case "(E:5160)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + c + Character.GetFullName() + ec + " is impressed by the content that you share. It is to the point and authentic. The readership around town also takes to your candid approach to column writing, several letting you know they enjoyed the read, and that it feels like they know you a bit more.";
                EventConsequences.IncreaseOpinion(Character, 3);
                EventConsequences.IncreaseTownOpinion(3);
                EventConsequences.IncreaseFame(3);

                break;

            case "(E:5160)(C:2)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + c + Character.GetFullName() + ec + " appreciates that you wrote what you could, but that it's just not to the point, authentic, or at all coherent in any way. They refuse to publish it.";
                break;

            case "(E:5160)(C:3)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + c + Character.GetFullName() + ec + " is impressed by the content that you share. It is to the point and authentic. The readership around town also takes to your candid approach to column writing, several letting you know they enjoyed the read, and that it feels like they know you a bit more.";
                EventConsequences.IncreaseOpinion(Character, 3);
                EventConsequences.IncreaseTownOpinion(3);
                EventConsequences.IncreaseFame(3);

                break;

            case "(E:5160)(C:3)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + c + Character.GetFullName() + ec + " appreciates that you wrote what you could, but that it's just not to the point, authentic, or at all coherent in any way. They refuse to publish it.";

                break;

            case "(E:5160)(C:4)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + c + Character.GetFullName() + ec + " is impressed by the content that you share. It is to the point and authentic. The readership around town also takes to your candid approach to column writing, several letting you know they enjoyed the read, and that it feels like they know you a bit more.";
                EventConsequences.IncreaseOpinion(Character, 3);
                EventConsequences.IncreaseTownOpinion(3);
                EventConsequences.IncreaseFame(3);

                break;

            case "(E:5160)(C:4)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + c + Character.GetFullName() + ec + " appreciates that you wrote what you could, but that it's just not to the point, authentic, or at all coherent in any way. They refuse to publish it.";

                break;

            case "(E:5160)(C:5)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + c + Character.GetFullName() + ec + " is impressed by the content that you share. It is to the point and authentic. The readership around town also takes to your candid approach to column writing, several letting you know they enjoyed the read, and that it feels like they know you a bit more.";
                EventConsequences.IncreaseOpinion(Character, 3);
                EventConsequences.IncreaseTownOpinion(3);
                EventConsequences.IncreaseFame(3);

                break;

            case "(E:5160)(C:5)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + c + Character.GetFullName() + ec + " appreciates that you wrote what you could, but that it's just not to the point, authentic, or at all coherent in any way. They refuse to publish it.";

                break;

            // The last choice of 5160 has only a True key, no succeed prefix and no name. It sets
            // a fixed line and calls no consequence, so choosing it never shifts a stat; only the
            // roll report may follow it.
            case "(E:5160)(C:6)(True)":
                EventScreen.instance.DescriptionLabel.text = "For whatever reason, writing in a paper just isn't your thing.";
                break;

            // For choices 0 through 4, event 5161 gives the same three gains of 3 as event 5160,
            // with its own success text.
            case "(E:5161)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + c + Character.GetFullName() + ec + " loves the content you wrote, being both engaging and informative. The readership about town also expresses their enjoyment of your writing.";
                EventConsequences.IncreaseOpinion(Character, 3);
                EventConsequences.IncreaseTownOpinion(3);
                EventConsequences.IncreaseFame(3);

                break;

            // As in 5160, each failure of 5161 only sets the refusal text.
            case "(E:5161)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + c + Character.GetFullName() + ec + " lets you know that they will not be publishing your column. In fact, they won't let anyone see what you wrote for any reason whatsoever.";
                break;

            case "(E:5161)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + c + Character.GetFullName() + ec + " loves the content you wrote, being both engaging and informative. The readership about town also expresses their enjoyment of your writing.";
                EventConsequences.IncreaseOpinion(Character, 3);
                EventConsequences.IncreaseTownOpinion(3);
                EventConsequences.IncreaseFame(3);
                break;

            case "(E:5161)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + c + Character.GetFullName() + ec + " lets you know that they will not be publishing your column. In fact, they won't let anyone see what you wrote for any reason whatsoever.";
                break;

            case "(E:5161)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + c + Character.GetFullName() + ec + " loves the content you wrote, being both engaging and informative. The readership about town also expresses their enjoyment of your writing.";
                EventConsequences.IncreaseOpinion(Character, 3);
                EventConsequences.IncreaseTownOpinion(3);
                EventConsequences.IncreaseFame(3);
                break;

            case "(E:5161)(C:2)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + c + Character.GetFullName() + ec + " lets you know that they will not be publishing your column. In fact, they won't let anyone see what you wrote for any reason whatsoever.";
                break;

            case "(E:5161)(C:3)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + c + Character.GetFullName() + ec + " loves the content you wrote, being both engaging and informative. The readership about town also expresses their enjoyment of your writing.";
                EventConsequences.IncreaseOpinion(Character, 3);
                EventConsequences.IncreaseTownOpinion(3);
                EventConsequences.IncreaseFame(3);
                break;

            case "(E:5161)(C:3)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + c + Character.GetFullName() + ec + " lets you know that they will not be publishing your column. In fact, they won't let anyone see what you wrote for any reason whatsoever.";
                break;

            case "(E:5161)(C:4)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + c + Character.GetFullName() + ec + " loves the content you wrote, being both engaging and informative. The readership about town also expresses their enjoyment of your writing.";
                EventConsequences.IncreaseOpinion(Character, 3);
                EventConsequences.IncreaseTownOpinion(3);
                EventConsequences.IncreaseFame(3);
                break;

            case "(E:5161)(C:4)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + c + Character.GetFullName() + ec + " lets you know that they will not be publishing your column. In fact, they won't let anyone see what you wrote for any reason whatsoever.";
                break;

            // Choice 5 closes event 5161 the same way choice 6 closes 5160: a fixed line, a True
            // key only and no stat change.
            case "(E:5161)(C:5)(True)":
                EventScreen.instance.DescriptionLabel.text = "Do you even know how to read? Let alone write...";

                break;

            // For choices 0 through 3, event 5162 pays more than the other two newspaper events.
            // IncreaseOpinion and IncreaseFame each get 5, while IncreaseTownOpinion still gets 3.
            case "(E:5162)(C:0)(True)":
                // Here succeed is followed by a narration sentence, so the name between c and ec
                // appears mid-text rather than right after the prefix.
                EventScreen.instance.DescriptionLabel.text = succeed + "Your poetic voice resonates with truth, bringing many to sing your praises, reciting your words amongst each other with praise and joy. " + c + Character.GetFullName() + ec + " is so happy that they have found a true poet among the people! And right here in this very town.";
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.IncreaseTownOpinion(3);
                EventConsequences.IncreaseFame(5);
                break;

            case "(E:5162)(C:0)(False)":
                // q is placed on both sides of the quoted speech. As everywhere in this method,
                // the failure changes no stats.
                EventScreen.instance.DescriptionLabel.text = fail + "You hand in what you came up and hand it in to " + c + Character.GetFullName() + ec + " for reading. You don't hear back. The next time you see them, they seem tentative to speak to you, and even avoid your eyes. But, unable to avoid you forever, eventually you approach them. They smile and thank you for submitting your poem. " + q + "It was a delight." + q + " And that's all you ever hear of it.";
                break;

            case "(E:5162)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "Your poetic voice resonates with truth, bringing many to sing your praises, reciting your words amongst each other with praise and joy. " + c + Character.GetFullName() + ec + " is so happy that they have found a true poet among the people! And right here in this very town.";
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.IncreaseTownOpinion(3);
                EventConsequences.IncreaseFame(5);
                break;

            case "(E:5162)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You hand in what you came up and hand it in to " + c + Character.GetFullName() + ec + " for reading. You don't hear back. The next time you see them, they seem tentative to speak to you, and even avoid your eyes. But, unable to avoid you forever, eventually you approach them. They smile and thank you for submitting your poem. " + q + "It was a delight." + q + " And that's all you ever hear of it.";

                break;

            case "(E:5162)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "Your poetic voice resonates with truth, bringing many to sing your praises, reciting your words amongst each other with praise and joy. " + c + Character.GetFullName() + ec + " is so happy that they have found a true poet among the people! And right here in this very town.";
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.IncreaseTownOpinion(3);
                EventConsequences.IncreaseFame(5);
                break;
            case "(E:5162)(C:2)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You hand in what you came up and hand it in to " + c + Character.GetFullName() + ec + " for reading. You don't hear back. The next time you see them, they seem tentative to speak to you, and even avoid your eyes. But, unable to avoid you forever, eventually you approach them. They smile and thank you for submitting your poem. " + q + "It was a delight." + q + " And that's all you ever hear of it.";

                break;

            case "(E:5162)(C:3)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "Your poetic voice resonates with truth, bringing many to sing your praises, reciting your words amongst each other with praise and joy. " + c + Character.GetFullName() + ec + " is so happy that they have found a true poet among the people! And right here in this very town.";
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.IncreaseTownOpinion(3);
                EventConsequences.IncreaseFame(5);
                break;

            case "(E:5162)(C:3)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You hand in what you came up and hand it in to " + c + Character.GetFullName() + ec + " for reading. You don't hear back. The next time you see them, they seem tentative to speak to you, and even avoid your eyes. But, unable to avoid you forever, eventually you approach them. They smile and thank you for submitting your poem. " + q + "It was a delight." + q + " And that's all you ever hear of it.";

                break;

            // Choice 4 of event 5162 has only a True key and sets a fixed line with no consequence
            // call.
            case "(E:5162)(C:4)(True)":
                EventScreen.instance.DescriptionLabel.text = "Might as well sit and watch paint dry.";
                break;
        }

        // Add EventScreen.instance.reportRoll to the end of whatever result comes through. //

        if (eventAttribute != -1)
        {
            // Because this step runs after the switch and uses +=, the report is added to whatever
            // text a case just set. If no case matched, it is added to the label's earlier text.
            // When eventAttribute is -1, the label keeps the case text alone.
            EventScreen.instance.DescriptionLabel.text += EventScreen.instance.reportRoll;
        }

    }

    /// <summary>
    /// Handles events 5190, 5191 and 5192 with the same exact-match rule and trailing roll report
    /// as the newspaper method. Unlike that method, every failure case here passes an amount to
    /// EventConsequences.LowerOpinion for Character, so a failed roll changes a stat as well as the
    /// text.
    /// </summary>
    public void DeterminePostOfficeEventResult(string _buttonString)
    {
        // *** Events*** //

        switch (_buttonString)
        {
            // Choices 0 and 3 of event 5190 give the largest amounts in this file: IncreaseFame
            // with 10, IncreaseOpinion with 5 and IncreaseTownOpinion with 5.
            case "(E:5190)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + c + Character.GetFullName() + ec + " warms up to the idea, with your saloon being a staple of the town and all.";
                EventConsequences.IncreaseFame(10);
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.IncreaseTownOpinion(5);

                break;

            // Every failure of event 5190 passes 5 to LowerOpinion. For choice 0 the opinion
            // amount is therefore 5 either way; only the method called differs, IncreaseOpinion on
            // success and LowerOpinion on failure.
            case "(E:5190)(C:0)(False)":
                // On failure only the opinion of Character is affected; there is no fame or town
                // opinion call.
                EventScreen.instance.DescriptionLabel.text = fail + c + Character.GetFullName() + ec + " doesn't warm up to the idea, seeming to find you lobbying too hard for self promotion.";
                EventConsequences.LowerOpinion(Character, 5);
                break;

            // Choices 1 and 2 reward only the opinion of Character, by 5, with no fame or town
            // opinion call.
            case "(E:5190)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + c + Character.GetFullName() + ec + " loves it! Billiards are their middle name.";
                EventConsequences.IncreaseOpinion(Character, 5);

                break;

            case "(E:5190)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + c + Character.GetFullName() + ec + " hates it. They hate gambling to.";
                EventConsequences.LowerOpinion(Character, 5);
                break;

            case "(E:5190)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + c + Character.GetFullName() + ec + " loves it! Praise be!";
                EventConsequences.IncreaseOpinion(Character, 5);
                break;

            case "(E:5190)(C:2)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + c + Character.GetFullName() + ec + " hates it. Too uninspired.";
                EventConsequences.LowerOpinion(Character, 5);
                break;

            case "(E:5190)(C:3)(True)":
                // This success and the failure below it use the same amounts as choice 0; only the
                // text differs.
                EventScreen.instance.DescriptionLabel.text = succeed + c + Character.GetFullName() + ec + " looks you up and down, and smiles. What a memorable way to generate interest in the town! And who better than to feature the town's fetching barkeep.";
                EventConsequences.IncreaseFame(10);
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.IncreaseTownOpinion(5);
                break;

            case "(E:5190)(C:3)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + c + Character.GetFullName() + ec + " looks you up and down, but doesn't seem enamored. They don't warm up to the idea, seeming to find you lobbying too hard for self promotion.";
                EventConsequences.LowerOpinion(Character, 5);
                break;

            // The last choice of 5190 has only a True key, no prefix and no consequence call.
            case "(E:5190)(C:4)(True)":
                EventScreen.instance.DescriptionLabel.text = "You just aren't a team player, are you?";
                break;

            // For choices 0 and 1 of event 5191, success calls IncreaseFame with 3,
            // IncreaseOpinion with 5 and IncreaseTownOpinion with 3, and failure passes 3 to
            // LowerOpinion.
            case "(E:5191)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You find " + c + Character.GetFullName() + ec + " within an hour. They are in a tree, having been chased up there by a pack of wolves. They are relieved at your appearance, and commend you for leading the search.";
                EventConsequences.IncreaseFame(3);
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.IncreaseTownOpinion(3);

                break;

            case "(E:5191)(C:0)(False)":
                // GetFullName is called twice here because the name appears twice in the text,
                // each time placed between c and ec.
                EventScreen.instance.DescriptionLabel.text = fail + "Search as you may, you find no sign of " + c + Character.GetFullName() + ec + ". When at last " + c + Character.GetFullName() + ec + " does find their way back, they are pissed beyond belief. " + q + "Does nobody in this godforsaken town give a damn about me?! I was chased into a tree by a pack of wolves!" + q;
                EventConsequences.LowerOpinion(Character, 3);
                break;

            case "(E:5191)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You find " + c + Character.GetFullName() + ec + " within an hour. They are in a tree, having been chased up there by a pack of wolves. They are relieved at your appearance, and commend you for leading the search.";
                EventConsequences.IncreaseFame(3);
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.IncreaseTownOpinion(3);

                break;

            case "(E:5191)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "Search as you may, you find no sign of " + c + Character.GetFullName() + ec + ". When at last " + c + Character.GetFullName() + ec + " does find their way back, they are pissed beyond belief. " + q + "Does nobody in this godforsaken town give a damn about me?! I was chased into a tree by a pack of wolves!" + q;
                EventConsequences.LowerOpinion(Character, 3);

                break;
            // Choice 2 rewards opinion only, by 5, and its failure passes the usual 3 to
            // LowerOpinion. After succeed, this text opens with narration rather than the name.
            case "(E:5191)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You send a well intentioned prayer for their safe passage home. When at last " + c + Character.GetFullName() + ec + " does find their way back, they share that they were chased into a tree by a pack of wolves. But suddenly, as if a fell voice in the air spooked them off, they ran off as quickly as they had come. " + q + "It was as if the Lord was lookin' out for me out there." + q;
                EventConsequences.IncreaseOpinion(Character, 5);
                break;

            case "(E:5191)(C:2)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You send a well intentioned prayer for their safe passage home. But when at last " + c + Character.GetFullName() + ec + " does find their way back, they are pissed beyond belief. " + q + "Does nobody in this godforsaken town give a damn about me?! I was chased into a tree by a pack of wolves!" + q;
                EventConsequences.LowerOpinion(Character, 3);

                break;

            // This is the True key of the last choice and carries neither prefix, yet it still
            // passes 3 to LowerOpinion, so picking it costs opinion. Among the last choices of the
            // six events in this file, it is the only one that calls a consequence.
            case "(E:5191)(C:3)(True)":
                EventScreen.instance.DescriptionLabel.text = "When at last " + c + Character.GetFullName() + ec + " does find their way back, they are pissed beyond belief. " + q + "Does nobody in this godforsaken town give a damn about me?! I was chased into a tree by a pack of wolves!" + q;
                EventConsequences.LowerOpinion(Character, 3);

                break;
            // Event 5192 has a different reward for each choice. Choice 0 gives fame 3, opinion 5
            // and town opinion 3; choice 1 gives opinion 5 only; choice 2 gives opinion 5 and town
            // opinion 3. Each of its failures passes 3 to LowerOpinion.
            case "(E:5192)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "With a stellar performance, you manage to mimic animal cries of a vicious predator. Those bobcats are out of there so fast, you'd think the Devil himself had run them off.";
                EventConsequences.IncreaseFame(3);
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.IncreaseTownOpinion(3);
                break;
            case "(E:5192)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You try to mimic animal cries of a predator, but the bobcats are rather riled up by the noise, and wind up running you off. " + c + Character.GetFullName() + ec + " is mad at ya for bein' such a damn fool!";
                EventConsequences.LowerOpinion(Character, 3);
                break;
            case "(E:5192)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You go over there and shoot those critters one by one. It's a cryin' shame they decided to make a home in the wrong town. " + c + Character.GetFullName() + ec + " is just happy to be rid of the scoundrels.";
                EventConsequences.IncreaseOpinion(Character, 5);
                break;
            case "(E:5192)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You go over there and start shootin' at those critters. But the bobcats are rather riled up by the noise, and wind up running you off. " + c + Character.GetFullName() + ec + " is mad at ya for bein' such a damn fool!";
                EventConsequences.LowerOpinion(Character, 3);
                break;
            case "(E:5192)(C:2)(True)":
                // q is placed on both sides of the short quoted reply, which ends the success
                // text.
                EventScreen.instance.DescriptionLabel.text = succeed + c + Character.GetFullName() + ec + " understands full well that you are right, and is inclined to agree with yea. " + q + "Let em be" + q;
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.IncreaseTownOpinion(3);
                break;
            case "(E:5192)(C:2)(False)":
                // This failure text names Character twice, so GetFullName runs once per mention.
                EventScreen.instance.DescriptionLabel.text = fail + c + Character.GetFullName() + ec + " asks just what the hell yea mean! " + q + "Someone's gonna get attacked by those awful sonsabitches!" + q + " Sure enough, a traveler falls victim to a vicious attack while trying to walk into the Post Office. " + c + Character.GetFullName() + ec + " may never forgive yea for your carefree nature.";
                EventConsequences.LowerOpinion(Character, 3);
                break;
            // The last choice of 5192 sets a fixed line with no consequence call, so only the roll
            // report can follow it.
            case "(E:5192)(C:3)(True)":
                EventScreen.instance.DescriptionLabel.text = "Aw shucks.";

                break;
        }

        // Add EventScreen.instance.reportRoll to the end of whatever result comes through. //

        if (eventAttribute != -1)
        {
            // This is the same trailing step as in the newspaper method. The roll report goes
            // after the case text, or after the label's earlier text if no key matched, and is
            // skipped when eventAttribute is -1.
            EventScreen.instance.DescriptionLabel.text += EventScreen.instance.reportRoll;
        }

    }
}
