/*
 * Turns a clicked event choice into its outcome text and game effects for church, courthouse,
 * distillery and doctor events. Each of the four methods takes a key shaped like (E:event
 * id)(C:choice index)(True or False) and matches it exactly against its switch. The matching case
 * writes narration into the event screen's description label and calls EventConsequences to change
 * the current Character's opinion, town opinion, fame, stress, cash or business state. After the
 * switch, each method appends the event screen's roll report whenever eventAttribute is not -1.
 * All four share the class's Character, eventAttribute and the text pieces succeed, fail, c, ec
 * and q, so any case that names or rates the character needs Character set first.
 */
using System.Linq;
using UnityEngine;
using TMPro;

public partial class EventAction : MonoBehaviour
{
    #region Outcomes of All Events

    /// <summary>
    /// Resolves church events 5060, 5061 and 5062. True keys open the text with succeed and False
    /// keys with fail, while choices that only have a True key use no prefix. Each case assigns the
    /// label's text, replacing what was there, and the roll report is appended only after the
    /// switch so the assignment cannot overwrite it. For example, "(E:5061)(C:1)(False)" shows the
    /// failed food narration, raises Character's opinion by 3 and lowers town opinion by 3, then
    /// gets the roll report added if eventAttribute is not -1.
    /// </summary>
    public void DetermineChurchEventResult(string _buttonString)
    {
        // CHURCH EVENTS
        switch (_buttonString)
        {
            // CHURCH 5060
            case "(E:5060)(C:0)(True)":
                // Success for choice 0 of 5060 puts the character's full name between c and ec
                // inside the narration, then grants three equal rewards of 5. Choice 1's success
                // applies exactly the same three calls, so the two choices differ only in text.
                EventScreen.instance.DescriptionLabel.text = succeed + "The townspeople become inspired by your musings and rally together. After much toil, they manage to douse the flames, and save the beloved Church! You are hailed by the Reverend " + c + Character.GetFullName() + ec + " for your courage and bravery!";
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseFame(5);
                break;
            // Both failures of 5060 change nothing but the text, since no EventConsequences call
            // follows, unlike the failures of 5061 and 5062.
            case "(E:5060)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "The townspeople are uninspired by your musings, and very few take part in trying to save the Church. But the plight is interrupted by a rainstorm that washes in and douses the flames. The Church has been saved! But alas, no thanks to you.";
                break;
            case "(E:5060)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You lift your hands to the heavens, and call upon the Lord's grace to bring rain from above! Incredibly, a rainstorm washes in and douses the flames in a show of mercy that has the Reverend " + c + Character.GetFullName() + ec + " proclaiming your name as one in great favor of the Lord!";
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseFame(5);
                break;
            case "(E:5060)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You lift your hands to the heavens, and call upon the Lord's grace to bring rain from above! But your weak attempt only befuddles those who hear, and the Townspeople rally together and after much toil, manage to douse the flames. The Church has been saved! But alas, no thanks to you.";
                break;
            case "(E:5060)(C:2)(True)":
                // Choice 2 of 5060 has only a True key and no succeed or fail prefix. A
                // "(E:5060)(C:2)(False)" key would match no case, so the label would keep its
                // earlier text, with the roll report still appended if eventAttribute is not -1.
                EventScreen.instance.DescriptionLabel.text = "You stand upon your boardwalk in front of your saloon to watch the spectacle. Flames rise, black smoke wafts, and flying ash fills the haunting sky. But the fire is interrupted by a rainstorm that washes in to douse the flames. The Church has been saved. But alas, no thanks to you.";
                break;

            // CHURCH 5061
            case "(E:5061)(C:0)(True)":
                // Success in 5061 swaps the fame reward used in 5060 for LowerStress(5), next to
                // the same +5 opinion and +5 town opinion.
                EventScreen.instance.DescriptionLabel.text = succeed + "You display your devoutness for the Lord by taking part in prayer and sharing some kind words. It is a delightful morning filled with spirit and sanctity.";
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.LowerStress(5);
                break;
            case "(E:5061)(C:0)(False)":
                // A failed attendance still pleases the character, but by 3 instead of the 5 a
                // success gives, and leaves town opinion alone.
                EventScreen.instance.DescriptionLabel.text = fail + "You attend, but for the most part remain elusive and quiet. Still, it is a delightful morning filled with spirit and sanctity. " + c + Character.GetFullName() + ec + " is appreciative of your attendance.";
                EventConsequences.IncreaseOpinion(Character, 3);
                break;
            case "(E:5061)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You bring food for everyone as a way to express your devoutness for the Lord. It does not last long as it is consumed by the attendees with compliments and vigor. It is a delightful morning filled with spirit and sanctity.";
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.LowerStress(5);
                break;
            case "(E:5061)(C:1)(False)":
                // Among 5061's outcomes, only the failed food choice lowers town opinion. The net
                // effect is +3 for the character and -3 for the town.
                EventScreen.instance.DescriptionLabel.text = fail + "You bring food for everyone as a way to express your devoutness for the Lord. Unfortunately, the food seems to be less than appetizing, and most of it goes uneaten. Still, it is a delightful morning filled with spirit and sanctity. " + c + Character.GetFullName() + ec + " is appreciative of your attendance.";
                EventConsequences.IncreaseOpinion(Character, 3);
                EventConsequences.LowerTownOpinion(3);
                break;
            case "(E:5061)(C:2)(True)":
                // The text of choice 2 begins directly with the wrapped name, with no prefix, and
                // no consequence follows.
                EventScreen.instance.DescriptionLabel.text = c + Character.GetFullName() + ec + " lets out a little laugh, but looks at you warily as they turn away.";
                break;

            // CHURCH 5062
            case "(E:5062)(C:0)(True)":
                // scholar
                EventScreen.instance.DescriptionLabel.text = succeed + "You are able to determine what the scripture says, and " + c + Character.GetFullName() + ec + " is ecstatic! You're a scholar! Only, the scripture doesn't contain anything earth shattering or revealing. All it does is acknowledge that the Lord loves all, regardless of their station. Still, it is nice to hear the words once more.";
                // Reading the scripture successfully gives the full church reward set: +5 opinion,
                // +5 town opinion and +5 fame.
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseFame(5);
                break;
            case "(E:5062)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "No matter how hard you try, you are unable to decipher anything from the mess of Latin text. " + c + Character.GetFullName() + ec + " asks if you even know Latin.";
                // Failing choice 0 of 5062 is the first church outcome that lowers the character's
                // opinion, costing 5.
                EventConsequences.LowerOpinion(Character, 5);
                break;
            case "(E:5062)(C:1)(True)":
                // Success with choice 1 only raises the character's opinion by 5. It leaves town
                // opinion and fame unchanged, unlike choice 0.
                EventScreen.instance.DescriptionLabel.text = succeed + "At that, " + c + Character.GetFullName() + ec + " can't help but agree with you, and throw the undeciphered scripture into the fire. For all they know, it might be blasphemy! They thank you for helping them see.";
                EventConsequences.IncreaseOpinion(Character, 5);
                break;
            case "(E:5062)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "At that, " + c + Character.GetFullName() + ec + " becomes defensive, face turning red with fury, as they shun you for making them feel unholy.";
                EventConsequences.LowerOpinion(Character, 5);
                break;
            case "(E:5062)(C:2)(True)":
                    // Choice 2 of 5062 is text only, with no prefix and no consequence call.
                    EventScreen.instance.DescriptionLabel.text = "At that, " + c + Character.GetFullName() + ec + " becomes defensive, as they shun you for making them feel as if they are completely wasting their time.";
                    break;
        }


        // to the event description, we add the report from the roll. But only if roll has been made.
        if (this.eventAttribute != -1)
            EventScreen.instance.DescriptionLabel.text += EventScreen.instance.reportRoll;
    }

    /// <summary>
    /// Resolves courthouse events 5070, 5071 and 5072. Spoken lines are placed between two q
    /// pieces, and 5070 is the only event here that spends cash through PayCash. The roll report is
    /// appended after the switch under the same eventAttribute rule as the church method.
    /// </summary>
    public void DetermineCourthouseEventResult(string _buttonString)
    {
        // COURTHOUSE EVENTS
        switch (_buttonString)
        {
            // COURTHOUSE 5070
            case "(E:5070)(C:0)(True)":
                // The judge's reply is built as q, spoken text, q, after the wrapped name. The
                // success gives +5 opinion, +5 town opinion and +5 fame.
                EventScreen.instance.DescriptionLabel.text = succeed + "You explain that the man was drunk at the time, and therefore at fault for his own injury. The Judge " + c + Character.GetFullName() + ec + " in turn responds, " + q + "I don't doubt your sincerity. If the man was indeed so intoxicated as to be guilty of contributory negligence, then by god you are free to walk out of here free of charges." + q;
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseFame(5);
                break;
            case "(E:5070)(C:0)(False)":
                // A failed defence still raises opinion and town opinion by 5 each, but also calls
                // PayCash(50f). The loss shows up only as cash, not as an opinion penalty.
                EventScreen.instance.DescriptionLabel.text = fail + "You explain that the man was drunk at the time, and therefore at fault for his own injury. The Judge " + c + Character.GetFullName() + ec + " in turn responds, " + q + "If you are guilty of this man's injury because of having unsatisfactory floor planks to walk upon, then the intoxication of the plaintiff cannot excuse such negligence. A drunken man is as much entitled to a safe floor to walk on as a sober man, and much more in need of it." + q;
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.PayCash(50f);
                break;
            case "(E:5070)(C:1)(True)":
                // Buying silence costs 15 on success and 50 on failure. These figures match the
                // "$15.00" and "$50.00" written into the texts, so changing one means changing the
                // other.
                EventScreen.instance.DescriptionLabel.text = succeed + "You offer to pay the man to shut the fuck up and leave you alone. He concurs, but only for $15.00.";
                EventConsequences.PayCash(15f);
                break;
            case "(E:5070)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You offer to pay the man to shut the fuck up and leave you alone. He concurs, but only for $50.00.";
                EventConsequences.PayCash(50f);
                break;
            case "(E:5070)(C:2)(True)":
                // Both outcomes of choice 2 repeat choice 0's consequences exactly: +5/+5/+5 on
                // success, and +5 opinion, +5 town opinion with a 50 payment on failure. Only the
                // opening of the narration differs.
                EventScreen.instance.DescriptionLabel.text = succeed + "You express deeply that you knew the man was drunk at the time, but that you failed to recognize how drunk, and would have helped him walk out safely if given the opportunity to turn back time. The Judge " + c + Character.GetFullName() + ec + " in turn responds, " + q + "I don't doubt your sincerity. If the man was indeed so intoxicated as to be guilty of contributory negligence, then by god you are free to walk out of here free of charges." + q;
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseFame(5);
                break;
            case "(E:5070)(C:2)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You express deeply that you knew the man was drunk at the time, but that you failed to recognize how drunk, and would have helped him walk out safely if given the opportunity to turn back time. The Judge " + c + Character.GetFullName() + ec + " in turn responds, " + q + "If you are guilty of this man's injury because of having unsatisfactory floor planks to walk upon, then the intoxication of the plaintiff cannot excuse such negligence. A drunken man is as much entitled to a safe floor to walk on as a sober man, and much more in need of it." + q;
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.PayCash(50f);
                break;

            // COURTHOUSE 5071
            case "(E:5071)(C:0)(True)":
                // The full name is fetched and wrapped twice in this text, once after "Judge" and
                // once near the end. The reward is the standard +5 opinion, +5 town opinion and +5
                // fame.
                EventScreen.instance.DescriptionLabel.text = succeed + "You bring the man's sister to the forefront of the mob to state her case in front of Judge " + c + Character.GetFullName() + ec + ". Just as the man is about to be hoisted up to suffocate, the sister is able to present evidence that her brother was someplace else and couldn't have possibly stolen said horses. The mob groans, and lets the man down. You have spoiled their fun, but " + c + Character.GetFullName() + ec + " is happy that an innocent man was not pointlessly murdered.";
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseFame(5);
                break;
            case "(E:5071)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You bring the man's sister to the forefront of the mob to state her case in front of Judge " + c + Character.GetFullName() + ec + ". Just as the man is about to be hoisted up to suffocate, the sister is able to present evidence that her brother was someplace else and couldn't have possibly stolen said horses. But " + c + Character.GetFullName() + ec + " and the mob are left unconvinced, and hang the man anyways. Afterward, the sister is able to prove her claims, and " + c + Character.GetFullName() + ec + " is forced to apologize. " + q + "We hanged your brother for something he did not do, so I guess the joke's on us." + q;
                // This failure raises the character's opinion by 5 while lowering town opinion by
                // 5, so the two effects pull in opposite directions.
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.LowerTownOpinion(5);
                break;
            case "(E:5071)(C:1)(True)":
                // Choice 1 of 5071 has no prefix and no effects, and 5071 defines no key for
                // choices above 1.
                EventScreen.instance.DescriptionLabel.text = "You tell the woman that you have no say in the matter. Her brother is hanged by the mob. Afterward, the sister is able to prove her claims, and Judge " + c + Character.GetFullName() + ec + " is forced to apologize. " + q + "We hanged your brother for something he did not do, so I guess the joke's on us." + q;
                break;

            // COURTHOUSE 5072
            case "(E:5072)(C:0)(True)":
                // Winning the melon case with choice 0 grants IncreaseFame(10). That is the
                // largest fame gain in these four methods, shared only with choice 1's success.
                EventScreen.instance.DescriptionLabel.text = succeed + "You run with the young man's plight that he feels unwholesome and unworthy of anyone's love, and sought pleasure, even if it meant fucking a melon. Amazingly, you hold the courthouse transfixed with your defense, and you win the case to much applause. You are held in high regard for pulling off such a feat. Even the young man is confused how he got off of charges.";
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseFame(10);
                break;
            case "(E:5072)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You run with the young man's plight that he feels unwholesome and unworthy of anyone's love, and sought pleasure, even if it meant fucking a melon. But the courthouse is in awe that this young man could do such a thing, and your defense proves fruitless. He is charged and sent off to serve time in a prison out east. Some berate you for standing with such a despicable case, but you did your duty just the same. It isn't lost on the Judge " + c + Character.GetFullName() + ec;
                // Losing with choice 0 still earns +3 opinion from the judge and nothing else.
                EventConsequences.IncreaseOpinion(Character, 3);
                break;
            case "(E:5072)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You run with the young man's plight that he feels unwholesome and unworthy of anyone's love, and sought pleasure, even if it meant fucking a melon. Amazingly, you hold the courthouse transfixed with your defense, and you win the case to much applause. You are held in high regard for pulling off such a feat. Even the young man is confused how he got off of charges. But the real payoff for you comes when you return to the saloon, and share the story abroad. It becomes one of the most famous tales in the region!";
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseFame(10);
                break;
            case "(E:5072)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You run with the young man's plight that he feels unwholesome and unworthy of anyone's love, and sought pleasure, even if it meant fucking a melon. But the courthouse is in awe that this young man could do such a thing, and your defense proves fruitless. He is charged and sent off to serve time in a prison out east. Some berate you for standing with such a despicable case. You try to save face by telling the story to provoke laughter, but people just call you a perverted arsehole, and to stop talkin' about that filth.";
                // Failing choice 1 calls only LowerTownOpinion(10). No other case in these methods
                // lowers town opinion by more.
                EventConsequences.LowerTownOpinion(10);
                break;
            case "(E:5072)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "Never mind the case! You convince the young man to step into your saloon before everyone and share his perverted exploits with the defenseless melons. It proves a gigantic hit! Everyone laughs for hours afterward... becoming one of the most famous tales in the region! Never mind that you seal his fate as he is charged and sent off to serve time in a prison out east.";
                // Success with choice 2 raises town opinion and fame by 5 each but makes no call
                // on the character's opinion.
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseFame(5);
                break;
            case "(E:5072)(C:2)(False)":
                // Failing choice 2 leaves all stats untouched.
                EventScreen.instance.DescriptionLabel.text = fail + "You try to convince the young man to step into your saloon before everyone and share his perverted exploits with the defenseless melons. But he just brushes you off, tells you he doesn't want anyone else to know.";
                break;
            case "(E:5072)(C:3)(True)":
                // Choice 3 of 5072 is the only prefix-free outcome in the courthouse that changes
                // a stat, lowering stress by 5.
                EventScreen.instance.DescriptionLabel.text = "You laugh uproariously till your belly aches and eyes are full of tears.";
                EventConsequences.LowerStress(5);
                break;
        }

        // to the event description, we add the report from the roll. But only if roll has been made.
        if (this.eventAttribute != -1)
            EventScreen.instance.DescriptionLabel.text += EventScreen.instance.reportRoll;
    }

    /// <summary>
    /// Resolves distillery events 5080, 5081 and 5082. Successes here grant fame of 3 rather than
    /// the 5 used by the other locations. Event 5081 is the only one that calls
    /// BusinessOutOfCommission. The roll report is appended after the switch, as in the other
    /// methods.
    /// </summary>
    public void DetermineDistilleryEventResult(string _buttonString)
    {
        // DISTILLERY EVENTS
        switch (_buttonString)
        {
            // DISTILLERY CASES 5080
            case "(E:5080)(C:0)(True)":
                // Fixing the apparatus gives +5 opinion, +5 town opinion and +3 fame.
                EventScreen.instance.DescriptionLabel.text = succeed + "You roll up your sleeves and get right to it. And after hours of assembling, meddling, and shouting in frustration, you both finally manage to get it together and working! " + c + Character.GetFullName() + ec + " is overjoyed!";
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseFame(3);
                break;
            case "(E:5080)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You roll up your sleeves and get right to it. But after hours of assembling, meddling, and shouting in frustration, you both give up, and part ways no better for it.";
                EventConsequences.LowerOpinion(Character, 5);
                break;
            case "(E:5080)(C:1)(True)":
                // The success of choice 1, like that of choice 2, only raises the character's
                // opinion by 5. Both failures lower it by 5.
                EventScreen.instance.DescriptionLabel.text = succeed + "With a quick lesson in distillation, " + c + Character.GetFullName() + ec + " becomes convinced, and haul the apparatus parts to the outskirts of town to dump it.";
                EventConsequences.IncreaseOpinion(Character, 5);
                break;
            case "(E:5080)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You give " + c + Character.GetFullName() + ec + " a quick lesson to them in distillation, but they are unconvinced, and tell you they plan to build it come hell or high water.";
                EventConsequences.LowerOpinion(Character, 5);
                break;
            case "(E:5080)(C:2)(True)":
                // Here the text starts with succeed immediately followed by the wrapped name, with
                // no words between them.
                EventScreen.instance.DescriptionLabel.text = succeed + c + Character.GetFullName() + ec + " agrees with you, and they abandon the apparatus on the outskirts of town, praying for forgiveness.";
                EventConsequences.IncreaseOpinion(Character, 5);
                break;
            case "(E:5080)(C:2)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + c + Character.GetFullName() + ec + " agrees with you, but they go ahead and figure out the technology anyways. Heathen shit!";
                EventConsequences.LowerOpinion(Character, 5);
                break;
            case "(E:5080)(C:3)(True)":
                // Choice 3 of 5080 has no prefix, yet it still lowers the character's opinion by
                // 5. It is the only such penalty among the distillery's prefix-free cases.
                EventScreen.instance.DescriptionLabel.text = c + Character.GetFullName() + ec + " says to ya, " + q + "Nothin' if you're gonna act like that!" + q;
                EventConsequences.LowerOpinion(Character, 5);
                break;

            // DISTILLERY CASES 5081
            case "(E:5081)(C:0)(True)":
                // horses and a winch
                EventScreen.instance.DescriptionLabel.text = succeed + "With your aptitude with that winch and a couple of horses, you get the stuck fuckin' wagon out of that slew in a matter of minutes.";
                // Freeing the wagon with choice 0 gives the same rewards as choice 1's success: +5
                // opinion, +5 town opinion and +3 fame.
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseFame(3);
                break;
            case "(E:5081)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "Even with all your confidence, the horses you bring get spooked by an owl, the rope breaks off from the winch, and the stuck fuckin' wagon gets even more fuckin' stuck by sinking deeper. " + c + Character.GetFullName() + ec + " can't even look at yea.";
                EventConsequences.LowerOpinion(Character, 5);
                break;
            case "(E:5081)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "With your blustering confidence, you rally a troupe to head on out, and with a few ropes, horses, and manpower, you get that stuck fuckin' wagon inexorably unstuck.";
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseFame(3);
                break;
            case "(E:5081)(C:1)(False)":
                // This failure costs both the character's opinion and town opinion 5 each, the
                // harshest distillery outcome.
                EventScreen.instance.DescriptionLabel.text = fail + "Even with your blustering confidence, you are unable to rally anyone to help you help " + c + Character.GetFullName() + ec + " get their stuck fuckin' wagon unstuck. Someone even tells yea, " + q + "Get it out yourself, yea fuckin' freeloader!" + q;
                EventConsequences.LowerOpinion(Character, 5);
                EventConsequences.LowerTownOpinion(5);
                break;
            case "(E:5081)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + c + Character.GetFullName() + ec + " seems surprised by your advance, but as you look each other up and down, you agree that there is fun to be had indeed. They forget all about the wagon!";
                // This is the only case in these methods that raises opinion by 10. It also calls
                // BusinessOutOfCommission with 22.
                EventConsequences.IncreaseOpinion(Character, 10);
                EventConsequences.BusinessOutOfCommission(22);
                break;
            case "(E:5081)(C:2)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + c + Character.GetFullName() + ec + " seems surprised by your advance, and very bluntly tells you, " + q + "Nope!" + q + " Ouch.";
                EventConsequences.LowerOpinion(Character, 5);
                break;
            case "(E:5081)(C:3)(True)":
                EventScreen.instance.DescriptionLabel.text = "That really is too bad.";
                // Choice 3 makes the same BusinessOutOfCommission(22) call as choice 2's success,
                // so the business effect is identical whichever of the two the player reaches.
                EventConsequences.BusinessOutOfCommission(22);
                break;

            // DISTILLERY CASES 5082
            case "(E:5082)(C:0)(True)":
                // Event 5082 changes no stats in any of its cases. Only the narration and the
                // appended roll report differ.
                EventScreen.instance.DescriptionLabel.text = succeed + "You help heat up and mix some chemical components you know to disinfect anything that gets into the liquor. Because you both know, the most important thing is the liquor.";
                break;
            case "(E:5082)(C:0)(False)":
                // The failure text wraps the name and then closes with a quoted line built from q.
                EventScreen.instance.DescriptionLabel.text = fail + "You try to help but you don't know what the fuck you're doin'. " + c + Character.GetFullName() + ec + " can tell, and ask that you just stop. " + q + "Just stop." + q;
                break;
            case "(E:5082)(C:1)(True)":
                // Choice 1 has no prefix and starts with plain text before the wrapped name.
                EventScreen.instance.DescriptionLabel.text = "You say to " + c + Character.GetFullName() + ec + ", " + q + "That is fucked up to High Heaven." + q;
                break;

        }

        // to the event description, we add the report from the roll. But only if roll has been made.
        if (this.eventAttribute != -1)
            EventScreen.instance.DescriptionLabel.text += EventScreen.instance.reportRoll;
    }

    /// <summary>
    /// Resolves doctor events 5090, 5091 and 5092. Every success except 5091's choice 2 gives the
    /// standard +5 opinion, +5 town opinion and +5 fame. Failures either lower the character's
    /// opinion by 5 or, for 5091, change nothing. The roll report is appended after the switch
    /// under the usual eventAttribute check.
    /// </summary>
    public void DetermineDoctorEventResult(string _buttonString)
    {
        // DOCTORS EVENTS
        switch (_buttonString)
        {
            // DOCTOR CASES 5090
            case "(E:5090)(C:0)(True)":
                // The narration is followed by the standard three rewards of 5.
                EventScreen.instance.DescriptionLabel.text = succeed + "You lend your medical skills to help the maimed patient, and after a prolonged, bloody, painful affair, manage to stop the bleeding, seal the wounds, and help the patient begin their brutal recovery. Dr. " + c + Character.GetFullName() + ec + " thanks you, and lifts a drink with you at the end.";
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseFame(5);
                break;
            case "(E:5090)(C:0)(False)":
                // For all three choices of 5090, failure has the same single effect,
                // LowerOpinion(Character, 5), and only the text differs.
                EventScreen.instance.DescriptionLabel.text = fail + "You lend your medical skills to help the maimed patient, but after a prolonged, bloody, painful affair, the patient passes away from the bleeding. Dr. " + c + Character.GetFullName() + ec + " is flustered, asking that maybe next time, don't offer your help.";
                EventConsequences.LowerOpinion(Character, 5);
                break;
            case "(E:5090)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You mix a strong bottle of whiskey for the patient to diminish the pain. Thanks to you, Dr. " + c + Character.GetFullName() + ec + " manages to stop the bleeding, seal the wounds, and help the patient begin their brutal recovery. Dr. " + c + Character.GetFullName() + ec + " lifts a drink with you at the end.";
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseFame(5);
                break;
            case "(E:5090)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You mix a strong bottle of whiskey for the patient to diminish the pain. But after a prolonged, bloody, painful affair, the patient passes away from the bleeding. Dr. " + c + Character.GetFullName() + ec + " is flustered, saying that your mix was too strong, and thinned out their blood. Then they get drunk on the rest of your mix.";
                EventConsequences.LowerOpinion(Character, 5);
                break;
            case "(E:5090)(C:2)(True)":
                // The name is wrapped twice, the second time without the "Dr." before it. Both
                // wraps call GetFullName separately.
                EventScreen.instance.DescriptionLabel.text = succeed + "You pray aloud, " + q + "Oh Lord, heal this parson's egregious wounds!" + q + " Thanks to you, Dr. " + c + Character.GetFullName() + ec + " manages to stop the bleeding, seal the wounds, and help the patient begin their brutal recovery. " + c + Character.GetFullName() + ec + " tells you it was as if the Lord was right there as they did their patch work, and lifts a drink with you at the end.";
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseFame(5);
                break;
            case "(E:5090)(C:2)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You pray aloud, " + q + "Oh Lord, heal this parson's egregious wounds! " + q + " But after a prolonged, bloody, painful affair, the patient passes away from the bleeding. Dr. " + c + Character.GetFullName() + ec + " is flustered, saying that even with your prayers, it's as if the Lord wasn't listening. At least to you.";
                EventConsequences.LowerOpinion(Character, 5);
                break;
            case "(E:5090)(C:3)(True)":
                // Choice 3 of 5090 is prefix-free and has no effects.
                EventScreen.instance.DescriptionLabel.text = "Some people die. Everyone has their day!";
                break;

            // DOCTOR CASES 5091
            case "(E:5091)(C:0)(True)":
                // Choice 0's success gives +5 opinion, +5 town opinion and +5 fame.
                EventScreen.instance.DescriptionLabel.text = succeed + "You recognize the rash from an outbreak you read about from Europe. You also recall reading about the ingredients for an effective remedy. You concoct it so Dr. " + c + Character.GetFullName() + ec + " can get busy treating the outbreak. They are grateful beyond measure, along with the rest of those affected about town!";
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseFame(5);
                break;
            case "(E:5091)(C:0)(False)":
                // None of 5091's failures calls EventConsequences, so failing here never costs a
                // stat.
                EventScreen.instance.DescriptionLabel.text = fail + "You recognize the rash from an outbreak you read about from Europe. But are unable to recall the ingredients for an effective remedy. Dr. " + c + Character.GetFullName() + ec + " grapples with those affected, offering warnings about town!";
                break;
            case "(E:5091)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You call a town meeting in your saloon, letting Dr. " + c + Character.GetFullName() + ec + " explain what has been spreading. You help to keep everyone calm so those that may have been exposed don't panic and cause a stampede toward the door. Afterward, Dr. " + c + Character.GetFullName() + ec + " thanks you for being so forthright and understanding. The town is surely fortunate to have a barkeep such as you.";
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseFame(5);
                break;
            case "(E:5091)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You call a town meeting in your saloon, letting Dr. " + c + Character.GetFullName() + ec + " explain what has been spreading. But as it dawns on some that they may be affected, a panic spreads through the crowd. Several people run for the door, clobbering each other to get out, some getting injured. Dr. " + c + Character.GetFullName() + ec + " looks to you and asks, " + q + "Are that many people fucking each other about town?" + q;
                break;
            case "(E:5091)(C:2)(True)":
                // Choice 2's success only raises the character's opinion by 5. It is the one 5091
                // success without town opinion or fame rewards.
                EventScreen.instance.DescriptionLabel.text = succeed + "You cunningly wait until you see someone scratching at their privates. You approach, and seduce them into the back room. After much playfulness, you part ways, and within hours, the rash appears on your own privates. You let Dr. " + c + Character.GetFullName() + ec + " inspect it, and try a number of experimental medicines on you. They determine that one will work better than the others, and it clears up in no time! Dr. " + c + Character.GetFullName() + ec + " thanks you, ever grateful that you took one for the entire town! Too bad they'll never know...";
                EventConsequences.IncreaseOpinion(Character, 5);
                break;
            case "(E:5091)(C:2)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You cunningly wait until you see someone scratching at their privates. You approach, and attempt to seduce them into the back room. But they aren't at all interested, too distracted and in agony by the rash that plagues their loins.";
                break;
            case "(E:5091)(C:3)(True)":
                // Choice 3 is text only.
                EventScreen.instance.DescriptionLabel.text = "You decide to keep yourself abstinent, at least until this blows over.";
                break;

            // DOCTOR CASES 5092
            case "(E:5092)(C:0)(True)":
                // Both successful choices of 5092 give +5 opinion, +5 town opinion and +5 fame,
                // and both failures lower opinion by 5.
                EventScreen.instance.DescriptionLabel.text = succeed + "You put together a fantastic collection of useful liquors for medical practices, and perhaps a little extra for some drinks at the end of a tough day. Dr. " + c + Character.GetFullName() + ec + " praises your name!";
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseFame(5);
                break;
            case "(E:5092)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You put together a collection of liquors, but Dr. " + c + Character.GetFullName() + ec + " tells you, " + q + "Only thing this assembly is useful for is gettin' pie eyed. Thanks but no thanks." + q;
                EventConsequences.LowerOpinion(Character, 5);
                break;
            case "(E:5092)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You put together a fantastic collection of useful tonics for medical practices. Dr. " + c + Character.GetFullName() + ec + " praises your name!";
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseFame(5);
                break;
            case "(E:5092)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You put together a collection of tonics, but they all fall short of expectations. Dr. " + c + Character.GetFullName() + ec + " tells you, " + q + "You should stick to serving liquors to paying customers." + q;
                EventConsequences.LowerOpinion(Character, 5);
                break;
            case "(E:5092)(C:2)(True)":
                // Choice 2 of 5092 has no prefix and no name, yet lowers the character's opinion
                // by 3, the only 3-point opinion penalty in these methods.
                EventScreen.instance.DescriptionLabel.text = "They seemingly understand, though you can tell by the look in their eyes that they aren't happy with your attitude.";
                EventConsequences.LowerOpinion(Character, 3);
                break;
        }

        // to the event description, we add the report from the roll. But only if roll has been made.
        if (this.eventAttribute != -1)
            EventScreen.instance.DescriptionLabel.text += EventScreen.instance.reportRoll;
    }
    #endregion
}
