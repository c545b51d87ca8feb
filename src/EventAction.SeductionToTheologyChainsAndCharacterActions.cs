/*
 * Turns a player's choice on an event screen into its outcome text and its game effects. Three
 * public methods resolve steps of multi-step event chains. Each one matches a key string against
 * fixed cases and writes the story text to the shared EventScreen description label. It then
 * either moves the matching DeadfallSaloon chain to a later eventNumber and asks the screen to
 * open again, or ends the chain with a result flag, applying fame, cash, stress, town opinion or
 * injury through EventConsequences. Six private methods handle single character actions from a
 * success flag: each builds a rich-text summary, appends the screen's roll report and passes the
 * flag to the matching Character method. The field eventAttribute decides whether the chain
 * methods show the roll report, and it also feeds the befriend and entice calls.
 */
using DunScripts;
using UnityEngine;
using TMPro;
using UnityEngine.UI;

public partial class EventAction
{
    /// <summary>
    /// Resolves one step of the seduction chain from a key of the form "(E:n)(C:m)(True|False)".
    /// Going by the cases, n is the step that was last set as eventNumber (step 1 leads to 2, step
    /// 2 to 3, 4 or 5, and so on), m is the option chosen at that step, and the last part is the
    /// roll outcome. Rolled outcomes carry the succeed or fail prefix, while options with no prefix
    /// only appear with True.
    /// </summary>
    public void DetermineSeductionResult(string _buttonString)
    {
        
        // A key with no matching case leaves the label text and all game state unchanged, though
        // the roll report below may still be appended to the old text.
        switch (_buttonString)
        {
            
            // Step 1 has a single option and no prefix; it only sets up step 2 and grants nothing.
            case "(E:1)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = "You can also see a couple trying to cover black eyes and strikes to their faces with makeup. But the swelling gives it away.";
                
                // Setting eventNumber chooses which step the chain shows next, and the E value in
                // later keys matches it, so 2 here leads to the "(E:2)" cases.
                DeadfallSaloon.SeductionChain.eventNumber = 2;
                // Every branch in this file that advances eventNumber also sets openImmediately,
                // so the next step is shown right away; branches that end the chain leave the flag
                // alone.
                EventScreen.instance.openImmediately = true;
            break;
            
            // Step 2 branches by option: a successful option 0 continues at step 3, option 1 at
            // step 4 and option 2 at step 5, and each of these successes adds 5 fame.
            case "(E:2)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You advance on Madam Clara, instantly grabbing her attention, and smiling. She is fetched by you.";
                DeadfallSaloon.SeductionChain.eventNumber = 3;
                EventScreen.instance.openImmediately = true;
                EventConsequences.IncreaseFame(5);
            break;
            
            // Any failed roll at steps 2 to 5 ends the chain with false and grants nothing.
            case "(E:2)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You advance on Madam Clara, but you fail to grab her attention. Madam Clara and DeRoy enjoy some beverages, eating a meal, before carrying on. You see the wagon of ladies following the carriage, the poor prostitutes sitting in the back, broken and forlorn.";
                DeadfallSaloon.SeductionChain.EndChain(false);
            break;
            
            // Option 1 follows the same pattern as option 0 but routes to step 4, so the step
            // number records which option was taken.
            case "(E:2)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You advance on DeRoy, instantly grabbing his attention, and smiling. He is fetched by you.";
                DeadfallSaloon.SeductionChain.eventNumber = 4;
                EventScreen.instance.openImmediately = true;
                EventConsequences.IncreaseFame(5);
            break;
            
            case "(E:2)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You advance on DeRoy, but you fail to grab his attention. Madam Clara and DeRoy enjoy some beverages, eating a meal, before carrying on. You see the wagon of ladies following the carriage, the poor prostitutes sitting in the back, broken and forlorn.";
                DeadfallSaloon.SeductionChain.EndChain(false);
            break;
            
            // Option 2 routes to step 5, the third separate branch; steps 3, 4 and 5 never merge
            // back together.
            case "(E:2)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You advance on both Madam Clara and DeRoy, instantly grabbing their attention, and smiling. They are fetched by you.";
                DeadfallSaloon.SeductionChain.eventNumber = 5;
                EventScreen.instance.openImmediately = true;
                EventConsequences.IncreaseFame(5);
            break;

            case "(E:2)(C:2)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You advance on both Madam Clara and DeRoy, but you fail to grab their attention. Madam Clara and DeRoy enjoy some beverages, eating a meal, before carrying on. You see the wagon of ladies following the carriage, the poor prostitutes sitting in the back, broken and forlorn.";
                DeadfallSaloon.SeductionChain.EndChain(false);
            break;
            
            // Option 3 declines and needs no roll: it has no prefix, grants nothing and ends the
            // chain with false.
            case "(E:2)(C:3)(True)":
                EventScreen.instance.DescriptionLabel.text = "You apologize. It just seems too dangerous. Madam Clara and DeRoy enjoy some beverages, eating a meal, before carrying on. Before they leave, they both notice you. Seeming to like what they see. You wonder how hard it might have been for you to distract their attention after all. You see the wagon of ladies following the carriage, the poor prostitutes sitting in the back, broken and forlorn.";
                DeadfallSaloon.SeductionChain.EndChain(false);
            break;
            
            // Steps 3, 4 and 5 follow options 0, 1 and 2 of step 2, and success moves them to
            // steps 6, 7 and 8 in the same order.
            case "(E:3)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You manage to keep her attention on you long enough for the girls to disappear out of sight.";
                DeadfallSaloon.SeductionChain.eventNumber = 6;
                EventScreen.instance.openImmediately = true;
                EventConsequences.IncreaseFame(5);
            break;
            
            case "(E:3)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You try your best, but you don’t manage to keep her attention on you long enough for the girls to disappear out of sight. She calls for DeRoy and together they rush after them, rounding them up and returning them back to the wagon. They don’t suspect you had anything to do with it. They apologize for having to leave, but it seems the girls are unruly, and they should be moving along. You see the wagon of ladies following the carriage, the poor prostitutes sitting in the back, broken and forlorn.";
                DeadfallSaloon.SeductionChain.EndChain(false);
            break;

            case "(E:4)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You manage to keep his attention on you long enough for the girls to disappear out of sight.";
                DeadfallSaloon.SeductionChain.eventNumber = 7;
                EventScreen.instance.openImmediately = true;
                EventConsequences.IncreaseFame(5);
            break;
            
            case "(E:4)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You try your best, but you don’t manage to keep his attention on you long enough for the girls to disappear out of sight. He calls for Madam Clara and together they rush after them, rounding them up and returning them back to the wagon. They don’t suspect you had anything to do with it. They apologize for having to leave, but it seems the girls are unruly, and they should be moving along. You see the wagon of ladies following the carriage, the poor prostitutes sitting in the back, broken and forlorn.";
                DeadfallSaloon.SeductionChain.EndChain(false);
            break;

            case "(E:5)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You manage to keep their attention on you long enough for the girls to disappear out of sight.";
                DeadfallSaloon.SeductionChain.eventNumber = 8;
                EventScreen.instance.openImmediately = true;
                EventConsequences.IncreaseFame(5);
            break;
            
            case "(E:5)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You try your best, but you don’t manage to keep their attention on you long enough for the girls to disappear out of sight. Together they rush after them, rounding them up and returning them back to the wagon. They don’t suspect you had anything to do with it. They apologize for having to leave, but it seems the girls are unruly, and they should be moving along. You see the wagon of ladies following the carriage, the poor prostitutes sitting in the back, broken and forlorn.";
                DeadfallSaloon.SeductionChain.EndChain(false);
            break;

            // The final steps 6 to 8 always end the chain with true, even on a failed roll. A
            // success or the declining option C:1 pays 500 cash, a failed roll pays 100, and +20
            // fame and −5 stress are the same in every final branch.
            case "(E:6)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You go for a good romp, until you’re both pleased and satisfied. When Madam Clara steps outside to discover the girls are gone, she’s frantic. " + q + "My god! Where have the girls gone!" + q + " Her and DeRoy search feverishly, but are unable to uncover their trail. Never once do they suspect you. You are keenly satisfied that you helped those girls. It isn’t long before you receive a package, with a note saying thank you and a bag of money to express their gratitude.";
                DeadfallSaloon.SeductionChain.EndChain(true);
                EventConsequences.GainCash(500);
                EventConsequences.IncreaseFame(20);
                EventConsequences.LowerStress(5);
            break;
            
            // A failed roll at a final step differs from success only in the text and the smaller
            // cash amount of 100.
            case "(E:6)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You go for a romp, but Madam Clara is unsatisfied. " + q + "You’re a lousy one." + q + " But when Madam Clara steps outside to discover the girls are gone, she’s frantic. " + q + "My god! Where have the girls gone!" + q + " Her and DeRoy search feverishly, but are unable to uncover their trail. Never once do they suspect you. You are keenly satisfied that you helped those girls. It isn’t long before you receive a package, with a note saying thank you and a bag of money to express their gratitude.";
                DeadfallSaloon.SeductionChain.EndChain(true);
                EventConsequences.GainCash(100);
                EventConsequences.IncreaseFame(20);
                EventConsequences.LowerStress(5);
            break;
            
            // Option 1 at a final step has no prefix and pays the same 500 as a success.
            case "(E:6)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = "Thinking the girls have enough mileage, you kindly say no. Madam Clara seems flustered. When she steps outside to discover the girls are gone, she’s frantic. " + q + "My god! Where have the girls gone!" + q + " Her and DeRoy search feverishly, but are unable to uncover their trail. Never once do they suspect you. You are keenly satisfied that you helped those girls. It isn’t long before you receive a package, with a note saying thank you and a bag of money to express their gratitude.";
                DeadfallSaloon.SeductionChain.EndChain(true);
                EventConsequences.GainCash(500);
                EventConsequences.IncreaseFame(20);
                EventConsequences.LowerStress(5);
            break;
            
            // Step 7 mirrors step 6 for the option 1 branch of step 2, with the same rewards.
            case "(E:7)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You go for a good romp, until you’re both pleased and satisfied. When DeRoy steps outside to discover the girls are gone, he’s frantic. " + q + "My god! Where have the girls gone!" + q + " Him and Madam Clara search feverishly, but are unable to uncover their trail. Never once do they suspect you. You are keenly satisfied that you helped those girls. It isn’t long before you receive a package, with a note saying thank you and a bag of money to express their gratitude.";
                DeadfallSaloon.SeductionChain.EndChain(true);
                EventConsequences.GainCash(500);
                EventConsequences.IncreaseFame(20);
                EventConsequences.LowerStress(5);
            break;
            
            case "(E:7)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You go for a romp, but DeRoy is unsatisfied. " + q + "You’re a lousy one." + q + " But when DeRoy steps outside to discover the girls are gone, he’s frantic. " + q + "My god! Where have the girls gone!" + q + " Him and Madam Clara search feverishly, but are unable to uncover their trail. Never once do they suspect you. You are keenly satisfied that you helped those girls. It isn’t long before you receive a package, with a note saying thank you and a bag of money to express their gratitude.";
                DeadfallSaloon.SeductionChain.EndChain(true);
                EventConsequences.GainCash(100);
                EventConsequences.IncreaseFame(20);
                EventConsequences.LowerStress(5);
            break;
            
            case "(E:7)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = "Thinking the girls have enough mileage, you kindly say no. DeRoy seems flustered. When he steps outside to discover the girls are gone, he’s frantic. " + q + "My god! Where have the girls gone!" + q + " Him and Madam Clara search feverishly, but are unable to uncover their trail. Never once do they suspect you. You are keenly satisfied that you helped those girls. It isn’t long before you receive a package, with a note saying thank you and a bag of money to express their gratitude.";
                DeadfallSaloon.SeductionChain.EndChain(true);
                EventConsequences.GainCash(500);
                EventConsequences.IncreaseFame(20);
                EventConsequences.LowerStress(5);
            break;
            
            // Step 8 mirrors steps 6 and 7 for the option 2 branch, again with the same rewards.
            case "(E:8)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You go for a good romp, until you’re all pleased and satisfied. When Madam Clara and DeRoy step outside to discover the girls are gone, they’re frantic. " + q + "My god! Where have the girls gone!" + q + " They search feverishly, but are unable to uncover their trail. Never once do they suspect you. You are keenly satisfied that you helped those girls. It isn’t long before you receive a package, with a note saying thank you and a bag of money to express their gratitude.";
                DeadfallSaloon.SeductionChain.EndChain(true);
                EventConsequences.GainCash(500);
                EventConsequences.IncreaseFame(20);
                EventConsequences.LowerStress(5);
            break;
            
            case "(E:8)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You go for a romp, but Madam Clara and DeRoy are unsatisfied. " + q + "You’re a lousy one." + q + " But when they step outside to discover the girls are gone, they’re frantic. " + q + "My god! Where have the girls gone!" + q + " They search feverishly, but are unable to uncover their trail. Never once do they suspect you. You are keenly satisfied that you helped those girls. It isn’t long before you receive a package, with a note saying thank you and a bag of money to express their gratitude.";
                DeadfallSaloon.SeductionChain.EndChain(true);
                EventConsequences.GainCash(100);
                EventConsequences.IncreaseFame(20);
                EventConsequences.LowerStress(5);
            break;
            
            case "(E:8)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = "Thinking the girls have enough mileage, you kindly say no. Madam Clara and DeRoy seem flustered. When they step outside to discover the girls are gone, they’re frantic. " + q + "My god! Where have the girls gone!" + q + " Him and Madam Clara search feverishly, but are unable to uncover their trail. Never once do they suspect you. You are keenly satisfied that you helped those girls. It isn’t long before you receive a package, with a note saying thank you and a bag of money to express their gratitude.";
                DeadfallSaloon.SeductionChain.EndChain(true);
                EventConsequences.GainCash(500);
                EventConsequences.IncreaseFame(20);
                EventConsequences.LowerStress(5);
            break;
        }
        // The roll report is appended only when eventAttribute is not one of -1, -2, -3, -4 or -5.
        // For example, 0 or 4 append it, -3 does not, and -6 does. The check runs after the
        // switch, so it also applies when no case matched.
        if (eventAttribute != -1 && eventAttribute != -2 && eventAttribute != -3 && eventAttribute != -4 && eventAttribute != -5)
        {
            // Using += keeps the outcome text and adds the report after it.
            EventScreen.instance.DescriptionLabel.text += EventScreen.instance.reportRoll;
        }
    }
    
    /// <summary>
    /// Resolves one step of the sneakiness chain with the same key format. Step 1 leads to step 3
    /// on a successful option 0, and to step 2 on a failed roll or on option 1. Steps 2 and 3 both
    /// lead to step 4 on success, and step 4 ends the chain with true. A failed roll at step 2 or 3
    /// adds an injury and ends the chain with false.
    /// </summary>
    public void DetermineSneakinessResult(string _buttonString)
    {
        switch (_buttonString)
        {
            // Success skips step 2 and goes straight to step 3.
            case "(E:1)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You manage to get around a corner with incredible stealth, looking back around to check. Sure as shit, you see someone in a dark frock coat and dark cowboy hat walking along the boardwalk.";
                DeadfallSaloon.SneakinessChain.eventNumber = 3;
                EventScreen.instance.openImmediately = true;
            break;
            
            // A failed roll lands on the same step 2 as option 1, so failing here only loses the
            // route through step 3 and costs nothing else.
            case "(E:1)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You move to get around a corner, and look back to check. But as long as you wait where you are, nobody seems to be coming…";
                DeadfallSaloon.SneakinessChain.eventNumber = 2;
                EventScreen.instance.openImmediately = true;
            break;
            
            // Option 1 has no prefix and no roll; it moves to step 2 exactly like the failed roll
            // above.
            case "(E:1)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = "You walk on, shrugging it off.";
                DeadfallSaloon.SneakinessChain.eventNumber = 2;
                EventScreen.instance.openImmediately = true;
            break;
            
            // Success at step 2 or step 3 grants the same +5 fame and +5 town opinion, and both
            // move to step 4.
            case "(E:2)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "… sidestepping the sonofabitch and letting out a foot to trip him onto his face. He lands with a thud, and you stand above him. Those watching are amazed at your intense reflexes.";
                DeadfallSaloon.SneakinessChain.eventNumber = 4;
                EventScreen.instance.openImmediately = true;
                EventConsequences.IncreaseFame(5);
                EventConsequences.IncreaseTownOpinion(5);
            break;
            
            case "(E:2)(C:0)(False)":
                // Failure at step 2 is the only outcome of this step that stops the chain, with no
                // later step to recover.
                EventScreen.instance.DescriptionLabel.text = fail + "… but you misstep and fall to your side. He manages to get the best of you, and cuts you down the midsection, blood pouring out. You cry out, and several townspeople manage to grapple with him, taking him to the ground and removing the knife from his hand. You crawl toward in an attempt to confront him and learn why he tried to kill you. He says, " + q + "They say you’re one of the most dexterous folk in these parts. Well, I’d say I bested you, hey?" + q + " He is then dragged away to stand trial. You’re left to wonder; is that it? An attempt on your life simply for bragging rights? What is this world coming to?";
                // The injury is added before EndChain(false) closes the chain.
                EventConsequences.AddInjury();
                DeadfallSaloon.SneakinessChain.EndChain(false);
            break;
            
            case "(E:3)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You manage to get nice and close behind that motherfucker, shoving him from behind. He lands on his face with a thud, and you stand above him. Those watching are amazed at your intense reflexes.";
                DeadfallSaloon.SneakinessChain.eventNumber = 4;
                EventScreen.instance.openImmediately = true;
                EventConsequences.IncreaseFame(5);
                EventConsequences.IncreaseTownOpinion(5);
            break;
            
            // Failure at step 3 has the same effects as failure at step 2: an injury and the chain
            // ended with false.
            case "(E:3)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You attempt to sneak up behind him, but the boardwalk creaks, and he turns, a knife raised. He manages to get the best of you, and cuts you down the midsection, blood pouring out. You cry out, and several townspeople manage to grapple with him, taking him to the ground and removing the knife from his hand. You crawl toward in an attempt to confront him and learn why he tried to kill you. He says, " + q + "They say you’re one of the most dexterous folk in these parts. Well, I’d say I bested you, hey?" + q + " He is then dragged away to stand trial. You’re left to wonder; is that it? An attempt on your life simply for bragging rights? What is this world coming to?";
                EventConsequences.AddInjury();
                DeadfallSaloon.SneakinessChain.EndChain(false);
            break;
            
            // Option 1 at step 3 needs no roll and falls back to step 2 instead of ending, so the
            // chain can pass through step 3 before step 2.
            case "(E:3)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = "You see him walk by, and then step out toward your saloon.";
                DeadfallSaloon.SneakinessChain.eventNumber = 2;
                EventScreen.instance.openImmediately = true;
            break;
            
            // Step 4 has only one key and no prefix. It gives the chain's largest fame gain of +20
            // before ending with true, on top of the +5 from the step that led here.
            case "(E:4)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = "He says, " + q + "They say you’re one of the most dexterous folk in these parts. Thought I could best you. But you seem to be as good as the stories." + q + " He is then dragged away by several townspeople to stand trial. You’re left to wonder; is that it? An attempt on your life simply for bragging rights? What is this world coming to?";
                EventConsequences.IncreaseFame(20);
                DeadfallSaloon.SneakinessChain.EndChain(true);
            break;
        }
        // Uses the same roll-report rule as the seduction method.
        if (eventAttribute != -1 && eventAttribute != -2 && eventAttribute != -3 && eventAttribute != -4 && eventAttribute != -5)
        {
            EventScreen.instance.DescriptionLabel.text += EventScreen.instance.reportRoll;
        }
    }
    
    /// <summary>
    /// Resolves one step of the theology chain. Declining at step 1 ends it with false, and
    /// accepting leads to step 2. Steps 2 and 3 each offer two options, and every outcome moves on
    /// to the next step whether the roll succeeds or fails, with success adding 5 fame and 5 town
    /// opinion. Step 4 decides the result: success gives +20 fame and +10 town opinion and ends
    /// with true, and failure ends with false.
    /// </summary>
    public void DetermineTheologyResult(string _buttonString)
    {
        switch (_buttonString)
        {
            // Accepting at step 1 has no prefix and no roll; it only starts step 2.
            case "(E:1)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = "You climb aboard the wagon train to speak at this religious festival to the north.";
                DeadfallSaloon.TheologyChain.eventNumber = 2;
                EventScreen.instance.openImmediately = true;
            break;
            
            // Option 1 needs no roll and closes the chain at once with false.
            case "(E:1)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = "You say no to that. She seems heartbroken as she tips her hat. " + q + "Fare thee well." + q;
                DeadfallSaloon.TheologyChain.EndChain(false);
            break;
            
            // Options 0 and 1 at step 2 give identical effects on success and differ only in text.
            case "(E:2)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "They are enraptured by your inspiring voice and knowledge of scripture.";
                EventConsequences.IncreaseFame(5);
                EventConsequences.IncreaseTownOpinion(5);
                DeadfallSaloon.TheologyChain.eventNumber = 3;
                EventScreen.instance.openImmediately = true;
            break;
            
            // A failed roll here still advances to step 3, so the chain can be lost only at step 1
            // or step 4.
            case "(E:2)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "They seem uninspired by your expounding and questionable knowledge of the scriptures.";
                DeadfallSaloon.TheologyChain.eventNumber = 3;
                EventScreen.instance.openImmediately = true;
            break;
            
            case "(E:2)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "They are enraptured by your authority and knowledge of scripture.";
                EventConsequences.IncreaseFame(5);
                EventConsequences.IncreaseTownOpinion(5);
                DeadfallSaloon.TheologyChain.eventNumber = 3;
                EventScreen.instance.openImmediately = true;
            break;
            
            case "(E:2)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "They seem uninspired by your expounding and questionable knowledge of the scriptures.";
                DeadfallSaloon.TheologyChain.eventNumber = 3;
                EventScreen.instance.openImmediately = true;
            break;
            
            // Step 3 repeats the pattern of step 2. Either option and either roll result leads to
            // step 4, and only success adds fame and town opinion.
            case "(E:3)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You ease them by expressing how to listen fervently for the Lord’s voice to grace your every thought and action.";
                EventConsequences.IncreaseFame(5);
                EventConsequences.IncreaseTownOpinion(5);
                DeadfallSaloon.TheologyChain.eventNumber = 4;
                EventScreen.instance.openImmediately = true;
            break;
            
            case "(E:3)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You try to ease them by expressing how to listen fervently for the Lord’s voice, but it seems to be confusing for them…";
                DeadfallSaloon.TheologyChain.eventNumber = 4;
                EventScreen.instance.openImmediately = true;
            break;
            
            case "(E:3)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You explain that it’s all in there. And that there isn’t much else to think about. Follow the words! They’ve been laid down for you. The crowd seems to really acknowledge your sentiment.";
                EventConsequences.IncreaseFame(5);
                EventConsequences.IncreaseTownOpinion(5);
                DeadfallSaloon.TheologyChain.eventNumber = 4;
                EventScreen.instance.openImmediately = true;
            break;
            
            case "(E:3)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You explain that it’s all in there. And that there isn’t much else to think about. Follow the words! They’ve been laid down for you. But the crowd seems to really feel discouraged by your lack of compassion.";
                DeadfallSaloon.TheologyChain.eventNumber = 4;
                EventScreen.instance.openImmediately = true;
            break;
            
            // At step 4 both options give the same +20 fame and +10 town opinion on success, so
            // the earlier options change only the text.
            case "(E:4)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "They seem incredibly uplifted by your message. They give you a standing ovation! Praise be!";
                EventConsequences.IncreaseFame(20);
                EventConsequences.IncreaseTownOpinion(10);
                DeadfallSaloon.TheologyChain.EndChain(true);
            break;
            
            // A failed final roll ends the chain with false even if every earlier roll succeeded;
            // fame and opinion gained at steps 2 and 3 are kept, because nothing here reverses
            // them.
            case "(E:4)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "As hard as you try to send an uplifting message, it seems to fall flat. By the end of your sermon, it’s so quiet, you can hear the breeze passing through the desert flora.";
                DeadfallSaloon.TheologyChain.EndChain(false);
            break;

            case "(E:4)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "They seem to comprehend your message, nodding and understanding. They give you a standing ovation! Praise be!";
                EventConsequences.IncreaseFame(20);
                EventConsequences.IncreaseTownOpinion(10);
                DeadfallSaloon.TheologyChain.EndChain(true);
            break;
            case "(E:4)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "As hard as you try to send a comprehensive message, it seems to fall flat. By the end of your sermon, it’s so quiet, you can hear the breeze passing through the desert flora.";
                DeadfallSaloon.TheologyChain.EndChain(false);
            break;
        }
        // Uses the same roll-report rule as the seduction method.
        if (eventAttribute != -1 && eventAttribute != -2 && eventAttribute != -3 && eventAttribute != -4 && eventAttribute != -5)
        {
            EventScreen.instance.DescriptionLabel.text += EventScreen.instance.reportRoll;
        }
    }
    
    /// <summary>
    /// Shows the outcome of a befriend action and passes it to the character. The success text
    /// quotes GameData.increaseBefriend as the opinion gain, but this method changes no value
    /// itself and leaves that to Character.Befriend.
    /// </summary>
    private void DetermineBefriendResult(bool _success)
    {
        if (_success)
        {
            EventScreen.instance.DescriptionLabel.text = "Your attempt to befriend has succeeded. \n<color=#D0C294>" + Character.GetFullName() + " Opinion </color>(<color=#79b0cf>+" + GameData.increaseBefriend.ToString() + "</color>)";
        }
        else
        {
            // Failure shows no amount, unlike the other actions, which list an opinion loss.
            EventScreen.instance.DescriptionLabel.text = "Your attempt to befriend has " + Character.GetFullName() + " failed.";
        }
        
        // Unlike the chain methods, the action methods append the roll report without checking
        // eventAttribute.
        EventScreen.instance.DescriptionLabel.text += EventScreen.instance.reportRoll;

        // _block becomes true only when eventAttribute is exactly -1; any other value, including
        // -2 to -5, passes false.
        bool _block = false;
        if (eventAttribute == -1)
        {
            _block = true;
        }
        
        // Character.Befriend runs after the label is written, so the name in the text is read
        // before the action is applied.
        Character.Befriend(_success, _block);
    }
    
    /// <summary>
    /// Regale success lists two changes: the character's opinion gain from GameData.increaseRegale
    /// and the player owner's fame gain from GameData.fameIncreaseEvent. Failure lists only an
    /// opinion loss of GameData.decreaseActionSmall.
    /// </summary>
    private void DetermineRegaleResult(bool _success)
    {
        if (_success)
        {
            // The text uses rich-text color tags around the names and amounts, and each opening
            // color tag here has a matching closing tag.
            EventScreen.instance.DescriptionLabel.text =
                "Your attempt to regale has succeeded. \n<color=#D0C294>"
                + Character.GetFullName()
                + " Opinion </color>(<color=#79b0cf>+"
                + GameData.increaseRegale.ToString()
                + "</color>)\n<color=#D0C294>"
                + DeadfallSaloon.PlayerOwner.GetFullName()
                + " Fame Increased </color>(<color=#79b0cf>+"
                + GameData.fameIncreaseEvent.ToString()
                + "</color>)";
        }
        else
        {
            EventScreen.instance.DescriptionLabel.text =
                "Your attempt to regale has failed. \n<color=#D0C294>"
                + Character.GetFullName()
                + " Opinion </color>(<color=#79b0cf>-"
                + GameData.decreaseActionSmall.ToString() + "</color>)";
        }
        
        // The roll report follows the result lines, and Character.Regale gets the same flag that
        // chose the text.
        EventScreen.instance.DescriptionLabel.text += EventScreen.instance.reportRoll;
        Character.Regale(_success);
    }
    
    /// <summary>
    /// Romance follows the regale pattern, except that success shows a stress decrease from
    /// GameData.stressDecreaseRomance for the player owner instead of a fame gain.
    /// </summary>
    private void DetermineRomanceResult(bool _success)
    {
        if (_success)
        {
            EventScreen.instance.DescriptionLabel.text =
                "Your attempt to romance has succeeded. \n<color=#D0C294>"
                + Character.GetFullName()
                + " Opinion </color>(<color=#79b0cf>+"
                + GameData.increaseRomance.ToString()
                + "</color>)\n<color=#D0C294>"
                + DeadfallSaloon.PlayerOwner.GetFullName()
                + " Stress Decreased </color>(<color=#79b0cf>-"
                + GameData.stressDecreaseRomance.ToString()
                + "</color>)";
        }
        else
        {
            EventScreen.instance.DescriptionLabel.text =
                "Your attempt to romance has failed. \n<color=#D0C294>"
                + Character.GetFullName()
                + " Opinion </color>(<color=#79b0cf>-"
                + GameData.decreaseActionSmall.ToString() + "</color>)";
        }

        // The spouse line is added on success and on failure alike whenever the player owner has a
        // spouse, showing an opinion loss of GameData.decreaseCheatOnSpouse. With no spouse,
        // nothing is added.
        if (DeadfallSaloon.PlayerOwner.GetSpouse() != null)
        {
            EventScreen.instance.DescriptionLabel.text +=
                "\n<color=#79b0cf>"
                + DeadfallSaloon.PlayerOwner.GetSpouse().GetFullName()
                +"</color> Opinion </color>(<color=#79b0cf>-"
                + GameData.decreaseCheatOnSpouse.ToString()
                + "</color>)";
        }
        
        // The spouse line sits between the result lines and the roll report, and only then does
        // Character.Romance run.
        EventScreen.instance.DescriptionLabel.text += EventScreen.instance.reportRoll;
        Character.Romance(_success);
    }
    
    /// <summary>
    /// Propose mirrors romance without the spouse line, using GameData.increasePropose and
    /// GameData.stressDecreasePropose on success and GameData.decreaseActionSmall on failure.
    /// </summary>
    private void DetermineProposeResult(bool _success)
    {
        if (_success)
        {
            EventScreen.instance.DescriptionLabel.text =
                "Your attempt to propose has succeeded. \n<color=#D0C294>"
                + Character.GetFullName()
                + " Opinion </color>(<color=#79b0cf>+"
                + GameData.increasePropose.ToString()
                + "</color>)\n<color=#D0C294>"
                + DeadfallSaloon.PlayerOwner.GetFullName()
                + " Stress Decreased </color>(<color=#79b0cf>-"
                + GameData.stressDecreasePropose.ToString()
                + "</color>)";
        }
        else
        {
            EventScreen.instance.DescriptionLabel.text =
                "Your attempt to propose has failed. \n<color=#D0C294>"
                + Character.GetFullName()
                + " Opinion </color>(<color=#79b0cf>-"
                + GameData.decreaseActionSmall.ToString() + "</color>)";
        }
        
        EventScreen.instance.DescriptionLabel.text += EventScreen.instance.reportRoll;
        Character.Propose(_success);
    }
    
    /// <summary>
    /// Entice success writes only a short sentence with no amounts, while failure shows an opinion
    /// loss of GameData.decreaseActionSmall.
    /// </summary>
    private void DetermineEnticeResult(bool _success)
    {
        if (_success)
        {
            EventScreen.instance.DescriptionLabel.text =
                "Your attempt to entice has succeeded. ";
        }
        else
        {
            EventScreen.instance.DescriptionLabel.text =
                "Your attempt to entice has failed. \n<color=#D0C294>"
                + Character.GetFullName()
                + " Opinion </color>(<color=#79b0cf>-"
                + GameData.decreaseActionSmall.ToString() + "</color>)";
        }
        EventScreen.instance.DescriptionLabel.text += EventScreen.instance.reportRoll;
        // Unlike the other actions, Entice also receives eventAttribute, so the attribute value
        // set for the event reaches the character.
        Character.Entice(_success, eventAttribute);
    }
    
    /// <summary>
    /// Investigate success shows dirt gained on the character instead of a number. Failure shows an
    /// opinion loss from GameData.decreaseActionMedium, which makes this the only action here that
    /// uses the medium amount.
    /// </summary>
    private void DetermineInvestigateResult(bool _success)
    {
        if (_success)
        {
            EventScreen.instance.DescriptionLabel.text =
                "Your attempt to investigate has succeeded. \n<color=#D0C294>"
                + Character.GetFullName()
                + " </color>(<color=#79b0cf>Dirt Gained</color>)";
        }
        else
        {
            EventScreen.instance.DescriptionLabel.text =
                "Your attempt to investigate has failed. \n<color=#D0C294>"
                + Character.GetFullName()
                + " Opinion </color>(<color=#79b0cf>-"
                + GameData.decreaseActionMedium.ToString() + "</color>)";
        }

        EventScreen.instance.DescriptionLabel.text += EventScreen.instance.reportRoll;
        // As in the other actions, the character call comes last, after the label text and the
        // roll report are complete.
        Character.Investigate(_success);
    }
}
