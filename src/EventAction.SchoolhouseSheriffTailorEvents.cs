/*
 * Turns a clicked event button into its outcome for three event groups, schoolhouse, sheriff and
 * tailor, with one method each. Each method matches a key string holding an event number, a choice
 * index and True or False. It writes the result text into the shared EventScreen description label
 * and calls EventConsequences to change opinion, town opinion, suspicion, fame, cash, stress or
 * business state. Class fields build the text: succeed or fail goes in front, c and ec wrap the
 * character's full name, and q wraps quoted speech. After the switch, each method appends the
 * screen's roll report unless eventAttribute is -1.
 */
using UnityEngine;
using System;
using UnityEngine.UI;
using TMPro;
using Cinemachine;
using Object = System.Object;

public partial class EventAction
{
    /// <summary>
    /// Settles events 5200, 5201 and 5202. The key must match a case label character for character,
    /// with "True" and "False" capitalised as written. The switch has no default, so a key with no
    /// matching case leaves the label text as it was and changes nothing. The roll report is still
    /// appended if eventAttribute is not -1. Every case works on the same Character field, whose
    /// full name is placed into the text and whose opinion is changed.
    /// </summary>
    public void DetermineSchoolhouseEventResult(string _buttonString)
    {
        
        // Each event number has pairs of True and False cases per choice index. The True case puts
        // the succeed prefix in front and raises values. The False case puts the fail prefix in
        // front and lowers them. A last choice that has only a True case skips both the prefix and
        // the consequences, except where noted below.
        switch (_buttonString)
        {
            // Choices 0, 1 and 2 of event 5200 lead to the same text and numbers. A success gives
            // the character +5 opinion and the town +10.
            case "(E:5200)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "Those kids are drawn to you, lapping up every word you have to say.";
                EventConsequences.IncreaseOpinion(Character,5);
                EventConsequences.IncreaseTownOpinion(10);
                break;
            // A failure here lowers only the character's opinion, by 3, and leaves town opinion
            // alone. So the gap between outcomes for this choice is 8 points of character opinion
            // and 10 of town opinion.
            case "(E:5200)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "Those kids are bored to death of yea, startin' to holler at one another part way through your speech, and climbing atop their desks. It gets so bad, " + c + Character.GetFullName() + ec + " has to ask you to leave.";
                EventConsequences.LowerOpinion(Character,3);
                break;
            
            case "(E:5200)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "Those kids are drawn to you, lapping up every word you have to say.";
                EventConsequences.IncreaseOpinion(Character,5);
                EventConsequences.IncreaseTownOpinion(10);
                break;
            case "(E:5200)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "Those kids are bored to death of yea, startin' to holler at one another part way through your speech, and climbing atop their desks. It gets so bad, " + c + Character.GetFullName() + ec + " has to ask you to leave.";
                EventConsequences.LowerOpinion(Character,3);
                break;
            
            case "(E:5200)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "Those kids are drawn to you, lapping up every word you have to say.";
                EventConsequences.IncreaseOpinion(Character,5);
                EventConsequences.IncreaseTownOpinion(10);
                break;
            case "(E:5200)(C:2)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "Those kids are bored to death of yea, startin' to holler at one another part way through your speech, and climbing atop their desks. It gets so bad, " + c + Character.GetFullName() + ec + " has to ask you to leave.";
                EventConsequences.LowerOpinion(Character,3);
                break;
            
            // Choice 3 raises town opinion by 15 instead of 10. A success here moves the town 5
            // points more than choices 0 to 2, while the failure cost stays the same at -3
            // character opinion.
            case "(E:5200)(C:3)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You have those kids listening to you spellbound, asking questions and staying engaged every second. At the end, " + c + Character.GetFullName() + ec + " is grateful for your sharing, but asks the children, " + q + "Perhaps don't tell your parents about the stories you heard today." + q;
                EventConsequences.IncreaseOpinion(Character,5);
                EventConsequences.IncreaseTownOpinion(15);
                break;
            case "(E:5200)(C:3)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "Despite sharing some graphic stories of yore, those kids are bored to death of yea, startin' to holler at one another part way through your speech, and climbing atop their desks. It gets so bad, " + c + Character.GetFullName() + ec + " has to ask you to leave.";
                EventConsequences.LowerOpinion(Character,3);
                break;
            
            // Choice 4 has only a True case. It sets plain text with no succeed or fail prefix and
            // calls no consequence. The only possible addition is the roll report after the
            // switch.
            case "(E:5200)(C:4)(True)":
                EventScreen.instance.DescriptionLabel.text = "Don't like kids?";
                break;

            
            
            
            // For event 5201, success on choice 0 or 1 raises fame, character opinion and town
            // opinion by 5 each. Failure lowers character opinion and town opinion by 3 each and
            // leaves fame unchanged.
            case "(E:5201)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + " By leading the townsfolk, you search far and wide, only to find the little rascal with a fishing pole in a riverbank up the way.";
                EventConsequences.IncreaseFame(5);
                EventConsequences.IncreaseOpinion(Character,5);
                EventConsequences.IncreaseTownOpinion(5);
                break;
            case "(E:5201)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You try leading the townsfolk, but many of them disagree with the direction you want to search. You head in one direction, finding no sign of the little rascal. But you find out later that the folks who went the opposite direction found the child with a fishing pole in a riverbank up the way.";
                EventConsequences.LowerOpinion(Character,3);
                EventConsequences.LowerTownOpinion(3);
                break;
            
            case "(E:5201)(C:1)(True)":
                // The numbers match choice 0 exactly. Only the story text differs, so changing the
                // reward for one choice means editing both cases to keep them in step.
                EventScreen.instance.DescriptionLabel.text = succeed + "By deducing what the child's interests are, you have an idea about where they might be. Your hunch proves corred when you find the little rascal with a fishing pole in a riverbank up the way.";
                EventConsequences.IncreaseFame(5);
                EventConsequences.IncreaseOpinion(Character,5);
                EventConsequences.IncreaseTownOpinion(5);
                break;
            case "(E:5201)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You try to deduce where the child may be, but many of the townsfolk disagree with your assumptions. You head in one direction, finding no sign of the little rascal. But you find out later that the folks who went the opposite direction found the child with a fishing pole in a riverbank up the way.";
                EventConsequences.LowerOpinion(Character,3);
                EventConsequences.LowerTownOpinion(3);
                break;
            
            // Choice 2 of event 5201 has only a True case. It still carries the succeed prefix,
            // unlike the plain last choices elsewhere, but it calls no consequence at all. Fame
            // and opinions stay as they were.
            case "(E:5201)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + c + Character.GetFullName() + ec + " is horrified by your cavalier attitude. This involves a child after all! But sure enough, the little rascal is found with a fishing pole in a riverbank up the way.";
                break;
            
            
            
            
            
            
            
            
            // For event 5202, success on choice 0 or 1 raises only town opinion, by 20. The
            // character's opinion is not touched, even though the character's name appears in the
            // failure text.
            case "(E:5202)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You get those little shits so drunk they run amok sinless and free. Those children are sure to sing your praises till the day you die.";
                EventConsequences.IncreaseTownOpinion(20);
                break;
            case "(E:5202)(C:0)(False)":
                // A failure costs 10 character opinion and 10 town opinion. Compared with success,
                // town opinion ends 30 points apart: +20 against -10.
                EventScreen.instance.DescriptionLabel.text = fail + "You get those little shits so drunk they run amok sinless and free. But when they are caught by their teacher " + c + Character.GetFullName() + ec + ", you are scolded so severely that it's doubtful this will be forgotten till the day you die.";
                EventConsequences.LowerOpinion(Character,10);
                EventConsequences.LowerTownOpinion(10);
                break;
            
            case "(E:5202)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You get those little shits so drunk they run amok sinless and free. Those children are sure to sing your praises till the day you die.";
                EventConsequences.IncreaseTownOpinion(20);
                break;
            case "(E:5202)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You get those little shits so drunk they run amok sinless and free. But when they are caught by their teacher " + c + Character.GetFullName() + ec + ", you are scolded so severely that it's doubtful this will be forgotten till the day you die.";
                EventConsequences.LowerOpinion(Character,10);
                EventConsequences.LowerTownOpinion(10);
                break;
            
            // Choices 2 and 3 share one outcome. A success gives town opinion +5, and a failure
            // gives town opinion -10. The character is not affected.
            case "(E:5202)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "Somewhere, they know that it's wrong also. They thank yea anyways, respecting your consideration.";
                EventConsequences.IncreaseTownOpinion(5);
                break;
            case "(E:5202)(C:2)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "They tell you to piss off, askin' what kind of barkeep are yea if you won't let kids have any fun.";
                EventConsequences.LowerTownOpinion(10);
                break;
            
            case "(E:5202)(C:3)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "Somewhere, they know that it's wrong also. They thank yea anyways, respecting your consideration.";
                EventConsequences.IncreaseTownOpinion(5);
                break;
            case "(E:5202)(C:3)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "They tell you to piss off, askin' what kind of barkeep are yea if you won't let kids have any fun.";
                EventConsequences.LowerTownOpinion(10);
                break;
            
            // Choice 4 has only a True case, yet it uses the fail prefix, the same text as the
            // failures of choices 2 and 3, and the same town opinion loss of 10.
            case "(E:5202)(C:4)(True)":
                EventScreen.instance.DescriptionLabel.text = fail + "They tell you to piss off, askin' what kind of barkeep are yea if you won't let kids have any fun.";
                EventConsequences.LowerTownOpinion(10);
                break;
        }

        // The roll report is appended with +=, so it must run after the switch has assigned the
        // text. Running it earlier would let the switch's assignment wipe it out. When
        // eventAttribute is -1, no report is added.
        if (eventAttribute != -1)
        {
            EventScreen.instance.DescriptionLabel.text += EventScreen.instance.reportRoll;
        }
    }
    
    /// <summary>
    /// Settles events 5210, 5211 and 5212. Most cases move the character's opinion and the
    /// suspicion value in opposite directions. As with the schoolhouse method, an unmatched key
    /// leaves the label untouched apart from the roll report.
    /// </summary>
    public void DetermineSheriffEventResult(string _buttonString)
    {
        
        switch (_buttonString)
        {
            // The usual pattern for success is +5 opinion and suspicion reduced by 5. For failure
            // it is -5 opinion and suspicion raised by 3. So one success followed by one failure
            // leaves opinion at 0 change and suspicion 2 lower.
            case "(E:5210)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You have Sheriff " + c + Character.GetFullName() + ec + " lookin' down the neck of a bottle until they're rustin' their boiler, passing out on the floor to wake up feeling like a cat had kittened in their mouth. They seem very satisfied to have gotten so loaded.";
                EventConsequences.IncreaseOpinion(Character,5);
                EventConsequences.DecreaseSuspicion(5);
                break;
            case "(E:5210)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You have Sheriff " + c + Character.GetFullName() + ec + " lookin' down the neck of a bottle until they're rustin' their boiler, passing out on the floor to wake up feeling like a cat had kittened in their mouth. They seem very put off by how much you gave them to drink.";
                EventConsequences.LowerOpinion(Character,5);
                EventConsequences.IncreaseSuspicion(3);
                break;
            
            // Choice 1 uses the same numbers as choice 0. Only the text differs.
            case "(E:5210)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You have Sheriff " + c + Character.GetFullName() + ec + " laughin' so hard, they might have pissed their pants.";
                EventConsequences.IncreaseOpinion(Character,5);
                EventConsequences.DecreaseSuspicion(5);
                break;
            case "(E:5210)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "Try as you might, Sheriff " + c + Character.GetFullName() + ec + " is one tough customer. Maintaining a stone face, they don't laugh at a single story you share.";
                EventConsequences.LowerOpinion(Character,5);
                EventConsequences.IncreaseSuspicion(3);
                break;
            
            // A success on choice 2 adds a GainCash(50) call on top of the usual +5 opinion and -5
            // suspicion.
            case "(E:5210)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You have Sheriff " + c + Character.GetFullName() + ec + " lookin' down the neck of a bottle until they're rustin' their boiler, passing out on the floor to wake up feeling like a cat had kittened in their mouth. While they were passed out, you managed to slip what money they had out of their pocket. Upon awakening, they seem very satisfied to have gotten so loaded, but also notice that they seem to have spent a lot of money on drinks. He he he...";
                EventConsequences.IncreaseOpinion(Character,5);
                EventConsequences.DecreaseSuspicion(5);
                EventConsequences.GainCash(50);
                break;
            // A failure on choice 2 costs more than on choices 0 and 1: -10 opinion and +5
            // suspicion, against -5 and +3.
            case "(E:5210)(C:2)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You have Sheriff " + c + Character.GetFullName() + ec + " lookin' down the neck of a bottle until they're rustin' their boiler, passing out on the floor to wake up feeling like a cat had kittened in their mouth. While they were passed out, you attempt to slip what money they have out of their pockets, but they suddenly awaken, and accuse you of gettin' them drunk just to get at their valuables!";
                EventConsequences.LowerOpinion(Character,10);
                EventConsequences.IncreaseSuspicion(5);
                break;
            
            
            
            // Choice 3 of event 5210 has only a True case. It has the succeed prefix but calls no
            // consequence.
            case "(E:5210)(C:3)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "Perhaps it's best to keep your distance.";
                break;


            
            
            
            // For event 5211, choice 0 follows the usual sheriff numbers. Success gives +5 opinion
            // and -5 suspicion. Failure gives -5 opinion and +3 suspicion.
            case "(E:5211)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "Sheriff " + c + Character.GetFullName() + ec + " can't deny that it could happen to anyone out here. And reluctantly unshackles the cuffs and lets the girl go. " + q + "Carry along missy. It's your lucky day!" + q;
                EventConsequences.IncreaseOpinion(Character,5);
                EventConsequences.DecreaseSuspicion(5);
                break;
            case "(E:5211)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "Sheriff " + c + Character.GetFullName() + ec + " can't deny that it could happen to anyone out here, but keeps the girl in her handcuffs. " + q + "We'll let the law handle this, thank you very much." + q;
                EventConsequences.LowerOpinion(Character,5);
                EventConsequences.IncreaseSuspicion(3);
                break;
            
            
            
            // Choice 1 has no prefix and no consequence. It only shows the character's name in the
            // text.
            case "(E:5211)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = "Sheriff " + c + Character.GetFullName() + ec + " tips their hat back.";
                break;





            // Choices 0, 1 and 2 of event 5212 all use the usual sheriff numbers for both
            // outcomes. Only the wording changes between them.
            case "(E:5212)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "Together you get that brute shoved through the door and into the jail cell. Sheriff " + c + Character.GetFullName() + ec + " is spectacularly impressed. " + q + "Couldn't have done it without yea pilgrim!" + q;
                EventConsequences.IncreaseOpinion(Character,5);
                EventConsequences.DecreaseSuspicion(5);
                break;
            case "(E:5212)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "Together you try to get that brute shoved through the door, but he overpowers the both of you and goes runnin' off toward the edge of the town, shouting and laughing. Sheriff " + c + Character.GetFullName() + ec + " cusses at yea, callin' you a 'weak turnip', then runs off to retrieve them.";
                EventConsequences.LowerOpinion(Character,5);
                EventConsequences.IncreaseSuspicion(3);
                break;
            
            case "(E:5212)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "While holding them at gunpoint, the brute complies, letting the Sheriff get them into their cell. Sheriff " + c + Character.GetFullName() + ec + " is spectacularly impressed. " + q + "Couldn't have done it without yea pilgrim!" + q;
                EventConsequences.IncreaseOpinion(Character,5);
                EventConsequences.DecreaseSuspicion(5);
                break;
            case "(E:5212)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "Even while holding the brute at gunpoint, he overpowers the Sheriff and goes runnin' off toward the edge of the town, shouting and laughing. Sheriff " + c + Character.GetFullName() + ec + " cusses at yea, callin' you a 'weak turnip', then runs off to retrieve them.";
                EventConsequences.LowerOpinion(Character,5);
                EventConsequences.IncreaseSuspicion(3);
                break;
            
            case "(E:5212)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "Together you get that brute shoved through the door and into the jail cell. Sheriff " + c + Character.GetFullName() + ec + " is spectacularly impressed. " + q + "Couldn't have done it without yea pilgrim!" + q;
                EventConsequences.IncreaseOpinion(Character,5);
                EventConsequences.DecreaseSuspicion(5);
                break;
            
            case "(E:5212)(C:2)(False)":
                // The text differs from the choice 0 failure only in the insult quoted. The
                // consequences are identical.
                EventScreen.instance.DescriptionLabel.text = fail + "Together you try to get that brute shoved through the door, but he overpowers the both of you and goes runnin' off toward the edge of the town, shouting and laughing. Sheriff " + c + Character.GetFullName() + ec + " cusses at yea, callin' you a 'spineless turnip', then runs off to retrieve them.";
                EventConsequences.LowerOpinion(Character,5);
                EventConsequences.IncreaseSuspicion(3);
                break;
            
            // Choice 3 is the only case here that calls LowerStress(5). It has no prefix and
            // changes neither opinion nor suspicion.
            case "(E:5212)(C:3)(True)":
                EventScreen.instance.DescriptionLabel.text = "You let them have it, and watch as the brute overpowers the Sheriff and goes runnin' off toward the edge of the town, shouting and laughing. Sheriff " + c + Character.GetFullName() + ec + " cusses, then runs off to retrieve them. It makes you laugh so hard, all your stresses for the day have been forgotten.";
                EventConsequences.LowerStress(5);
                break;
        }
        
        // Same rule as the schoolhouse method: the append comes after the switch and is skipped
        // when eventAttribute is -1.
        if (eventAttribute != -1)
        {
            EventScreen.instance.DescriptionLabel.text += EventScreen.instance.reportRoll;
        }
        
    }

    /// <summary>
    /// Settles events 5220, 5221 and 5222. In most cases the outcome changes the character's
    /// opinion, and only some successes also raise town opinion. Event 5221 is the one that calls
    /// BusinessOutOfCommission, always with 21.
    /// </summary>
    public void DetermineTailorEventResult(string _buttonString)
    {
        
        switch (_buttonString)
        {
            // Choices 0 to 2 of event 5220 share one outcome. A success gives +5 character opinion
            // and +5 town opinion. A failure gives only -5 character opinion.
            case "(E:5220)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + c + Character.GetFullName() + ec + " is very impressed with the material, singing your praises to all who will listen. " + q + "That barkeep knows what'll make a good set of chaps!" + q;
                EventConsequences.IncreaseOpinion(Character,5);
                EventConsequences.IncreaseTownOpinion(5);
                break;
            case "(E:5220)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + c + Character.GetFullName() + ec + " checks out the material, but finds that it's been compromised by how you killed the animal. " + q + "You don't know nothin' about a good set of chaps." + q;
                EventConsequences.LowerOpinion(Character,5);
                break;
            
            case "(E:5220)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + c + Character.GetFullName() + ec + " is very impressed with the material, singing your praises to all who will listen. " + q + "That barkeep knows what'll make a good set of chaps!" + q;
                EventConsequences.IncreaseOpinion(Character,5);
                EventConsequences.IncreaseTownOpinion(5);
                break;
            case "(E:5220)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + c + Character.GetFullName() + ec + " checks out the material, but finds that it's been compromised by how you killed the animal. " + q + "You don't know nothin' about a good set of chaps." + q;
                EventConsequences.LowerOpinion(Character,5);
                break;
            
            case "(E:5220)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + c + Character.GetFullName() + ec + " is very impressed with the material, singing your praises to all who will listen. " + q + "That barkeep knows what'll make a good set of chaps!" + q;
                EventConsequences.IncreaseOpinion(Character,5);
                EventConsequences.IncreaseTownOpinion(5);
                break;
            case "(E:5220)(C:2)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + c + Character.GetFullName() + ec + " checks out the material, but finds that it's been compromised by how you killed the animal. " + q + "You don't know nothin' about a good set of chaps." + q;
                EventConsequences.LowerOpinion(Character,5);
                break;
            
            // Choice 3 has only a True case. It has no prefix and calls no consequence.
            case "(E:5220)(C:3)(True)":
                EventScreen.instance.DescriptionLabel.text = c + Character.GetFullName() + ec + " says to you, " + q + "Somebody fuckin' must know what makes a good set of chaps." + q;
                break;
            
            
            
            
            
            
            
            // For event 5221, a success on choice 0 or 1 only raises character opinion by 5.
            case "(E:5221)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You are given instruction and work the day away helping them in their shop. " + c + Character.GetFullName() + ec + " is impressed by your seams and craftsmanship.";
                EventConsequences.IncreaseOpinion(Character,5);
                break;
            case "(E:5221)(C:0)(False)":
                // Each failure of event 5221 calls BusinessOutOfCommission(21) along with -5
                // character opinion.
                EventScreen.instance.DescriptionLabel.text = fail + "You are given instruction and work the day away helping them in their shop. But your seams and craftsmanship are so bad that everything you've sewn splits almost immediately.";
                EventConsequences.LowerOpinion(Character,5);
                EventConsequences.BusinessOutOfCommission(21);
                break;
            
            case "(E:5221)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You find some experienced help and pass them along. " + c + Character.GetFullName() + ec + " is impressed by their seams and craftsmanship, praising your eye for talent.";
                EventConsequences.IncreaseOpinion(Character,5);
                break;
            case "(E:5221)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You find some experienced help (so they say) and pass them along. But their seams and craftsmanship are so bad that everything they help with splits almost immediately. " + c + Character.GetFullName() + ec + " is very disappointed with your utter lack of regard for talent.";
                EventConsequences.LowerOpinion(Character,5);
                EventConsequences.BusinessOutOfCommission(21);
                break;
            
            // A success on choice 2 still calls BusinessOutOfCommission(21). So choice 2's success
            // and failure differ only in the opinion change, +5 against -5. Choices 0 and 1 avoid
            // that call on success.
            case "(E:5221)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + c + Character.GetFullName() + ec + " sews on as you sit and chat the day away, keeping them focused on working. They are grateful for your company, but you did nothing to help them catch up with the sewing.";
                EventConsequences.IncreaseOpinion(Character,5);
                EventConsequences.BusinessOutOfCommission(21);
                break;
            case "(E:5221)(C:2)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + c + Character.GetFullName() + ec + " sews on as you sit and chat the day away, annoying the piss out of them until they have to ask you to go away. Naturally, you have done nothing to help them catch up with the sewing.";
                EventConsequences.BusinessOutOfCommission(21);
                EventConsequences.LowerOpinion(Character,5);
                break;
            
            // Choice 3 has only a True case. It has no prefix and calls no consequence.
            case "(E:5221)(C:3)(True)":
                EventScreen.instance.DescriptionLabel.text = "When they think about that, they don't seem to have an answer.";
                break;
            
            
            
            
            
            
            // All three choices of event 5222 share one set of numbers. A success gives +5
            // character opinion and +5 town opinion. A failure gives -5 character opinion only.
            case "(E:5222)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You find many good new owners for the feral cats.";
                EventConsequences.IncreaseOpinion(Character,5);
                EventConsequences.IncreaseTownOpinion(5);
                break;
            case "(E:5222)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You fail to convince anybody to take the feral cats, forcing you to let them continue running wild. Within days, the cats have returned to the tailor's shop, pissing all over everything again.";
                EventConsequences.LowerOpinion(Character,5);
                break;
            
            case "(E:5222)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "With a guttural roar, and arms waving all over the place, you chase those little blighters the hell outta there. You never hear or see the feral cats ever again.";
                EventConsequences.IncreaseOpinion(Character,5);
                EventConsequences.IncreaseTownOpinion(5);
                break;
            case "(E:5222)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "With a guttural roar, and arms waving all over the place, you attempt to chase those little blighters the hell outta there. But the feral cats prove stubborn, watching you like a complete moron.";
                EventConsequences.LowerOpinion(Character,5);
                break;
            
            case "(E:5222)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "With several fingerfuls of small fish, and by talking to them softly, you lure those little blighters the hell outta there. You never hear or see them ever again. ";
                EventConsequences.IncreaseOpinion(Character,5);
                EventConsequences.IncreaseTownOpinion(5);
                break;
            case "(E:5222)(C:2)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "With several fingerfuls of small fish, and by talking to them softly, you attempt to lure those little blighters the hell outta there. But they prove stubborn, watching you like a complete moron.";
                EventConsequences.LowerOpinion(Character,5);
                break;
            
            // Choice 3 has only a True case. It has no prefix and calls no consequence.
            case "(E:5222)(C:3)(True)":
                EventScreen.instance.DescriptionLabel.text = "You let those little blighters go on doin' whatever the hell they do.";
                break;

            
            
            
        }
        
        // The roll report goes on last here too, and is left off when eventAttribute is -1.
        if (eventAttribute != -1)
        {
            EventScreen.instance.DescriptionLabel.text += EventScreen.instance.reportRoll;
        }
    }
}
