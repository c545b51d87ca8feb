public partial class EventAction
{
    /// <summary>
    /// Applies the result of one saloon-muscle event choice. The key selects a case, and that case
    /// overwrites the description label's text. It then calls EventConsequences to change fame,
    /// town opinion, stress, cash, injuries or whiskey stock. Every case ends in break, so at most
    /// one case runs per call. A key that matches no case leaves the label text and all stats as
    /// they were. The method reads and writes EventScreen.instance directly, so that instance must
    /// already exist when this is called.
    /// </summary>
    public void DetermineSaloonMuscleEventResult(string _buttonString)
    {
        // Every key has the form (E:event)(C:choice)(True/False), with choice numbers starting at
        // 0. True keys get the succeed prefix and False keys get the fail prefix. Matching is
        // exact and case sensitive, so "(true)" or an added space falls through every case.
        // Choices that have only a True key use no prefix.
        switch (_buttonString)
        {
            // Event 6100, choice 0, success: succeed prefixes the text, and fame and town opinion
            // each rise by 2.
            case "(E:6100)(C:0)(True)":
                // q is concatenated on both sides of each spoken line in these texts, so it opens
                // and closes the dialogue inside the narrative.
                EventScreen.instance.DescriptionLabel.text = succeed + "You climb atop the bar and dive on top of the crowd! LIke an animal, you start throwing haymakers until nearly everyone is toppled over in pain. Everyone stops at the sight of you, fear in their eyes. You tell them all, " + q + "That's quite enough, thank you very much." + q + " They clap at your incredible show of strength and zeal.";
                EventConsequences.IncreaseFame(2);
                EventConsequences.IncreaseTownOpinion(2);
                break;
            // A failed choice 0 still raises town opinion, but by 1 instead of 2. It also adds an
            // injury and gives no fame, so the success case above is strictly better.
            case "(E:6100)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You climb atop the bar and dive on top of the crowd! LIke an animal, you start throwing haymakers but do little more than rile them up all the more. You're pulled into the mass, take punches to the head and stomach, until you're as clobbered as anyone else. Eventually the fight reaches an apex, and dwindles in ferocity. At the end of it, they're grabbing each other in hugs and lifting drinks. It becomes a party for the ages. Fuckin' cowboys.";
                EventConsequences.AddInjury();
                EventConsequences.IncreaseTownOpinion(1);
                break;
            // Choice 1 gives drinks away, so its success and failure branches both take whiskey
            // from the saloon's stock.
            case "(E:6100)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "Instead of trying to stop it, you exacerbate it, pouring free drinks for everyone! The fighters take short breaks, knocking drinks back, before returning to the mass of violence and shouting.  Eventually the fight reaches an apex, and dwindles in ferocity. At the end of it, they're grabbing each other in hugs and lifting drinks. It becomes a party for the ages. Fuckin' cowboys.";
                // whiskeyStock is passed by ref, so DecreaseSaloonInventory can lower
                // DeadfallSaloon.PlayerSaloon.whiskeyStock in place by
                // GameData.inventoryReduction. GameText.whiskey is the item name passed alongside.
                EventConsequences.DecreaseSaloonInventory(GameText.whiskey, ref DeadfallSaloon.PlayerSaloon.whiskeyStock, GameData.inventoryReduction);
                EventConsequences.IncreaseFame(2);
                EventConsequences.IncreaseTownOpinion(2);
                break;
            // Failure costs the same whiskey as success. The roll only decides between +2 fame and
            // +2 opinion on success, or an injury and +1 opinion here.
            case "(E:6100)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "Instead of trying to stop it, you exacerbate it, pouring free drinks for everyone! But it does little more than rile them up all the more. You're pulled into the mass, take punches to the head and stomach, until you're as clobbered as anyone else. Eventually the fight reaches an apex, and dwindles in ferocity. At the end of it, they're grabbing each other in hugs and lifting drinks. It becomes a party for the ages. Fuckin' cowboys.";
                EventConsequences.AddInjury();
                EventConsequences.DecreaseSaloonInventory(GameText.whiskey, ref DeadfallSaloon.PlayerSaloon.whiskeyStock, GameData.inventoryReduction);
                EventConsequences.IncreaseTownOpinion(1);
                break;
            // Choice 2 success raises only town opinion, by 1. The break shares its line with that
            // call and still ends the case.
            case "(E:6100)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "Everyone quietens, allowing you to announce, " + q + "That is quite the end of that. Thank you." + q + " They go from fighting to grabbing each other in hugs and lifting drinks. It becomes a party for the ages. Fuckin' cowboys.";
                EventConsequences.IncreaseTownOpinion(1); break;
            // Failed choice 2 is the only branch in this method that calls CloseSaloon. It also
            // lowers town opinion by 2, so it is the harshest 6100 outcome.
            case "(E:6100)(C:2)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "Everyone quietens, allowing you to announce, " + q + "That is quite the end of that. Thank you." + q + " Though you've made quite the impression, the place empties out after that, everyone disturbed by your trigger happy ways.";
                EventConsequences.CloseSaloon();
                EventConsequences.LowerTownOpinion(2);
                break;
            // Choice 3 has a single True key and no stat changes. The $ marks an interpolated
            // string with no placeholders, so it behaves like an ordinary literal.
            case "(E:6100)(C:3)(True)":
                EventScreen.instance.DescriptionLabel.text = $"Eventually the fight reaches an apex, and dwindles in ferocity. At the end of it, they're grabbing each other in hugs and lifting drinks. It becomes a party for the ages. Fuckin' cowboys.";
                break;
            // Event 6101, choice 0: success raises town opinion by 2 and the failure below lowers
            // it by 2. Neither branch touches fame.
            case "(E:6101)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "At your suggestion, they decide to duel out front. Everyone in the saloon steps out to watch. They stand apart, hands hovering over their pistols. When they draw, one is shot dead, the other the victor. Everyone claps, and thanks you for inciting the entertainment.";
                EventConsequences.IncreaseTownOpinion(2);
                break;
            case "(E:6101)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "At your suggestion, they decide to duel out front. Everyone in the saloon steps out to watch. They stand apart, hands hovering over their pistols. When they draw, they manage to shoot each other dead. A silence follows, everyone going about their day. Someone asks why you allow such stupid violence to take place around your saloon.";
                EventConsequences.LowerTownOpinion(2);
                break;
            // Choice 1 success raises opinion and fame by 2 each. Its failure adds an injury and
            // lowers fame by 2 but leaves opinion unchanged.
            case "(E:6101)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "They don't see you coming as you place your hands open on the back of each head, and knock them together like melons. " + q + "Woulda shut up?!" + q + " They rub their foreheads, agreeing to stop.";
                EventConsequences.IncreaseTownOpinion(2);
                EventConsequences.IncreaseFame(2);
                break;
            case "(E:6101)(C:1)(False)":
                // AddInjury sits on the same line as the text assignment and runs before
                // DecreaseFame. Both run for every failed choice 1.
                EventScreen.instance.DescriptionLabel.text = fail + "They don't see you coming as you place your hands open on the back of each head, and knock them together like melons. It backfires, and they take a round out of you! Though you showed a lot of courage, maybe it's time to hire more bouncers."; EventConsequences.AddInjury();
                EventConsequences.DecreaseFame(2);
                break;
            // Choice 2 is a bet. Success pays 20 through GainCash, matching the $20.00 in the
            // text, and lowers stress by GameData.stressDecreaseMedium.
            case "(E:6101)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You lay money on the bar, and make a bet with several of the other customers. You watch as they escalate until they're throwing punches, leaving one the victor and the other a beaten and bloodied mess. Sure enough, you bet on the right pilgrim, and pocket $20.00.";
                EventConsequences.GainCash(20);
                EventConsequences.LowerStress(GameData.stressDecreaseMedium);
                break;
            // A lost bet costs 2 through PayCash, matching the $2.00 shown. It still lowers
            // stress, but by the smaller GameData.stressDecreaseSmall.
            case "(E:6101)(C:2)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You lay money on the bar, and make a bet with several of the other customers. You watch as they escalate until they're throwing punches, leaving one the victor and the other a beaten and bloodied mess. But you bet on the wrong pilgrim, and lose $2.00. Still, at least you had fun.";
                EventConsequences.PayCash(2);
                EventConsequences.LowerStress(GameData.stressDecreaseSmall);
                break;
            // Choice 3 has only a True key and no prefix. Its one consequence is a 2-point drop in
            // town opinion.
            case "(E:6101)(C:3)(True)":
                EventScreen.instance.DescriptionLabel.text = $"You watch as they escalate until they're throwing punches, leaving one the victor and the other a beaten and bloodied mess. Someone asks why you allow such stupid voilence around your saloon." ;
                EventConsequences.LowerTownOpinion(2);
                break;
            // Event 6102, choice 0 pays 5 in both outcomes, matching the $5.00 in both texts. The
            // two branches differ only in their stress call and wording.
            case "(E:6102)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You give them the $5.00 in your pocket and they rush off, vowing to never return.";
                EventConsequences.PayCash(5);
                EventConsequences.LowerStress(GameData.stressIncreaseMedium);
                break;
            case "(E:6102)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You give them the $5.00 in your pocket and they rush off, expressing that they may be back for more.";
                EventConsequences.PayCash(5);
                EventConsequences.IncreaseStress(GameData.stressIncreaseMedium);
                break;
            // Choice 1 success raises town opinion and fame by 2 each. It still raises stress by
            // GameData.stressIncreaseMedium, so stress goes up whether or not the roll passes.
            case "(E:6102)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "With mountain lion-like reflexes, you manage to swipe their forearm and send the knife flying across the floor. The thief looks up at you with consternation, then flees as fast as they can. Several customers witnessed the altercation.";
                EventConsequences.IncreaseTownOpinion(2);
                // Two calls share this line; the stress increase runs after the fame change.
                EventConsequences.IncreaseFame(2); EventConsequences.IncreaseStress(GameData.stressIncreaseMedium);
                break;
            case "(E:6102)(C:1)(False)":
                // Failure adds an injury and the same medium stress rise as success, with no
                // opinion or fame change.
                EventScreen.instance.DescriptionLabel.text = fail + "You swipe at their arm but miss. The thief looks to you surprise, and thrusts the knife, cutting you.";
                EventConsequences.AddInjury(); EventConsequences.IncreaseStress(GameData.stressIncreaseMedium);
                break;
            // Event 6105 changes no stats in any of its three cases; only the label text differs
            // between them.
            case "(E:6105)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You step forward and grab the reins of one of the horses, pulling it toward the front. Soon as the others see how you'll take no shit, they follow the other outside in accordance.";
                break;
            case "(E:6105)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You step forward to grab the reins of one of the horses, but the puncher kicks, inciting the horse to buck and kick its hind legs, sending all your tables and customers flailing in a shitstorm. The punchers shout and bray and go tearing out of there like a pack of wild dogs. You are left to clean the mess.";
                break;
            // Choice 1 has a single key and no succeed or fail prefix. q wraps the quoted remark
            // in the middle of the narrative.
            case "(E:6105)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = "Standing aside, the Easterner steps forward and pulls out a firearm, shooting one of the punchers in his saddle. With his boots still in the stirrups, the puncher sits limp while his horse careens out the front door. The others follow the dead one out in accordance. The Easterner looks to you as he returns to his drink, " + q + "My, if things were only half that practical in the east, imagine how much more efficient things would be." + q + " Everyone present erupts in laughter.";
                break;
            // Event 6106: choices 0 and 1 apply the same changes. Success gives +3 town opinion
            // and +3 fame, and failure gives -2 to each.
            case "(E:6106)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You say, " + q + "Fella, you might not want one for a month, and might not want one for three months. But if you ever did want one, you can bet you'd want it almighty sudden!" + q + " He nods his head, convinced that even though he may not have a firearm, he can enjoy a refreshment in the relative safety of your saloon.";
                EventConsequences.IncreaseTownOpinion(3);
                EventConsequences.IncreaseFame(3);
                break;
            case "(E:6106)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You say, " + q + "Fella, you might not want one for a month, and might not want one for three months. But if you ever did want one, you can bet you'd want it almighty sudden!" + q + " He stands there wide eyed, face clearly shorn with fear about the safety of your saloon.";
                EventConsequences.LowerTownOpinion(2);
                EventConsequences.DecreaseFame(2);
                break;
            // Only the opening of the text separates this choice from choice 0. The quoted line
            // and all stat changes are identical.
            case "(E:6106)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You draw your firearm before he has a chance to react, and tell him, " + q + "Fella, you might not want one for a month, and might not want one for three months. But if you ever did want one, you can bet you'd want it almighty sudden!" + q + " He nods his head, convinced that even though he may not have a firearm, he can enjoy a refreshment in the relative safety of your saloon.";
                EventConsequences.IncreaseTownOpinion(3);
                EventConsequences.IncreaseFame(3);
                break;
            // Same penalty as a failed choice 0: town opinion and fame each drop by 2.
            case "(E:6106)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You draw your firearm before he has a chance to react, and tell him, " + q + "Fella, you might not want one for a month, and might not want one for three months. But if you ever did want one, you can bet you'd want it almighty sudden!" + q + " He stands there wide eyed, face clearly shorn with fear about the safety of your saloon.";
                EventConsequences.LowerTownOpinion(2);
                EventConsequences.DecreaseFame(2);
                break;
            // Choice 2 has only a True key and no prefix. It still costs 2 town opinion and 2
            // fame, the same as a failed choice 0 or 1.
            case "(E:6106)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = $"You shrug, leaving him to conjecture about the level of safety in your establishment.";
                EventConsequences.LowerTownOpinion(2);
                EventConsequences.DecreaseFame(2);
                break;
            // Event 6107, choice 0 success raises town opinion and fame by 5 each. The failure
            // below still raises both by 3, so no branch of this event lowers a stat.
            case "(E:6107)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You force your arm between them, shove them apart. With the amount of force you used, they know you mean business. You tell them, " + q + "You can settle your business elsewhere's. But not in my saloon." + q + " They lock eyes, and take their altercation outside. You hear the sound of gunfire, and the gold digger returns, ordering a round of drinks. Some people praise you for settling that man's score.";
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseFame(5);
                break;
            case "(E:6107)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You move to force your arms between them, but they are too heated to allow you to break them apart. They break into a fight for the ages, turning violent and spilling blood all over the floor. The thief runs for it, nearly reaching the front door, when the gold digger pulls out a pistol and fires a shot directly into the man's head. The gold digger looks around to everyone watching, and says, " + q + "Good riddance folks. Next round a drinks are on me!" + q + " Raucous applause follows, and everyone falls into a party of epic proportions. You even see them lifting and playing with the thief's corpse like a marionette. At least everyone seems to be having a great time!";
                EventConsequences.IncreaseTownOpinion(3);
                EventConsequences.IncreaseFame(3);
                break;
            // Choice 1 reuses the failure narrative of choice 0 without the fail prefix. It gives
            // the same +3 opinion and +3 fame as that failure.
            case "(E:6107)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = $"They break into a fight for the ages, turning violent and spilling blood all over the floor. The thief runs for it, nearly reaching the front door, when the gold digger pulls out a pistol and fires a shot directly into the man's head. The gold digger looks around to everyone watching, and says, " + q + "Good riddance folks. Next round a drinks are on me!" + q + " Raucous applause follows, and everyone falls into a party of epic proportions. You even see them lifting and playing with the thief's corpse like a marionette. At least everyone seems to be having a great time! ";
                EventConsequences.IncreaseTownOpinion(3);
                EventConsequences.IncreaseFame(3);
                break;
            // Event 6110 raises town opinion and fame by 5 in all four cases. The choice and the
            // roll change only the narrative, not the stats.
            case "(E:6110)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You rather enjoy the feeling of grabbing hold of his troublemaker's scruff, leading him to the door, and lobbing him out to land face first on the dirt road. The entire saloon erupts in a cheer. Everyone should know your saloon is one of the safest, most well administered outfits. Do not mess around in your joint!";
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseFame(5);
                break;
            // Even a failed attempt ends with the same +5 and +5 as success.
            case "(E:6110)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You attempt to grab the troublemaker and lead him to the door, but he turns on you. Soon as he starts throwing fists at yea, your hired Muscle descends upon him, knocking him senseless, and throwing him out the front door into the dirty road. The entire saloon erupts in a cheer. Everyone should know your saloon is one of the safest, most well administered outfits. Do not mess around in your joint!";
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseFame(5);
                break;
            // Choice 1 success and failure below apply identical consequences; only the wording
            // shifts with the roll.
            case "(E:6110)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You snap your fingers, and your hired Muscle descends upon him, knocking him senseless, and throwing him out the front door into the dirty road. The entire saloon erupts in a cheer. Everyone should know your saloon is one of the safest, most well administered outfits. Do not mess around in your joint!";
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseFame(5);
                break;
            case "(E:6110)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You snap your fingers, but your hired Muscle seems tentative at first. But it's only so long before the troublemaker raises hell, harassing a young lady passing through town. Your hired Muscle descends upon him, knocking him senseless, and throwing him out the front door into the dirty road. The entire saloon erupts in a cheer. Everyone should know your saloon is one of the safest, most well administered outfits. Do not mess around in your joint!";
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseFame(5);
                break;
            // Event 6111, choice 0: both outcomes lower whiskey stock by
            // GameData.inventoryReduction through the ref field. Only success adds +5 opinion and
            // +5 fame.
            case "(E:6111)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You grasp his hand, and you wrassle that man's arm so hard, veins are nearly popping in both your foreheads. He nearly has you beaten, until you feel a surge of adrenaline, and push hard enough to flatten the back of his hand against the tabletop! You win! He washes your floors willingly, respecting the strength you exhibited. " + q + "Strongest person I ever met." + q;
                EventConsequences.IncreaseTownOpinion(5);
                // Two calls share this line: fame rises, then the whiskey stock falls.
                EventConsequences.IncreaseFame(5); EventConsequences.DecreaseSaloonInventory(GameText.whiskey, ref DeadfallSaloon.PlayerSaloon.whiskeyStock, GameData.inventoryReduction);
                break;
            case "(E:6111)(C:0)(False)":
                // The inventory call follows the text on the same line and is this failure's only
                // consequence. Fame and opinion stay unchanged.
                EventScreen.instance.DescriptionLabel.text = fail + "You grasp his hand, and you wrassle that man's arm so hard, veins are nearly popping in both your foreheads. But he gets the better of you, and winds up smashing your hand against the table top so hard, you feel it in your toes. He puts his arms up in victory, shouting above all that he is the strongest man he's ever met."; EventConsequences.DecreaseSaloonInventory(GameText.whiskey, ref DeadfallSaloon.PlayerSaloon.whiskeyStock, GameData.inventoryReduction);
                break;
            // Choice 1 success passes a literal 5 to LowerStress rather than a GameData constant,
            // and changes nothing else.
            case "(E:6111)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "He looks to you, and then nods curtly. You find your way into the back, out of sight. He does such a fine job pleasuring you, all the stress you have felt recently is suddenly gone.";
                EventConsequences.LowerStress(5);
                break;
            // Failed choice 1 lowers town opinion by 3 and leaves stress untouched.
            case "(E:6111)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "He looks at you, and then starts laughing. He shouts out, " + q + "You wouldn't believe what this one right here just asked of me!" + q;
                EventConsequences.LowerTownOpinion(3);
                break;
            // Choice 2 has only a True key, no prefix, and no consequences. Only the quoted reply
            // is shown.
            case "(E:6111)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = $"He spreads his arms, " + q + "I've fallen on hard times. Can't blame a chap for that now, can yea?" + q;
                break;
            // Event 6112: choices 0 and 1 both pay 250 through GainCash on success. Both failures
            // change nothing beyond the text.
            case "(E:6112)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You grab a hold of that young man's scruff, yanking on him so hard he falls in a heap. The bounty hunter is very grateful, and upon cashing in the wanted young man, shares some of the score with you.";
                EventConsequences.GainCash(250);
                break;
            // No cash, fame or opinion change on this failure; q wraps the bounty hunter's reply.
            case "(E:6112)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You reach to grab a hold, but the wiry young man yanks himself from your grasp and flees out the front door. The bounty hunter is devastated. " + q + "It's too bad. Woulda split the reward with yea!" + q;
                break;
            case "(E:6112)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You raise your firearm and fire! You clip the young man's shoulder, sending him sprawling to the floor. The bounty hunter is very grateful, and upon cashing in the wanted young man, shares some of the score with you.";
                EventConsequences.GainCash(250);
                break;
            // Same as a failed choice 0: the label text is the only effect.
            case "(E:6112)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You raise your firearm and fire! But you wind up shooting the poor bastard right through the back of the head, splaying his brains all over the floor. The bounty hunter is devastated. " + q + "It's too bad. They wanted him alive. Woulda split the reward with yea!" + q;
                break;
            // Choice 2 has only a True key and leaves every stat unchanged.
            case "(E:6112)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = "You let the young man run along, looking to the bounty hunter with your shoulders shrugged. " + q + "Not my problem." + q;
                break;
        }
        
        // This runs after the switch for every key, matched or not. When eventAttribute is
        // anything other than -1, EventScreen.instance.reportRoll is appended to whatever the
        // label holds. For a matched key, that is the outcome text set above, so the report
        // follows the narrative. When eventAttribute is -1, the label keeps only that text.
        if(eventAttribute != -1) EventScreen.instance.DescriptionLabel.text += EventScreen.instance.reportRoll;
                
    }
}
