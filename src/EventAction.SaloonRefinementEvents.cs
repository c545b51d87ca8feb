/*
 * Turns the player's chosen outcome for several saloon events into on-screen result text and
 * applies the matching game effects. A single method receives a key string that encodes an event
 * id, a choice index and a True or False result. It matches that key exactly against a fixed set
 * of cases. Each matched case replaces the text of EventScreen.instance.DescriptionLabel, usually
 * prefixed with succeed or fail, and then calls static EventConsequences methods with fixed
 * amounts. After the switch, the shared eventAttribute field decides whether
 * EventScreen.instance.reportRoll is appended to the label.
 */
using UnityEngine;

public partial class EventAction
{
    /// <summary>
    /// Reads the outcome key that the caller builds, for example "(E:6047)(C:0)(False)", and does
    /// all of its work through side effects on the shared event screen and on EventConsequences;
    /// nothing is returned. The key must match a case label character for character, including
    /// spacing and the capitalised True or False. If nothing matches, the label keeps whatever text
    /// it already had, no consequence is applied, and only the roll report step at the end can
    /// still change the label.
    /// </summary>
    public void DetermineSaloonRefinementEventResult(string _buttonString)
    {
        // Dispatch is by exact string equality, so each event, choice and result combination has
        // its own case. A combination with no case, such as a False result for a choice that only
        // lists True, falls through with no text change and no effects.
        switch (_buttonString)
        {
            // Event 6040 choices 0 to 2 each come as a True and False pair with mirrored effects:
            // True passes 2 to IncreaseFame and False passes 2 to DecreaseFame. Each result line
            // is built by concatenating the succeed or fail prefix with literal story text.
            case "(E:6040)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "They take you up on your claims. You pour generously, getting them so shitfaced they don't know down from up. They pass out on your floor, till they wake up to half faces covered in soot. They agree with you then, that you more than compensate for your lack of refinement with a damn fine drunk.";
                EventConsequences.IncreaseFame(2);
                break;
            case "(E:6040)(C:0)(False)":
                // The q field is placed on both sides of quoted speech, so the spoken line sits
                // between two copies of whatever q holds.
                EventScreen.instance.DescriptionLabel.text = fail + "They take you up on your claims. You pour generously, getting them so shitfaced they don't know down from up. Only, they wind up getting so sick, they're puking and hollering and stumbling out onto the street. As they pile onto their horses, they decry your saloon. " + q + "Don't go in there! That barkeep may as well be pourin' kerosene." + q;
                EventConsequences.DecreaseFame(2);
                break;

            case "(E:6040)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "They take you up on your claims. You cook a fine feast, feeding them till they can't take any more. They're so satisfied by your meal, they're singing songs about you as they stumble out. " + q + "This barkeep is a dime!" + q;
                EventConsequences.IncreaseFame(2);
                break;
            case "(E:6040)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "They take you up on your claims. You cook a feast, but after the first couple plates, they say no more, and leave while wiping their tongues with their sleeves. " + q + "Rather have a case of gangrene than eat any more of whatever the fuck that was." + q;
                EventConsequences.DecreaseFame(2);
                break;

            case "(E:6040)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You raise your fists and step forward. Laughing, they take you on, the whole group of them. But they severely underestimated you, and one by one, you knock 'em to their asses. After you've taken a round out of each of them, they scramble to get out of your front door, telling others as they pass by that the barkeep is a beast.";
                EventConsequences.IncreaseFame(2);
                break;
            // The failed choice 2 calls AddInjury before DecreaseFame(2), which makes it the only
            // outcome in this method that calls AddInjury; the two calls are independent, so their
            // order only matters if those methods read each other's state.
            case "(E:6040)(C:2)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You raise your fists and step forward. Laughing, they take you on, the whole group of them. As hard as you fight, they get the better of you, and beat you till you're a mangled heap on the floor. They leave out the front door, telling others as they pass by not to go in that shithole, lest they want a lunatic barkeep wanting to fight them.";
                EventConsequences.AddInjury();
                EventConsequences.DecreaseFame(2);
                break;

            // Choice 3 has only a True case. It still uses the succeed prefix, yet it calls
            // DecreaseFame(2), so on a success fame goes down rather than up. A False key for this
            // choice matches nothing.
            case "(E:6040)(C:3)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You cast your head down, and don't say anything to counter them. They laugh, and order a round of drinks for the fuck of it, continuing to throw insults and lambast your refinement. Perhaps it's time to make an effort and upgrade your decor to increase your refinement.";
                EventConsequences.DecreaseFame(2);
                break;


            // Event 6041 choice 0 uses fame, like event 6040: True passes 2 to IncreaseFame and
            // False passes 2 to DecreaseFame.
            case "(E:6041)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "She warms up as you express how grateful you are for people of her stature. She agrees to stay a while, warming up to the rustic simplicity of your unrefined saloon.";
                EventConsequences.IncreaseFame(2);
                break;
            case "(E:6041)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "She becomes even more repulsed by your attempt to compliment her. " + q + "Ew." + q + " She turns and hurries out the door.";
                EventConsequences.DecreaseFame(2);
                break;

            // Choice 1 of event 6041 works on town opinion rather than fame. True calls
            // IncreaseTownOpinion(2) and False calls LowerTownOpinion(2), so the two results are 4
            // points apart.
            case "(E:6041)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "She turns and hurries out the door. You hear her tell the wagon driver, " + q + "These westerners take no shit!" + q + " The customers in your saloon clap at your fine display of mettle.";
                EventConsequences.IncreaseTownOpinion(2);
                break;
            case "(E:6041)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "She remains standing as you let her have it. When it seems you are done, she says, " + q + "You westerners are a feeble minded folk." + q + " She turns to leave. The customers in your saloon shake their heads at your inadequacy.";
                EventConsequences.LowerTownOpinion(2);
                break;

            // This outcome has no succeed prefix and calls no consequence method; it only sets the
            // label text. The roll report can still be appended after the switch.
            case "(E:6041)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = "You let her walk out as meaninglessly as she walked in. Business carries on as usual.";
                break;


            // Event 6042 choices 0 to 3 share the same effects: True calls IncreaseTownOpinion(2)
            // and False calls LowerTownOpinion(2). Only the story text differs between choices, so
            // changing one choice's amount leaves the others as they are.
            case "(E:6042)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "Slathering up a meal of lethal foodstuffs for rats, you leave it outside their little rat hole, and let them have it. Within hours, you notice several dead rats lying around the base of the walls. Good riddance!";
                EventConsequences.IncreaseTownOpinion(2);
                break;
            case "(E:6042)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "Slathering up a meal of lethal foodstuffs for rats, you leave it outside their little rat hole, and let them have it. But within hours, several other townspeople are shrieking at the sight of rats crawling in and around their feet!";
                EventConsequences.LowerTownOpinion(2);
                break;

            case "(E:6042)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "Mixing up a poisonous tonic for rats, you leave it outside their little rat hole, and let them have it. Within hours, you notice several dead rats lying around the base of the walls. Good riddance!";
                EventConsequences.IncreaseTownOpinion(2);
                break;
            case "(E:6042)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "Mixing up a poisonous tonic for rats, you leave it outside their little rat hole, and let them have it. But within hours, several other townspeople are shrieking at the sight of rats crawling in and around their feet!";
                EventConsequences.LowerTownOpinion(2);
                break;

            case "(E:6042)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "Waiting patiently with firearm in hand, you wait outside their little rat hole, and let them have it, shooting them dead as soon as they poke their little heads out! Good riddance!";
                EventConsequences.IncreaseTownOpinion(2);
                break;
            case "(E:6042)(C:2)(False)":
                // The text after the fail prefix starts with a space, so this label shows a double
                // gap wherever the prefix itself ends in whitespace.
                EventScreen.instance.DescriptionLabel.text = fail + " Waiting patiently with firearm in hand, you wait outside their little rat hole, and let them have it! But you miss repeatedly, firing bullet holes into the floor and base of the wall. You don't even hit one a single one. After several hours, you give up, and get on with business. But within hours, several other townspeople are shrieking at the sight of rats crawling in and around their feet!";
                EventConsequences.LowerTownOpinion(2);
                break;

            case "(E:6042)(C:3)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "Waiting patiently and silently, you wait outside their little rat hole, and let them have it, stomping them dead as soon as they poke their little heads out! Good riddance!";
                EventConsequences.IncreaseTownOpinion(2);
                break;
            case "(E:6042)(C:3)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "Waiting patiently and silently, you wait outside their little rat hole, but they seem acutely aware of your presence. You don't see one of them the whole time you wait. After several hours, you give up, and get on with business. But within hours, several other townspeople are shrieking at the sight of rats crawling in and around their feet!";
                EventConsequences.LowerTownOpinion(2);
                break;

            // Choice 4 has only a True case and no succeed prefix, yet it calls
            // LowerTownOpinion(2). This gives the same effect as a failed extermination choice
            // even though no result was rolled into the text.
            case "(E:6042)(C:4)(True)":
                EventScreen.instance.DescriptionLabel.text = "You let them live, seeing them every now and then. You even start to give them names, feeding them small crumbs and scraps. But despite your affection, most of your customers are disgusted by your furry guests.";
                EventConsequences.LowerTownOpinion(2);
                break;


            // Event 6045 choices 0 and 1 call no consequence method on either result; the only
            // effect is the label text. Choices 0 and 1 also set the same strings for each result,
            // so they differ only in their keys.
            case "(E:6045)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "As you check, you can only deduce he died of natural causes. The traveler asks, " + q + "He get shot?" + q + " You say nope. Then he asks, " + q + "Too much whisky?" + q + " You say nope again. " + q + "Then he must be alive. Cause them's the only way to die out this far." + q;
                break;
            case "(E:6045)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "As you check, it is unclear to you how he must have died. The traveler asks, " + q + "He get shot?" + q + " You say nope. Then he asks, " + q + "Too much whisky?" + q + " You say nope again. " + q + "Then he must be alive. Cause them's the only way to die out this far." + q;
                break;

            case "(E:6045)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "As you check, you can only deduce he died of natural causes. The traveler asks, " + q + "He get shot?" + q + " You say nope. Then he asks, " + q + "Too much whisky?" + q + " You say nope again. " + q + "Then he must be alive. Cause them's the only way to die out this far." + q;
                break;
            case "(E:6045)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "As you check, it is unclear to you how he must have died. The traveler asks, " + q + "He get shot?" + q + " You say nope. Then he asks, " + q + "Too much whisky?" + q + " You say nope again. " + q + "Then he must be alive. Cause them's the only way to die out this far." + q;
                break;

            // Choice 2 has no prefix and is the only outcome of event 6045 with an effect, passing
            // 5 to LowerStress.
            case "(E:6045)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = "At the least, you see a couple people trip and scream when they realize what they just fell over. It makes you laugh hard enough to lower your stresses.";
                EventConsequences.LowerStress(5);
                break;


            // Event 6046 choices 0 and 1 pass 3 to IncreaseFame on True, while their False cases
            // set text only. A failed choice here therefore costs nothing, unlike events 6040 and
            // 6041 where failure calls DecreaseFame.
            case "(E:6046)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You explain, " + q + "Why have decorations when you can appreciate the naturalness and rugged character of the west?" + q + " They seem to understand once instructed.";
                EventConsequences.IncreaseFame(3);
                break;
            case "(E:6046)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You tell them, " + q + "Forget that civilized shit out east. Out here, we appreciate the naturalness and rugged character of the west." + q + " But they seem further unimpressed with the more you explain.";
                break;

            case "(E:6046)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You explain, " + q + "Why have decorations when you can appreciate the naturalness and rugged character of the west?" + q + " They laugh and warm up to your sense of humor.";
                EventConsequences.IncreaseFame(3);
                break;
            case "(E:6046)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You say candidly, " + q + "Forget that civilized shit out east. Out here, we appreciate the naturalness and rugged character of the west." + q + " But they seem further unimpressed at your crass attitude.";
                break;

            // Choice 2 has only a True case, no prefix and no consequence call.
            case "(E:6046)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = "They seem further unimpressed by your crass attitude. But you decide you don't give a fuck.";
                break;


            // Event 6047 full successes for choices 0 to 2 all apply the same three calls:
            // LowerStress(3), GainCash(100) and IncreaseFame(3).
            case "(E:6047)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "They are happy to pay, and you agree on a fee. The event is lovely, with their families and friends attending, the celebration quaint, rustic and beautiful.";
                EventConsequences.LowerStress(3);
                EventConsequences.GainCash(100);
                EventConsequences.IncreaseFame(3);
                break;
            // Choice 0 is the only option of event 6047 whose failure still pays. It applies
            // LowerStress(3) with half the cash and one less fame, so the key
            // "(E:6047)(C:0)(False)" gives the fail prefix, LowerStress(3), GainCash(50) and
            // IncreaseFame(2).
            case "(E:6047)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "They agree to pay a humble fee. The event is not without huccups, but it is still lovely, with their families and friends attending, the celebration quaint, rustic and beautiful.";
                EventConsequences.LowerStress(3);
                EventConsequences.GainCash(50);
                EventConsequences.IncreaseFame(2);
                break;

            case "(E:6047)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "Sensing your devoutness to the Lord, they are overjoyed to have you marry them! The event is lovely, with their families and friends attending, the celebration quaint, rustic and beautiful.";
                EventConsequences.LowerStress(3);
                EventConsequences.GainCash(100);
                EventConsequences.IncreaseFame(3);
                break;
            // Failures of choices 1 and 2 only set text and apply no effects.
            case "(E:6047)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "As you suggest it, they seem unsure about your knowledge of the Lord. They reconsider, and softly say they will most likely find another venue.";
                break;

            case "(E:6047)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "They are overjoyed to have you marry them! The event is lovely, with their families and friends attending, the celebration quaint, rustic and beautiful.";
                EventConsequences.LowerStress(3);
                EventConsequences.GainCash(100);
                EventConsequences.IncreaseFame(3);
                break;
            case "(E:6047)(C:2)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "As you suggest it, they seem unsure about your knowledge of the law. They reconsider, and softly say they will most likely find another venue.";
                break;

            // Choice 3 trades money for standing: True passes 3 to IncreaseFame with no cash, and
            // False passes 3 to LowerTownOpinion. It is the only failure in event 6047 that takes
            // something away.
            case "(E:6047)(C:3)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "Thanks to your candid honesty, they reconsider, and agree to find a different venue. They thank you for your time.";
                EventConsequences.IncreaseFame(3);
                break;
            case "(E:6047)(C:3)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "Even though you are candid and honest, they seem to find you repugnant, and move along.";
                EventConsequences.LowerTownOpinion(3);
                break;


            // Event 6050 uses larger amounts than the earlier events. Choice 0 True applies
            // IncreaseTownOpinion(10), IncreaseFame(10) and GainCash(200). Its False case shows
            // the same story text after the fail prefix and applies each amount reduced, with 5, 5
            // and 50.
            case "(E:6050)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You approach and let them know you see what they're up to. Then you offer a way to help them make it work so long as you get a piece. The Madam agrees that so long as you allow it, it can be a mutually beneficial arrangement.";
                EventConsequences.IncreaseTownOpinion(10);
                EventConsequences.IncreaseFame(10);
                EventConsequences.GainCash(200);
                break;
            case "(E:6050)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You approach and let them know you see what they're up to. Then you offer a way to help them make it work so long as you get a piece. The Madam agrees that so long as you allow it, it can be a mutually beneficial arrangement.";
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseFame(5);
                EventConsequences.GainCash(50);
                break;

            // Choices 1 and 2 pass 200 to GainCash on success with no other effect. Choice 1 False
            // still passes 50 to GainCash, while choice 2 False passes 5 to LowerTownOpinion and
            // gives no cash.
            case "(E:6050)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You approach and let them know you see what they're up to. Then you threaten to bring legal action against them for their unlawful solicitation, unless she's willing to pay you and get the hell outta here. The Madam agrees to leave in a hurry, offering some money for recompense.";
                EventConsequences.GainCash(200);
                break;
            case "(E:6050)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You approach and let them know you see what they're up to. Then you threaten to bring legal action against them for their unlawful solicitation, unless she's willing to pay you and get the hell outta here. The Madam looks at you and says, " + q + "Have you no heart for those less fortunate than yourself?" + q + " She pays you what little she has, and then leaves with all the girls.";
                EventConsequences.GainCash(50);
                break;

            case "(E:6050)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You approach and let them know you see what they're up to. Then you chastise them for their sinful behavior. Seeing how truly devout you are, the Madam agrees to leave in a hurry, offering some money for recompense.";
                EventConsequences.GainCash(200);
                break;
            case "(E:6050)(C:2)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You approach and let them know you see what they're up to. Then you chastise them for their sinful behavior. The Madam looks to you and says, " + q + "He that is without sin, let him cast a stone at her." + q + " She then leaves with all the girls.";
                EventConsequences.LowerTownOpinion(5);
                break;

            // Choice 3 True gives the same three rewards as choice 0 True, while its False case
            // applies only IncreaseStress(3).
            case "(E:6050)(C:3)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You approach and let them know you see what they're up to. Then you bid to take part in the solicitation, and the fun. The Madam looks to her ladies, and collectively come up with an agreement to have you included as part of the 'package'. You do very well indeed.";
                EventConsequences.IncreaseTownOpinion(10);
                EventConsequences.IncreaseFame(10);
                EventConsequences.GainCash(200);
                break;
            case "(E:6050)(C:3)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You approach and let them know you see what they're up to. Then you bid to take part in the solicitation, and the fun. But the Madam and her ladies seem uninterested, and take their leave. The Madam tells you on her way out, " + q + "Don't be troubled. Just know that the ladies are protective of their earnings." + q + " But something tells you that it's more than that...";
                EventConsequences.IncreaseStress(3);
                break;

            // Choice 4 has only a True case and no prefix. It applies IncreaseTownOpinion(10) and
            // IncreaseFame(10) but no cash.
            case "(E:6050)(C:4)(True)":
                EventScreen.instance.DescriptionLabel.text = "You let them do their thing, watching them seduce paying customers into arrangements that lead them out your doors. At least the customers seem happy.";
                EventConsequences.IncreaseTownOpinion(10);
                EventConsequences.IncreaseFame(10);
                break;


            // Event 6051 choices 0 and 1 have the same effects. True applies
            // IncreaseTownOpinion(10), IncreaseFame(10) and GainCash(200). False keeps
            // IncreaseFame(10) but swaps the opinion gain for LowerTownOpinion(5), so a failure
            // still gains fame while losing town opinion.
            case "(E:6051)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You agree fully, and allow him to hold a banquet at your saloon. It becomes a beacon of progress, inclusive to those who want to advance into a more civilized society. He shares some of the donations with you.";
                EventConsequences.IncreaseTownOpinion(10);
                EventConsequences.IncreaseFame(10);
                EventConsequences.GainCash(200);
                break;
            case "(E:6051)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You agree fully, and allow him to hold a banquet at your saloon. It becomes a beacon of progress, inclusive to those who want to advance into a more civilized society. Some folks however, feel alienated by your attempts to appease this bombastic politician.";
                EventConsequences.LowerTownOpinion(5);
                EventConsequences.IncreaseFame(10);
                break;

            case "(E:6051)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You agree fully, and help him put his ideas into legislative language. You also allow him to hold a banquet at your saloon. It becomes a beacon of progress, inclusive to those who want to advance into a more civilized society. He shares some of the donations with you.";
                EventConsequences.IncreaseTownOpinion(10);
                EventConsequences.IncreaseFame(10);
                EventConsequences.GainCash(200);
                break;
            case "(E:6051)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You agree fully, and help him put his ideas into legislative language. You also allow him to hold a banquet at your saloon. It becomes a beacon of progress, inclusive to those who want to advance into a more civilized society. Some folks however, feel alienated by your attempts to appease this bombastic politician.";
                EventConsequences.LowerTownOpinion(5);
                EventConsequences.IncreaseFame(10);
                break;

            // Choice 2 affects cash only: 200 on True and 50 on False.
            case "(E:6051)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You agree fully, and allow him to hold a banquet at your saloon. While he's busy with courting folks, you manage to retrieve his coin purse when he isn't looking. He also then shares some of the donations with you. What a score!";
                EventConsequences.GainCash(200);
                break;
            case "(E:6051)(C:2)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + " You agree fully, and allow him to hold a banquet at your saloon. While he's busy with courting folks, you try and retrieve his coin purse while he's not looking, but he's too close within sight to chance taking it. By the end of the banquet, he shares some of the donations with you.";
                EventConsequences.GainCash(50);
                break;

            // Choices 3 and 4 share their effects: True passes 5 to IncreaseFame and False passes
            // 3 to IncreaseStress.
            case "(E:6051)(C:3)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "As kind as you are able, you tell the politician that you don't believe in what he is seeking, and to leave accordingly. He thanks you for your time and is gone. No harm, no foul.";
                EventConsequences.IncreaseFame(5);
                break;
            case "(E:6051)(C:3)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "As kind as you are able, you tell the politician that you don't believe in what he is seeking, and to leave accordingly. But he seems put off by your rejection, to the point where he calls you no better than the types of uncivilized folks he's talking about. Naturally, he leaves you feeling so pissed off that it fucks you right up.";
                EventConsequences.IncreaseStress(3);
                break;

            case "(E:6051)(C:4)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "By getting in his face, you scare the ever living shit out of the corrupt bastard, and he cowers away, slinking onto his horse and leaving town as fast as he can.";
                EventConsequences.IncreaseFame(5);
                break;
            case "(E:6051)(C:4)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + " He seems undisturbed by your threats, and stands his ground, shouting to those who listen that you are no better than the types of uncivilized folks he's talking about. He leaves before you have a chance to make good on your threat. Naturally, he leaves you feeling so pissed off that it fucks you right up.";
                EventConsequences.IncreaseStress(3);
                break;

            // Choice 5 True passes 500 to GainCash, the largest single amount in this method,
            // while its False case sets text only.
            case "(E:6051)(C:5)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "With your powers of seduction, you manage to lure him to drinks, and then to your bed. After, while he's pulling his clothes back on, you threaten to let everyone know of his lewd habits if he doesn't pay you off. He's angry, but he pays you a good amount of money to keep this a secret.";
                EventConsequences.GainCash(500);
                break;
            case "(E:6051)(C:5)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "With your powers of seduction, you attempt to lure him to drinks, and then to your bed. But he seems immune to your advances, evading all your signals and talking to the locals about his cause. You spend the whole time wondering just how this person can resist you?";
                break;

            // Choice 6 has only a True case, with no prefix and no consequence call.
            case "(E:6051)(C:6)(True)":
                EventScreen.instance.DescriptionLabel.text = "You tell him no. No banquet. No speeches. Just no. He thanks you for your time and is gone. No harm, no foul.";
                break;


            // Event 6052 choice 0 pays either way, with 200 on True and 50 on False. Choice 1 pays
            // 50 only on True, and its False case sets text only.
            case "(E:6052)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "They go for that, and offer a staggering amount of money for your exclusivity.";
                EventConsequences.GainCash(200);
                break;
            case "(E:6052)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "They go for that, and offer a surprising amount of money for your exclusivity.";
                EventConsequences.GainCash(50);
                break;

            case "(E:6052)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You make them see just how important your business is to you and the whole town. They wind up sticking around anyways, leaving a generous tip at the end of their stay.";
                EventConsequences.GainCash(50);
                break;
            case "(E:6052)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You try to make them see just how important your business is to you and the whole town. But the bastard seems to think he's a gift from the Lord, and so moves on to someplace else that will treat as such.";
                break;
        }

        // The -1 check means this step is skipped when eventAttribute is -1. Otherwise reportRoll
        // is appended to the label. The append has to follow the switch because every case assigns
        // the label with = and would replace any text added earlier. When no case matched,
        // reportRoll is appended to whatever text the label already held.
        if(eventAttribute != -1) EventScreen.instance.DescriptionLabel.text += EventScreen.instance.reportRoll;
    }
}
