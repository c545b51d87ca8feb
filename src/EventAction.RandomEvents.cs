public partial class EventAction
{
    /// <summary>
    /// Applies the result of one resolved event choice. The key has the form "(E:n)(C:m)(True)" or
    /// "(E:n)(C:m)(False)". The switch picks the one matching case. That case writes the outcome
    /// text to EventScreen.instance.DescriptionLabel and then calls zero or more EventConsequences
    /// methods that change cash, stock, opinion, fame, stress, suspicion or action points. After
    /// the switch, the roll report is appended when eventAttribute is not -1. Nothing is returned;
    /// every effect goes through the label and EventConsequences, so EventScreen.instance has to be
    /// set before any case runs.
    /// </summary>
    public void DetermineRandomEventResult(string _buttonString)
    {
        // Matching is an exact, case-sensitive comparison of the whole key, so "(E:0)(C:0)(true)"
        // or a key with extra spaces matches nothing. C# rejects duplicate case labels, so each
        // key maps to exactly one branch. There is no default branch. A key that matches no case
        // leaves the label text as it was and triggers no consequence. Only the roll-report step
        // after the switch still runs for such a key.
        switch (_buttonString)
        {
            // E:0 has four options, C:0 to C:3, and all of them share one rule. On True only the
            // text changes and the saloon stays open. On False the text changes and CloseSaloon
            // runs. The four options differ only in wording, so the choice matters only through
            // whatever roll produced the flag.
            case "(E:0)(C:0)(True)":
                // True-flagged texts that come from a roll start with succeed, and False-flagged
                // ones start with fail. Cases whose text has neither prefix are outcomes that
                // carry no pass or fail wording.
                EventScreen.instance.DescriptionLabel.text = succeed + "The clientele rises back to their feet with enthusiasm, eager to get drinkin' again.";
                break;
            case "(E:0)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "The clientele clamour to their feet and hurry out the door, searching for safety.";
                // The label is written before CloseSaloon is called. If the consequence also
                // writes to the screen, its output lands after the outcome text and not before it.
                EventConsequences.CloseSaloon();
                break;

            // Same consequence rule as C:0: no effect on True, saloon closed on False. Only the
            // joke text differs.
            case "(E:0)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "Everyone laughs and rises, the spirit of libation in the air.";
                break;
            case "(E:0)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "Nobody laughs. The clientele clamour to their feet and hurry out the door, searching for safety. ";
                // CloseSaloon takes no arguments here. Which saloon closes and for how long is
                // decided entirely inside EventConsequences.
                EventConsequences.CloseSaloon();
                break;

            // Third E:0 option, with the same open-or-close rule. Its True text ends with a
            // trailing space while other options' texts do not. This affects spacing only if the
            // roll report is appended afterwards.
            case "(E:0)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "The clientele cheers, rising back to their feet with enthusiasm, eager to get drinkin' again. ";
                break;
            case "(E:0)(C:2)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "The clientele clamour to their feet and hurry out the door, searching for safety.";
                EventConsequences.CloseSaloon();
                break;

            // Last E:0 option. Its True text has no closing period, so an appended roll report
            // follows directly after the final word.
            case "(E:0)(C:3)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "The clientele rises back to their feet with enthusiasm, eager to get drinkin' again";
                break;
            // Each False branch in E:0 closes the saloon, so any choice in this event risks a
            // closure on a failed roll.
            case "(E:0)(C:3)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "The clientele clamour to their feet and hurry out the door, searching for safety.";
                EventConsequences.CloseSaloon();
                break;

            // E:1 C:0 is the only case in this method that passes 30 to GainCash. A pass pays 30
            // and a fail costs nothing, so the roll swings cash by 30.
            case "(E:1)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "He takes kindly to your toast, drinks and leaves a large tip when he leaves. " + q + "Won't be needin' this anytime soon..." + q;
                EventConsequences.GainCash(30f);
                break;
            // The failure branch changes only the text. No cash, opinion or inventory call follows
            // it.
            case "(E:1)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "He doesn't take kindly to your toast and knocks the drink out of your hand. " + q + "Ye don't get it do ya! It means the countryside'll be teeming with people soon. The civilized world is comin' down on us!" + q + " Then he hurries out.";
                break;

            // This option has only a True key, so it needs no roll. If the caller built
            // "(E:1)(C:1)(False)", no case would match and the label would keep its previous text.
            case "(E:1)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = "He stands there staring at you for a long moment. " + q + "I actually have no fuckin' idea." + q;
                break;

            // E:2 has four options, C:0 to C:3, and on True each one calls GainCash(20f). On False
            // none of them calls a consequence. The reward does not depend on which option was
            // picked, only on the flag.
            case "(E:2)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "They agree to pay $20.00 for the night.";
                // The amount is the float literal 20f, matching the "$20.00" in the text. If one
                // of them changes, both should change together.
                EventConsequences.GainCash(20f);
                break;
            case "(E:2)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "After making several counteroffers, the man politely declines and leaves with his wife.";
                break;

            // Same +20 reward as C:0. Here the cash is described as more drinks bought rather than
            // a room fee, but the call is identical.
            case "(E:2)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + q + "No problem, I don't mean to cause a hassle," + q + " says the Traveler. They buy some more drinks and are off.";
                EventConsequences.GainCash(20f);
                break;
            // Failure in any E:2 option leaves cash unchanged. The worst result of this event is
            // missing the 20, never losing money.
            case "(E:2)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + q + "What the Hell is your problem?" + q + " says the man, and grabbing his wife by the hand, they leave.";
                break;

            // Third E:2 option. Again +20 on True and nothing on False.
            case "(E:2)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "He asks, " + q + "But where will you lay your head tonight?" + q + " You reply, " + q + "I can sleep just about anywhere. So long as my clientele find comfort." + q;
                EventConsequences.GainCash(20f);
                break;
            case "(E:2)(C:2)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "He kindly says no, " + q + "Don't mean to put you out a bed. Thank you kindly." + q + " He and his wife leave without another word.";
                break;

            // Fourth E:2 option, identical in effect to the other three.
            case "(E:2)(C:3)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "He says, " + q + "Praise the Lord!" + q + " and orders several more drinks.";
                EventConsequences.GainCash(20f);
                break;
            case "(E:2)(C:3)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "He says, " + q + "Please stop with that Holy racket. On second thought, no thanks." + q + " He and his wife leave without another word.";
                break;

            // E:3 C:0 is a repair attempt. On a pass nothing changes. On a fail CloseSaloon runs,
            // as in E:0.
            case "(E:3)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "Fighting against the wind, you grab your axe and make your way to a cluster of trees nearby, repairing the damage diligently.";
                break;
            case "(E:3)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "Fighting against the wind, you grab your axe and make your way to a cluster of trees nearby, but when you attempt to repair the damage, even the new wood planks are torn away, flailing across the prairie.";
                EventConsequences.CloseSaloon();
                break;

            // E:3 C:1 has only a True key, yet its text uses the fail prefix and it applies two
            // penalties. Choosing this option therefore always closes the saloon and loses
            // whiskey, with no roll to avoid it.
            case "(E:3)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = fail + "Fuck it. You let the wind howl inside, but it all it does is topple everything inside until it's such a mess your customers are running out and several bottles of whiskey have toppled over and smashed.";
                EventConsequences.CloseSaloon();
                // whiskeyStock is passed by ref, so DecreaseSaloonInventory writes straight into
                // the field on DeadfallSaloon.PlayerSaloon instead of into a copy. The amount
                // removed is GameData.inventoryReduction. GameText.whiskey is passed alongside the
                // field.
                EventConsequences.DecreaseSaloonInventory(GameText.whiskey, ref DeadfallSaloon.PlayerSaloon.whiskeyStock, GameData.inventoryReduction);
                break;

            // E:4 C:0 raises town opinion by 3 on both a pass and a fail. Only C:1 lowers it by 3.
            // Picking C:0 over C:1 is therefore a 6-point opinion difference whatever the roll.
            case "(E:4)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "The pair eats the food as ravenously as dogs. " + q + "Thank you kindly!" + q + " says the man. Other customers present have seen you do a good deed. It is not lost on them.";
                EventConsequences.IncreaseTownOpinion(3);
                break;
            case "(E:4)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "They look down at your poor excuse for cuisine with twisted faces. " + q + "On second thought..." + q + " They turn and leave, apparently not that hungry after all. Other customers present have seen you do a good deed. It is not lost on them.";
                // The failure branch applies the same +3 as the pass. Only the text differs
                // between the two results of this option.
                EventConsequences.IncreaseTownOpinion(3);
                break;
            // Only-True option with no prefix: the refusal costs 3 town opinion and nothing else.
            case "(E:4)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = "They scoff at you, and leave curtly. Other customers present have witnessed your choice. It is not lost on them.";
                EventConsequences.LowerTownOpinion(3);
                break;

            // E:5 C:0 is a wager. A pass calls GainCash(20f) and a fail calls PayCash(20f).
            // Between the two results cash differs by 40, for example from 100 to either 120 or
            // 80.
            case "(E:5)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "As the fight carries out, the Englishman finds the resolve to overcome the German, planting a punch right between the eyes, sending him to the dirt. You hold out your hand to the Gambler, who shakes his head, and hands over $20.00.";
                EventConsequences.GainCash(20f);
                break;
            case "(E:5)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "As the fight carries out, the German open hand smacks the Englishman across the face, spinning him to the ground, and out cold. The Gambler looks to you and smirks, holding out his hand. You pay him $20.00.";
                // PayCash takes a positive amount, and this call pays 20 out. Whether cash can go
                // below zero is decided inside EventConsequences.
                EventConsequences.PayCash(20f);
                break;

            // Declining the bet (C:1, True only) touches no stat.
            case "(E:5)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = "The fight carries on until both the Englishman and German are so exhausted, they shake hands at a draw. You say to the Gambler, " + q + "Looks like neither of us woulda won." + q;
                break;

            // E:6 weighs three results. C:0 pass is +5 town opinion, C:0 fail is -2, and C:1 (True
            // only) is -5. Trying and failing costs 3 points less than not trying at all.
            case "(E:6)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "Sure as shit that lil fucker runs like hell! The customer is very grateful. Many townspeople have stepped outside their businesses and homes, grateful for your courage and tenacity.";
                EventConsequences.IncreaseTownOpinion(5);
                break;
            case "(E:6)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "That lil fucker doesn't blanch, and lunges forward to catch the customer's arm in its teeth. A few yanks, and it's drawn blood, biting a bit chunk out of the poor bastard's forearm! At that, the wolf runs off with a mouthful of flesh. The customer cries out in pain, while many of the townspeople have stepped outside their businesses and homes, stricken by horror at the grisly sight.";
                // LowerTownOpinion receives a positive 2. The method name decides the direction,
                // not the sign of the argument.
                EventConsequences.LowerTownOpinion(2);
                break;

            // Not intervening always lowers town opinion by 5, more than a failed attempt in C:0
            // does.
            case "(E:6)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = "The wolf lunges forward to catch the customer's arm in its teeth. A few yanks, and it's drawn blood, biting a bit chunk out of the poor bastard's forearm! At that, the wolf runs off with a mouthful of flesh. The customer cries out in pain, while many of the townspeople have stepped outside their businesses and homes, stricken by horror at the grisly sight.";
                EventConsequences.LowerTownOpinion(5);
                break;

            // E:7 follows the E:0 pattern: nothing on a pass, CloseSaloon on a fail.
            case "(E:7)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "There's a red sky to the east. You recall, " + q + "Red sky at night, sailor's delight; red sky at morning, sailor's take warning." + q + " It seems your memory serves you well as you arrange to batten down the hatches. It isn't long, and wind and rain rip through town in a frightening gust. You manage to pull through with minimal damage.";
                break;
            case "(E:7)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You check the skies but see nothing that has you reeling. But it isn't long and you're being pummeled by wind and rain ripping through town in a frightening gust. You are forced to close the saloon for the day.";
                EventConsequences.CloseSaloon();
                break;

            // E:8 passes change nothing. A fail calls AddIllness, which takes no argument, so any
            // severity comes from EventConsequences.
            case "(E:8)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "Your culinary instincts tell you that this food has gone bad. You toss the whole meal.";
                break;
            case "(E:8)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You don't recall that ever meaning it's gone bad. You cook it and eat it anyways, but are overcome with a sickness so great, you're left vomiting for hours. Guess you were wrong!";
                // AddIllness is the only effect here. There is no cash or opinion change on this
                // failure.
                EventConsequences.AddIllness();
                break;

            // E:9 C:0 stacks three gains on a pass: +20 cash, +3 town opinion, +2 fame. A fail
            // costs 3 town opinion.
            case "(E:9)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You help recite a dramatization of Cain and Abel. The townspeople attending seem very enthusiastic about your performance! When the impresario collects money in his hat at the end of the night, he's sure to share some with you. Nice work!";
                EventConsequences.GainCash(20f);
                EventConsequences.IncreaseTownOpinion(3);
                // IncreaseFame is called last. The order of these three calls matters only if one
                // of them reads a value another has just changed.
                EventConsequences.IncreaseFame(2);
                break;
            case "(E:9)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You help recite a dramatization of Cain and Abel. But the townspeople attending begin to walk away, rather repulsed by your poor performance. Nobody is left at the end to give money to the impresario, who seems sorry he even bothered asking you for help in the first place.";
                EventConsequences.LowerTownOpinion(3);
                break;

            // Declining (C:1, True only) still costs 1 town opinion, a smaller loss than the -3 of
            // failing C:0.
            case "(E:9)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = "The impresario thanks you anyways, and for lack of a performer, outright cancels his show. The townspeople are properly disappointed, some even blaming you for its cancellation.";
                EventConsequences.LowerTownOpinion(1);
                break;

            // E:10 is a plain reward roll: +20 cash on a pass, no change on a fail.
            case "(E:10)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "The chicken hears your equation, and seems to peck at the correct answer. The man shouts to you, " + q + "Chicken-whisperer!" + q + " And hands you a twenty dollar bill!";
                EventConsequences.GainCash(20f);
                break;
            case "(E:10)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "The chicken hears your equation, but pecks the wrong answer. A collective groan plays out through the crowd. At least you had fun!";
                break;

            // E:11 has the same reward shape as E:10: +20 on a pass and a text-only fail.
            case "(E:11)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You discover that you are several dollars short compared to sales. Upon inspection, you discover that you accidentally tucked and forgot about several bills in your ledger book.";
                EventConsequences.GainCash(20f);
                break;
            case "(E:11)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You do a recount, but that time it doesn't seem off. Must've been in your head.";
                break;

            // E:12 also gives +20 on a pass and nothing on a fail.
            case "(E:12)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "After chatting at length, he tells yea he feels redeemed, like he has the gusto to approach his son and offer his apology. Leaving a bar tip, he slinks back the rest of his drink and marches on.";
                EventConsequences.GainCash(20f);
                break;
            case "(E:12)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "But he shakes his head and tells yea it's downright hopeless. He spends the rest of his day drinking and imbibing about his misfortunes.";
                break;

            // E:13 C:0 pass gives +5 town opinion and +20 cash, while a fail gives -2 town
            // opinion. The opinion change is applied before the cash.
            case "(E:13)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "The advice you give is sound and fair. They stop fighting, make a deal, and purchase a slew of drinks, getting drunker than a pair of hog nosed skunks, and tipping you handsomely.";
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.GainCash(20f);
                break;
            case "(E:13)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "Whatever mad jumble of nonsense you just shared turns them barking not only at each other, but at you! It causes a massive disturbance for the rest of your clientele.";
                EventConsequences.LowerTownOpinion(2);
                break;

            // E:14 mirrors E:8: no change on a pass, AddIllness on a fail.
            case "(E:14)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "And thankfully within several hours the infection seems to have gone away.";
                break;
            case "(E:14)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "But the infection ramps up, redness beginning to spread around the splinter.";
                EventConsequences.AddIllness();
                break;

            // E:15 gives +3 town opinion on a pass. The fail changes only the text.
            case "(E:15)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "... so you rush forward to aid in the birth! By the end, you're covered in blood, handing a precious lil newborn to the momma. She gushes with relief, thanking you tremendously.";
                EventConsequences.IncreaseTownOpinion(3);
                break;
            case "(E:15)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "... and clumsily stand by while others rush to her aid. By the end, several customers are covered in blood handing a precious lil newborn to the momma. She gushes with relief, but no thanks to you. Perhaps you should learn a thing or two about medicine. A lot can happen on the wild frontier.";
                break;

            // E:16 to E:21 are six drink-mixing events with one C:0 option each and the same rule:
            // +20 cash on True, nothing on False. Only the quoted reactions differ between them.
            case "(E:16)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You mix him a drink and he slugs it back. " + q + "Sweet Jesus! I may just about try an' bite my own ears off!" + q;
                EventConsequences.GainCash(20f);
                break;
            case "(E:16)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You mix him a drink and he slugs it back. " + q + "Sweet Jesus. That ain't even enough ta make my ears buzz." + q;
                break;

            // E:17 follows the E:16 rule of +20 on a pass and no change on a fail.
            case "(E:17)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You mix him a drink and he slugs it back. " + q + "Whoa. You ain't kiddin around. That shit'll draw a blood blister on a raw-hide boot!" + q;
                EventConsequences.GainCash(20f);
                break;
            case "(E:17)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You mix him a drink and he slugs it back. " + q + "You gotta be kiddin' me. That wouldn't even lay dust to a bone-dry Hen." + q;
                break;

            // E:18 follows the same +20-or-nothing rule.
            case "(E:18)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You mix him a drink and he slugs it back. " + q + "Holy sheeit! That shit's strong enough ta irrigate the Nile!" + q;
                EventConsequences.GainCash(20f);
                break;
            case "(E:18)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You mix him a drink and he slugs it back. " + q + "The hell is this? So weak, it couldn't even cause a family disturbance." + q;
                break;

            // E:19 follows the same +20-or-nothing rule.
            case "(E:19)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You mix him a drink and he slugs it back. " + q + "Sweet barnacle! That may be enough to remain sinless and swiftly die." + q;
                EventConsequences.GainCash(20f);
                break;
            case "(E:19)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You mix him a drink and he slugs it back. " + q + "Well if that ain't the most modest drink I ain't ever laid my taste buds to." + q;
                break;

            // E:20 follows the same +20-or-nothing rule.
            case "(E:20)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You mix him a drink and he slugs it back. " + q + "That'll justly do. I may just fall dead with a mouthful of sand." + q;
                EventConsequences.GainCash(20f);
                break;
            case "(E:20)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You mix him a drink and he slugs it back. " + q + "It'd be more dry to go grab a taste of the lake." + q;
                break;

            // E:21, the last of the six drink events, follows the same rule.
            case "(E:21)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You mix him a drink and he slugs it back. " + q + "Yup, you're quite a professor. You educate me rightly." + q;
                EventConsequences.GainCash(20f);
                break;
            case "(E:21)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You mix him a drink and he slugs it back. " + q + "Looks like tonight I walk away none the wiser." + q;
                break;

            // E:22 gives +20 cash on a pass. The fail text describes the money being taken by
            // someone else, but no consequence runs, so cash is unchanged rather than reduced.
            case "(E:22)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "After yanking for quite some time, you manage to pull the boards free, and retrieve that slippery little bag.";
                EventConsequences.GainCash(20f);
                break;
            case "(E:22)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "After yanking for quite some time to no avail, you abandon your efforts to strongarm. As you head to the saloon to grab a hammer, you notice several townspeople are watching you. When you get back, you see the boards are pulled free, and the coin purse gone. You ask around in case anybody had seen who it was, but nobody knows anything.";
                break;

            // E:23 and E:24 both give +5 town opinion on a pass and only text on a fail.
            case "(E:23)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "And make her see the bright side, making her recognize all the stories she'll have to tell upon returning home someday. She is fast to share to the locals about how wonderful their barkeep is to talk to.";
                EventConsequences.IncreaseTownOpinion(5);
                break;
            case "(E:23)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "But only serve to make her even more homesick after asking her about where she's from. She cries and leaves in a mess.";
                break;

            // E:24 follows the E:23 rule: +5 town opinion on a pass, nothing on a fail.
            case "(E:24)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "... give advice on how to make him interested. She smiles, and sure enough, it works. She sits with him laughing and talking for the rest of their time there.";
                EventConsequences.IncreaseTownOpinion(5);
                break;
            case "(E:24)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "... and tell her to dream on. There's no gettin' through to lone wolves like that. She can't help but agree.";
                break;

            // E:25 pass pays only 5 cash plus +5 town opinion. A fail lowers town opinion by 2, so
            // the roll swings opinion by 7 points.
            case "(E:25)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "... and on cue, reveal the cake and the gifts they've prepared for her! She is so happy she bursts into tears! The father is truly grateful, offering a generous gratuity.";
                EventConsequences.GainCash(5f);
                EventConsequences.IncreaseTownOpinion(5);
                break;
            case "(E:25)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "... but wind up getting caught rummaging with the cake before you are meant to. Though they still have fun, the father is disgruntled.";
                EventConsequences.LowerTownOpinion(2);
                break;

            // E:26 gives +2 town opinion on a pass. The fail is text only.
            case "(E:26)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "... and share a deservedly uplifting prayer. She smiles warmly, lifts her head up to reveal her face, comforted by your generosity of spirit.";
                EventConsequences.IncreaseTownOpinion(2);
                break;
            case "(E:26)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "... and utter something barely distinguishable as a sentence. She remains downcast, finishing her drink and moseying out.";
                break;

            // E:27 offers three responses, each with a different failure cost. C:0 and C:2 lose
            // light meat stock, and C:1 injures the player. Every pass changes nothing, so passing
            // only avoids loss.
            case "(E:27)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + " BAM! The gunfire is enough to send that big burly bastard scampering off yonder!";
                break;
            case "(E:27)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + " BAM! You shoot, but that big burly bastard stands on its hind legs and growls at yea, forcing you to back away. It manages to make off with a good amount of your meat!";
                // lightMeatStock is passed by ref, like whiskeyStock elsewhere, so the field on
                // PlayerSaloon is reduced directly by GameData.inventoryReduction.
                EventConsequences.DecreaseSaloonInventory(GameText.lightMeat, ref DeadfallSaloon.PlayerSaloon.lightMeatStock, GameData.inventoryReduction);
                break;

            case "(E:27)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "BAM! Your aim is true, and you clip the big brute well enough to send it scampering off yonder!";
                break;
            case "(E:27)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "BAM! You miss, and in the heat of the moment, it swipes, and clips you with its vicious claws, before scampering off yonder!";
                // AddInjury is the C:1 failure cost, replacing the stock loss of the other two
                // options.
                EventConsequences.AddInjury();
                break;

            case "(E:27)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "With all your rage, you let off a howl and wave your arms like a lunatic. Your showmanship is enough to send that big burly bastard scampering off yonder!";
                break;
            case "(E:27)(C:2)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "With all your rage, you let off a howl and wave your arms like a lunatic. But that big burly bastard stands on its hind legs and growls at yea, forcing you to back away. It manages to make off with a good amount of your meat!";
                // Same stock reduction as the C:0 failure, so C:0 and C:2 carry identical risk and
                // differ only in text.
                EventConsequences.DecreaseSaloonInventory(GameText.lightMeat, ref DeadfallSaloon.PlayerSaloon.lightMeatStock, GameData.inventoryReduction);
                break;

            // E:28 C:0 pass gives +20 cash and +1 town opinion. A fail has no effect.
            case "(E:28)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You pour another drink after concocting it with soap. He takes it and whorls it again, seeing that more bubbles form on the surface this time. " + q + "Now that's what I'm talkin' about." + q + " He throws it back, hailing the strength of the brew.";
                EventConsequences.GainCash(20f);
                EventConsequences.IncreaseTownOpinion(1);
                break;
            case "(E:28)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You pour another drink after concocting it with soap. He takes it and shakes, seeing that more bubbles form on the surface this time. " + q + "You think I'm stupid? I can tell by the bubbles that this ain't the drink, but that you laced it with somethin'." + q + " He shakes his head, leaving the drink atop the bar and leaves angrily";
                break;

            // E:28 C:1 has the same +20 and +1 on a pass as C:0. The two options differ only in
            // text.
            case "(E:28)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "With silky words and the art of persuasion, you get him to reconsider the taste, let it sit in his mouth a little longer, and after several more sips, he begins to appreciate it.";
                EventConsequences.GainCash(20f);
                EventConsequences.IncreaseTownOpinion(1);
                break;
            case "(E:28)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You give a long winded explanation about how he's missing the nuance of flavors in the drink. But he just shakes his head at you and leaves angrily.";
                break;

            // E:29 C:0 gives +20 cash and +1 town opinion on a pass, and nothing on a fail.
            case "(E:29)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You mix him a fruity delicious drink and he finds it delightful. " + q + "Why thank you kindly. That's just what I come in for." + q + "He tips you generously!";
                EventConsequences.GainCash(20f);
                EventConsequences.IncreaseTownOpinion(1);
                break;
            case "(E:29)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You mix him a fruity drink and he sips, scowls, and wipes the residue off his mustache. " + q + "Gotta be the worst cocktail I ever had." + q;
                break;

            // E:29 C:1 mixes signs on a pass: +20 cash, -1 town opinion, +2 fame. Its fail only
            // lowers town opinion by 1, so fame and cash depend on the roll but the opinion loss
            // happens either way.
            case "(E:29)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You pour a real drink and put it in front of him, hoisting a pistol to aim square between his eyes. With trepidation, he drinks his sauce, winces at how strong it is, and leaves like a dog with its tail tucked.";
                EventConsequences.GainCash(20f);
                EventConsequences.LowerTownOpinion(1);
                EventConsequences.IncreaseFame(2);
                break;
            case "(E:29)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You pour a real drink and put it in front of him, hoisting a pistol to aim square between his eyes. With a flash, he pulls his own pistol and aims is square between your eyes. " + q + "You don't shoot, I don't shoot. We both leave here alive and well." + q + " With his gun held at you, he backs away toward the entrance.";
                EventConsequences.LowerTownOpinion(1);
                break;

            // E:30 C:0 has only a True key and spends whiskey stock with no cash back. It is a
            // cost with no roll.
            case "(E:30)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = "You express sympathy, and mix him a drink. He slugs it back. " + q + "Thank you kindly." + q;
                EventConsequences.DecreaseSaloonInventory(GameText.whiskey, ref DeadfallSaloon.PlayerSaloon.whiskeyStock, GameData.inventoryReduction);
                break;

            // In E:30 C:1 the whiskey is spent on both results. A fail adds -2 town opinion, so
            // the roll decides only the opinion loss.
            case "(E:30)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You mix the watered down drink, and he slugs it back. " + q + "Thank you kindly." + q;
                EventConsequences.DecreaseSaloonInventory(GameText.whiskey, ref DeadfallSaloon.PlayerSaloon.whiskeyStock, GameData.inventoryReduction);
                break;
            case "(E:30)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You mix the watered down drink, and he slugs it back. " + q + "Damn, barkeep. That must've been three parts water. You're a conniving sonofabitch." + q;
                // Stock is reduced before opinion. Both calls run on this branch, each
                // independently of the other.
                EventConsequences.DecreaseSaloonInventory(GameText.whiskey, ref DeadfallSaloon.PlayerSaloon.whiskeyStock, GameData.inventoryReduction);
                EventConsequences.LowerTownOpinion(2);
                break;

            // E:30 C:2 spends no stock. Its fail costs 2 town opinion, the same as the C:1 fail.
            case "(E:30)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "He holds his hands up and nods. " + q + "Okay, I meant no offense." + q;
                break;
            case "(E:30)(C:2)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "He shakes his head and leaves angrily, shouting, " + q + "No compassion at all with this stingy sonofabitch!" + q;
                EventConsequences.LowerTownOpinion(2);
                break;

            // E:31 C:0 (True only) trades whiskey stock for +5 town opinion without a roll.
            case "(E:31)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = "You serve the miner and everyone in the bar. Afterward, the miner leans in to you and says, " + q + "I haven't got one cent to my name. It's on you barkeep." + q + "At least the clientele are happy!";
                EventConsequences.DecreaseSaloonInventory(GameText.whiskey, ref DeadfallSaloon.PlayerSaloon.whiskeyStock, GameData.inventoryReduction);
                EventConsequences.IncreaseTownOpinion(5);
                break;

            // E:31 C:1 changes nothing on a pass and costs 2 town opinion on a fail.
            case "(E:31)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "The miner glowers, reaches as deep as he can into his pockets, but fails to procure enough money to even buy one drink for himself. He leaves sheepishly.";
                break;
            case "(E:31)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You tell him he doesn't fool you. He glares. " + q + "You tellin' me I look poor to ya?" + q + " He leaves sheepishly. Several people watching seem offended on his behalf.";
                EventConsequences.LowerTownOpinion(2);
                break;

            // E:31 C:2 has the same effects as C:1: no change on a pass, -2 town opinion on a
            // fail.
            case "(E:31)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "He glares. " + q + "Some real hospitality around here." + q + " But he leaves sheepishly. Something tells you that he was full of shit.";
                break;
            case "(E:31)(C:2)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "He glares. " + q + "Some real hospitality around here." + q + "He leaves sheepishly. Several people watching seem offended on his behalf.";
                EventConsequences.LowerTownOpinion(2);
                break;

            // E:32 has four options, C:0 to C:3, with identical texts and identical consequences
            // for each flag: +1 town opinion and +2 fame on a pass, nothing on a fail. Which
            // option was chosen does not change the result.
            case "(E:32)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "The cow stops roving back and forth, calming enough to let the calf continue moving out of the birth canal, falling wet with the placenta atop the mud and manure. There's a heartstopping moment where the calf isn't responding. You step closer, and suddenly it inhales, gasping through the thick bloody discharge. The Traveler's hallowed expression turns into a smile, tears beading in his eyes, when he smacks you on the shoulder. " + q + "Mighty fine of yea to help, chap! Thank yea kindly!" + q;
                EventConsequences.IncreaseTownOpinion(1);
                EventConsequences.IncreaseFame(2);
                break;
            case "(E:32)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "The cow suddenly becomes restless, and charges toward the Traveler! He manages to dive out of the way, but the cow runs off down the dirt road, toward the edge of town. The Traveler gives chase, shouting and hollering the whole way. You stand and watch as they disappear around the corner, out of sight.";
                break;

            // Same text and effects as C:0. Changing one E:32 option without the others makes them
            // diverge.
            case "(E:32)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "The cow stops roving back and forth, calming enough to let the calf continue moving out of the birth canal, falling wet with the placenta atop the mud and manure. There's a heartstopping moment where the calf isn't responding. You step closer, and suddenly it inhales, gasping through the thick bloody discharge. The Traveler's hallowed expression turns into a smile, tears beading in his eyes, when he smacks you on the shoulder. " + q + "Mighty fine of yea to help, chap! Thank yea kindly!" + q;
                EventConsequences.IncreaseTownOpinion(1);
                EventConsequences.IncreaseFame(2);
                break;
            case "(E:32)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "The cow suddenly becomes restless, and charges toward the Traveler! He manages to dive out of the way, but the cow runs off down the dirt road, toward the edge of town. The Traveler gives chase, shouting and hollering the whole way. You stand and watch as they disappear around the corner, out of sight.";
                break;

            // Third copy of the E:32 outcome pair.
            case "(E:32)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "The cow stops roving back and forth, calming enough to let the calf continue moving out of the birth canal, falling wet with the placenta atop the mud and manure. There's a heartstopping moment where the calf isn't responding. You step closer, and suddenly it inhales, gasping through the thick bloody discharge. The Traveler's hallowed expression turns into a smile, tears beading in his eyes, when he smacks you on the shoulder. " + q + "Mighty fine of yea to help, chap! Thank yea kindly!" + q;
                EventConsequences.IncreaseTownOpinion(1);
                EventConsequences.IncreaseFame(2);
                break;
            case "(E:32)(C:2)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "The cow suddenly becomes restless, and charges toward the Traveler! He manages to dive out of the way, but the cow runs off down the dirt road, toward the edge of town. The Traveler gives chase, shouting and hollering the whole way. You stand and watch as they disappear around the corner, out of sight.";
                break;

            // Fourth copy of the E:32 outcome pair.
            case "(E:32)(C:3)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "The cow stops roving back and forth, calming enough to let the calf continue moving out of the birth canal, falling wet with the placenta atop the mud and manure. There's a heartstopping moment where the calf isn't responding. You step closer, and suddenly it inhales, gasping through the thick bloody discharge. The Traveler's hallowed expression turns into a smile, tears beading in his eyes, when he smacks you on the shoulder. " + q + "Mighty fine of yea to help, chap! Thank yea kindly!" + q;
                EventConsequences.IncreaseTownOpinion(1);
                EventConsequences.IncreaseFame(2);
                break;
            case "(E:32)(C:3)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "The cow suddenly becomes restless, and charges toward the Traveler! He manages to dive out of the way, but the cow runs off down the dirt road, toward the edge of town. The Traveler gives chase, shouting and hollering the whole way. You stand and watch as they disappear around the corner, out of sight.";
                break;

            // E:33 C:0 pass gives +20 cash and +2 fame. A fail is text only. C:1 (True only)
            // changes nothing.
            case "(E:33)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You think for a moment, then say, " + q + "... and have never tasted Scotch or Rye." + q + " He smiles, writes it down. He buys several rounds of drinks after that.";
                EventConsequences.GainCash(20f);
                EventConsequences.IncreaseFame(2);
                break;
            case "(E:33)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You think for a while, but can't come up with anything.";
                break;

            case "(E:33)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = "The poet thinks hard until he grows frustrated and leaves.";
                break;

            // E:34 buys whiskey. C:0 (True only) pays 5 and adds 50 to whiskeyStock through a ref
            // argument. The 50 is a fixed literal here, not GameData.inventoryReduction.
            case "(E:34)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = "You purchase a barrel at the going price of $5.00.";
                EventConsequences.PayCash(5f);
                EventConsequences.IncreaseSaloonInventory(GameText.whiskey, ref DeadfallSaloon.PlayerSaloon.whiskeyStock, 50);
                break;

            // E:34 C:1 pass pays 2.5 for the same 50 units, half of C:0's price of 5. The float
            // literal 2.5f keeps the fractional amount. A fail buys nothing and pays nothing.
            case "(E:34)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "After haggling for the better part of an hour, you work him down to $2.50.";
                // Payment comes before the stock increase. Both always run together on this
                // branch.
                EventConsequences.PayCash(2.5f);
                EventConsequences.IncreaseSaloonInventory(GameText.whiskey, ref DeadfallSaloon.PlayerSaloon.whiskeyStock, 50);
                break;
            case "(E:34)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "After haggling for the better part of an hour, he finally calls it off and takes his business elsewhere.";
                break;
            // E:34 C:2 declines the purchase, so neither cash nor stock changes.
            case "(E:34)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = "He mutters to himself as he hauls his barrel out the door.";
                break;

            // E:35 C:0 pass gives +20 cash, +2 fame and +1 town opinion. A fail gives -2 fame and
            // -1 town opinion, so every stat it touches moves in the opposite direction.
            case "(E:35)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "The party takes place, and you cook that goddamned turkey to everyone's satisfaction!";
                EventConsequences.GainCash(20f);
                EventConsequences.IncreaseFame(2);
                EventConsequences.IncreaseTownOpinion(1);
                break;
            case "(E:35)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "The party takes place, but you botch the goddamned turkey. Everyone is pissed off. They leave before they even pay. Those bastards...";
                // DecreaseFame takes a positive amount, like the other Lower and Decrease calls in
                // this method.
                EventConsequences.DecreaseFame(2);
                EventConsequences.LowerTownOpinion(1);
                break;

            // E:35 C:1 (True only) has no consequence.
            case "(E:35)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = "They leave disgruntled, asking, " + q + "What's the point of having an establishment like this if you're that uninterested in letting people use it?" + q;
                break;

            // E:36 C:0 pass gives +20 cash, +2 fame and +5 town opinion. A fail gives -5 town
            // opinion, so the roll swings opinion by 10 points.
            case "(E:36)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "In a panic, they accept your offer. You learn the lines and they lend you a wig and costume. You perform well enough for everyone's satisfaction. The troupe is so impressed, they pay you a share of the earnings. The town is ablaze at the Barkeep's secret talent";
                EventConsequences.GainCash(20f);
                EventConsequences.IncreaseFame(2);
                // The break shares this line with the opinion call but still ends the case only
                // after IncreaseTownOpinion has run.
                EventConsequences.IncreaseTownOpinion(5); break;
            case "(E:36)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "In a panic, they accept your offer. You learn the lines and they lend you a wig and costume. You perform so poorly, forgetting your lines and tripping over the props. Everyone watching leaves before it's over. The troupe is quick to leave, without saying a word to you. You are the laughing stock of the town for the evening.";
                EventConsequences.LowerTownOpinion(5);
                break;

            // E:36 C:1 (True only) has no effect.
            case "(E:36)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = "Unable to find anyone else, they move on to the next town.";
                break;

            // E:37 C:0 is a 20-cash wager: +20 on a pass and -20 on a fail, the same 40-point
            // swing as E:5.
            case "(E:37)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You win the wager. The sky remains blue and clear, the ground dry as bones.";
                EventConsequences.GainCash(20f);
                break;
            case "(E:37)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You lose the wager. The storm clouds roll and there's so much rain, there's nearly a flash flood.";
                EventConsequences.PayCash(20f);
                break;

            // E:37 C:1 (True only) changes no money.
            case "(E:37)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = "You agree that it will rain. But as the afternoon passes, the clouds miss the town by quite a distance. It's a shame you didn't match the old man's wager.";
                break;

            // E:38 C:0 pays 5 on both results. A pass also gives +5 fame and +5 town opinion, so
            // the roll decides the return but not the cost.
            case "(E:38)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "Sure enough, he makes good on his endeavors, and returns with a series of drawings of the area, including of the town. As luck would have it, his work becomes quite well known, increasing the fame of your saloon.";
                EventConsequences.IncreaseFame(5);
                EventConsequences.PayCash(5f);
                EventConsequences.IncreaseTownOpinion(5);
                break;
            case "(E:38)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You made the investment, but the drawings are atrocious. Even you could have done better.";
                // The failure branch charges the same PayCash(5f) as the pass but grants nothing
                // in return.
                EventConsequences.PayCash(5f);
                break;

            // E:38 C:1 (True only) has no effect.
            case "(E:38)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = "He thanks you for your time, and carries on to the next town.";
                break;

            // E:39 C:0 gives +20 cash on a pass and nothing on a fail.
            case "(E:39)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "The Judge pays $20.00 and carry out their trial, ultimately finding the horse thief not guilty. Afterward, the Judge, Lawmen and the horse thief wind up getting drunk as a boiled owl together.";
                EventConsequences.GainCash(20f);
                break;
            case "(E:39)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "They Judge expresses his dismay, and they take their trial someplace else.";
                break;

            // E:39 C:1 pass gives +2 fame and +20 cash.
            case "(E:39)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "Recognizing your knowledge of the law, they accept. As the trial carries out, you ask a broad range of questions that open up a different side of the story. The Judge listens to the horse thief's reasonings, and determines that he is Not Guilty. Court is adjourned and everything partakes in a lively libation, with the horse thief and the Judge winding up drinking and musing together.";
                EventConsequences.IncreaseFame(2);
                EventConsequences.GainCash(20f);
                break;
            // The C:1 fail still calls GainCash(20f), so cash rises on both results of C:1. It is
            // paired with -5 town opinion on this branch.
            case "(E:39)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "They accept, but practically sit silent through the proceedings. The horse thief is deemed Guilty, and hung from one of the trees down the road. It casts a deathly pall over the rest of the day, diminishing the mood of your customers.";
                EventConsequences.LowerTownOpinion(5);
                EventConsequences.GainCash(20f);
                break;

            // E:39 C:2 (True only) uses the same text as the C:0 fail and has no consequence.
            case "(E:39)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = "They Judge expresses his dismay, and they take their trial someplace else.";
                break;

            // E:40 C:0 pass gives +5 town opinion and +2 fame. A fail gives -1 town opinion.
            case "(E:40)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You approach and tell him to stop. He throws a punch and nearly clips you. You counter with a punch to his jaw, sending him toppling over to the floor. The whole bar erupts with applause.";
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseFame(2);
                break;
            case "(E:40)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You approach and tell him to stop. He doesn't miss a beat, and throws a punch and catches you in the face, knocking you out cold. You awaken to the faces of other customers peering down at you wondering if you're okay";
                EventConsequences.LowerTownOpinion(1);
                break;

            // E:40 C:1 (True only) costs 5 town opinion, more than the -1 of failing C:0.
            case "(E:40)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = "You keep your distance as he carries on. One of the Travelers he makes contact with reacts by pulling his pistol and shoots the man in the face, toppling him over in a mess of blood and brains and gore. The entire bar falls silent. One of your customers tells you, " + q + "You ought to do something about the violence in your establishment, pilgrim." + q;
                EventConsequences.LowerTownOpinion(5);
                break;

            // E:41 has three options, C:0 to C:2. Each pass gives +5 town opinion and +2 fame.
            // C:0's fail costs 1 opinion, while C:1's and C:2's fails each cost 5.
            case "(E:41)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "The antidote seems to alleviate the pain, and within several hours, color is returning to his face. " + q + "You saved me! Thank you so much!" + q;
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseFame(2);
                break;
            case "(E:41)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You mix the antidote but there doesn't seem to be any change. As the hours pass, the man passes out, and eventually, stops breathing. It's impossible to know if it was the rattlesnake poison, or the antidote that caused him to die. You bury the man about a mile away in the countryside.";
                EventConsequences.LowerTownOpinion(1);
                break;

            // Same pass reward as C:0, but a failure here costs 5 rather than 1.
            case "(E:41)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "Miraculously, the man seems to feel better as the hours pass by. Eventually he tells you, " + q + "I think I'm feelin' better. Best be on my way." + q + " He undoes the rope and walks out. Though, you never see or hear of him again.";
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseFame(2);
                break;
            case "(E:41)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "As the hours pass, the man falls faint, passes out, and eventually, stops breathing. You bury the man about a mile away in the countryside.";
                EventConsequences.LowerTownOpinion(5);
                break;

            // C:2 repeats C:1's effects exactly: +5 and +2 on a pass, -5 on a fail.
            case "(E:41)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You put your hands on the man and pray. As time passes, his symptoms seem to alleviate. " + q + "Sir, might have to start prayin' my damn self!" + q + " He chalks it up to your goodness.";
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseFame(2);
                break;
            case "(E:41)(C:2)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You put your hands on the man and pray. As time passes, his symptoms seem to worsen. As the hours pass, the man falls faint, passes out, and eventually, stops breathing. You bury the man about a mile away in the countryside.";
                EventConsequences.LowerTownOpinion(5);
                break;

            // E:42 C:0 pass gives +2 town opinion and +2 fame. A fail gives -2 town opinion and -2
            // fame, a mirror image of the pass.
            case "(E:42)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You mix what you have into a near lethal tonic. Steam filters off the surface, and you tell him if he doesn't drink it fast, it might eat right through the glass. He sips it greedily, and his eyes turn like saucers. " + q + "Yeehaw! Bottoms up! You are indeed a maestro!!" + q;
                EventConsequences.IncreaseTownOpinion(2);
                EventConsequences.IncreaseFame(2);
                break;
            case "(E:42)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You mix what you have into a near lethal tonic. Steam filters off the surface, and you tell him if he doesn't drink it fast, it might eat right through the glass. He sips it greedily, but he spits it out through the nose. " + q + "You call yourself a barkeep? I'd rather go drink horsepiss." + q;
                EventConsequences.LowerTownOpinion(2);
                EventConsequences.DecreaseFame(2);
                break;

            // E:42 C:1 (True only) changes nothing.
            case "(E:42)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = "He laughs. " + q + "Well shit! A spineless barkeep! Might as well go dunk your head in the horse trough and drown yourself then. Cause what good are yea?" + q;
                break;

            // E:43 has two options, C:0 and C:1, with the same effects: +2 fame on a pass and
            // AddInjury on a fail.
            case "(E:43)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You manage to block his punch, then counter, clocking him upside the gizzard, sending him to the floor stone cold. A couple onlookers offer to take care of him for you, and drag him outside.";
                EventConsequences.IncreaseFame(2);
                break;
            case "(E:43)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "He knocks you between the eyes. You move to defend yourself, but you're seein' double. He throws another punch and you lose sight. You awaken hours later with a crushing headache, blood trickling from your forehead.";
                EventConsequences.AddInjury();
                break;

            // C:1 differs from C:0 only in the pass text.
            case "(E:43)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You duck, and he misses, losing his balance and falling to the floor. He lands so hard he knocks himself out. A couple onlookers offer to take care of him for you, and drag him outside.";
                EventConsequences.IncreaseFame(2);
                break;
            case "(E:43)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "He knocks you between the eyes. You move to defend yourself, but you're seein' double. He throws another punch and you lose sight. You awaken hours later with a crushing headache, blood trickling from your forehead.";
                EventConsequences.AddInjury();
                break;

            // E:44 has three options, C:0 to C:2, with identical effects: +20 cash and +2 fame on
            // a pass, -2 fame on a fail.
            case "(E:44)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You cook her a decadent meal and she enjoys it immensely. She opens up to you, about what she loves about the frontier country, the big skies, the open vistas, before giving you a wry look, and telling you she's thrilled to meet a true blue frontier character. When her father returns, he's thrilled to see her happy and pays you a generous tip.";
                EventConsequences.GainCash(20f);
                EventConsequences.IncreaseFame(2);
                break;
            case "(E:44)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You cook her a decadent meal, but says it's disgusting, and casts it aside to sit with her arms crossed. She remains that way for the rest of the day. When her father returns, he sees how upset she is, and withholds payment. " + q + "Folk like you give the frontier country a bad name." + q;
                EventConsequences.DecreaseFame(2);
                break;

            // Same +20 and +2 pass and -2 fail as C:0.
            case "(E:44)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You sidle up against the bar and charm the living daylights out of her. She opens up to you, about what she loves about the frontier country, the big skies, the open vistas, before giving you a wry look, and telling you she's thrilled to meet a true blue frontier character. When her father returns, he's so thrilled to her happy and pays you a generous tip.";
                EventConsequences.GainCash(20f);
                EventConsequences.IncreaseFame(2);
                break;
            case "(E:44)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You sidle up against the bar and try to charm the living daylights out of her. But you fumble into a dimwitted series of compliments that seems to turn her right off. You back off, and tend to your other customers. When her father returns, he sees how upset she is, and withholds payment. " + q + "Folk like you give the frontier country a bad name." + q;
                EventConsequences.DecreaseFame(2);
                break;

            // Third E:44 option, with the same effects again.
            case "(E:44)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "At your suggestion, she clutches your hand firmly, and smiles. She follows you into the back where you spend the rest of the day making love like ribald animals. After, she enjoys your company and stewardship. When her father returns, he's so thrilled to see her happy and pays you a generous tip. She winks at you as she leaves.";
                EventConsequences.GainCash(20f);
                EventConsequences.IncreaseFame(2);
                break;
            case "(E:44)(C:2)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You fumble into a dimwitted series of compliments that seems to turn her right off. You try and make her comfortable for the remainder of the afternoon, but she's so put off, she won't even look at you. When her father returns, he sees how upset she is, and withholds payment. " + q + "Folk like you give the frontier country a bad name." + q;
                EventConsequences.DecreaseFame(2);
                break;

            // E:45 C:0 lowers town opinion on both results: by 2 on a pass and by 3 on a fail. The
            // roll only softens the loss.
            case "(E:45)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "The Preacher thanks you and orders a drink. Seven drinks later, he keeps his wits about him but is so drunk he airs his paunch, leaving vomit all over your floor. Not a good look in front of the townspeople.";
                EventConsequences.LowerTownOpinion(2);
                break;
            case "(E:45)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "The Preacher thanks you and orders a drink. Seven drinks later, he's so drunk he loses his composure and starts a fight with several other customers, leading to them carrying him by collar and galluses to toss him out onto the road.";
                EventConsequences.LowerTownOpinion(3);
                break;

            // E:45 C:1 changes nothing on a pass and costs 2 town opinion on a fail.
            case "(E:45)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "The Preacher lowers his eyes cowardly, offers an apology, and turns to leave.";
                break;
            case "(E:45)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "The Preacher's eyes turn heated, his face red. " + q + "Who are you to judge me?!" + q + " Everyone in the saloon looks over at you as he continues shouting on his way out. " + q + "Sonofawhoreson bitch!" + q;
                EventConsequences.LowerTownOpinion(2);
                break;

            // E:45 C:2 gives +2 town opinion on a pass and -2 on a fail.
            case "(E:45)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "The Preacher says, " + q + "Absolutely!" + q + " He orders a drink, before standing in front of the collective to offer words of encouragement. " + q + "Behold the Lamb of God, who takes away the sins of the world!" + q + " Everyone present feels uplifted afterward.";
                EventConsequences.IncreaseTownOpinion(2);
                break;
            case "(E:45)(C:2)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "The Preacher says, " + q + "Absolutely!" + q + " He orders a drink, before standing in front of the collective to preach fire and damnation. " + q + "But the fearful, and unbelieving, and the abominable, and murderers, and whoremongers, and sorcerers, and idolaters, and all liars, shall have their part in the lake which burneth with fire and brimstone..." + q + " Everyone present feels dour afterward.";
                EventConsequences.LowerTownOpinion(2);
                break;

            // E:46 and E:47 are True-only opposites that move stress by the literal 5, up for E:46
            // and down for E:47. Unlike later stress cases, they use a literal amount instead of a
            // GameData constant.
            case "(E:46)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = "You clutch your coat around yourself, trying to stave off this unwarned feeling of dread.";
                EventConsequences.IncreaseStress(5);
                break;

            case "(E:47)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = "For once, everything feels like it may be alright.";
                EventConsequences.LowerStress(5);
                break;

            // E:48 pass calls ResetActionPoints, presumably restoring the player's actions. A fail
            // calls AddInjury instead.
            case "(E:48)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "... feeling intense relief as it cracks generously. You get on with your day.";
                EventConsequences.ResetActionPoints();
                break;
            case "(E:48)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "... feeling a sharp pain as it cracks horrifically. It gets infected and causes other complications.";
                EventConsequences.AddInjury();
                break;

            // E:49 is a 15-cash wager: +15 on a pass and -15 on a fail, a swing of 30.
            case "(E:49)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You lay your bet, and he gives two whole bottles his damndest, but only makes it through the first before he’s laid out on the floor, passed out in a pile of his own puke. You have to wait till he wakes up to retrieve your money.";
                EventConsequences.GainCash(15f);
                break;
            case "(E:49)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You lay your bet, and he gives two whole bottles his damndest, guzzling both down in an impressive display of crapulence. When he’s done, he holds his hand out.";
                EventConsequences.PayCash(15f);
                break;

            // E:49 C:1 (True only) declines the bet and changes nothing.
            case "(E:49)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = "You tell him no, and watch as he goes ahead and gives two whole bottles his damndest anyways. He only makes it through the first before he’s laid out on the floor, passed out in a pile of his own puke.";
                break;

            // E:50 pass lowers stress by 5 and resets action points. A fail raises stress by 3, so
            // the two results are not symmetric.
            case "(E:50)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "Though a bit tired, you believe you look good, and walk on with a confident stride.";
                EventConsequences.LowerStress(5);
                EventConsequences.ResetActionPoints();
                break;
            case "(E:50)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You’re shaken by how tired you look. The months of hustling have taken its toll.";
                EventConsequences.IncreaseStress(3);
                break;

            // E:51 C:0 pass gives -5 town opinion and +3 stress. Its fail gives +5 town opinion
            // and -5 stress. The flag here decides text and effects together, as in every case.
            case "(E:51)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You cook as much food as you can muster. They can’t help gorging on it as you set it in front of them. But in a few hours, the man is sick and can’t keep anything down. He falls unconscious. The woman fights to revive him, but it’s too late. He has passed on. A traveler tells you that you shouldn’t feed starving people large quantities of food.";
                EventConsequences.LowerTownOpinion(5);
                EventConsequences.IncreaseStress(3);
                break;
            case "(E:51)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You cook as much food as you can muster, but out of your haste, burn a large portion of it horrible. You give them what’s left, for which they are grateful. Within several hours, they seem to be feeling better. They thank you for your patronage.";
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.LowerStress(5);
                break;

            // E:51 C:1 pass gives +5 town opinion, -5 stress and +5 fame. Its fail repeats the C:0
            // pass: -5 town opinion and +3 stress.
            case "(E:51)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You check their vitals and determine that they are so starved, that to feed them too quickly could be catastrophic. So you let them remain for hours, feeding them softly, offering nourishment and water. When they leave, eternally grateful, you give them instructions for the coming days.";
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.LowerStress(5);
                EventConsequences.IncreaseFame(5);
                break;
            case "(E:51)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You check their vitals and figure they’ll recover quickly so long as they eat. You cook as much food as you can muster. They can’t help gorging on it as you set it in front of them. But in a few hours, the man is sick and can’t keep anything down. He falls unconscious. The woman fights to revive him, but it’s too late. He has passed on. A traveler tells you that you shouldn’t feed starving people large quantities of food.";
                EventConsequences.LowerTownOpinion(5);
                EventConsequences.IncreaseStress(3);
                break;

            // E:52 C:0 pass gives +5 town opinion, +5 fame and +50 cash. 50 is the largest amount
            // passed to GainCash anywhere in this method. A fail changes nothing.
            case "(E:52)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You marry them and recite, " + q + "I now pronounce you man and wife. Now, what’s your pleasure?" + q + " They get lit on your liquor supply.";
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseFame(5);
                EventConsequences.GainCash(50f);
                break;
            case "(E:52)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You marry them and recite, " + q + "I now pronounce you man and wife. Now, what’s your pleasure?" + q + " But they scamper off without indulging in your liquor supply.";
                break;

            // E:52 C:1 gives +5 town opinion and +5 fame on a pass, and -5 town opinion on a fail.
            case "(E:52)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "They scamper off with you chasing them with your Good Book raised, sputtering scripture! What religious customers you have attending your saloon are impressed by your commitment to the Lord, and your zeal. Others think you're a complete nutjob.";
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseFame(5);
                break;
            case "(E:52)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "They scamper off with you chasing them with your Good Book raised, sputtering scripture! But all the customers attending your saloon are unimpressed by your show of radicalism, feeling that you could reign it in a bit.";
                EventConsequences.LowerTownOpinion(5);
                break;

            // E:52 C:2 (True only) has no effect.
            case "(E:52)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = "You politely say no. They seem mightily insulted.";
                break;

            // From E:700 onward many cases act on Character through IncreaseOpinion(Character, 5)
            // or LowerOpinion(Character, 5), instead of on town opinion. Character must refer to
            // the person tied to the current event before these cases run.
            case "(E:700)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "Whatever is in that shit has 'em nearly vomiting from the aroma. But damn, them glasses shine clean.";
                EventConsequences.IncreaseOpinion(Character, 5);
                break;
            case "(E:700)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "Whatever is in that shit has 'em nearly vomiting from the aroma. And what’s more, they don’t see any difference from when they was yawnin’ them glasses like they might eat 'em whole.";
                // A pass and a fail move this opinion by the same 5 in opposite directions. One of
                // each nets zero unless the callee clamps the value.
                EventConsequences.LowerOpinion(Character, 5);
                break;

            // E:700 C:1 has the same ±5 rule as C:0.
            case "(E:700)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "They’re impressed at how effective it works. They’re also wonderin’ what other activities that kinda gob might come in handy for.";
                EventConsequences.IncreaseOpinion(Character, 5);
                break;
            case "(E:700)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "All you do is sully the fuckin’ glasses so they’re stained and nasty. They go on yawnin’ them glasses like they might eat 'em whole.";
                EventConsequences.LowerOpinion(Character, 5);
                break;

            // E:700 C:2 (True only) leaves opinion unchanged.
            case "(E:700)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = "You leave 'em yawnin’ them glasses like they might eat 'em whole. Man, they look dumb as fuck though.";
                break;

            // Character.GetFullName() is called while the string is built, so the name shown is
            // whatever it returns at the moment this case runs.
            case "(E:701)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "A hundred snits wouldn’t get a canary bird tipsy. And now " + Character.GetFullName() + ", with a simple sleight of hand, is able to give the impression they enjoy a sip every time a generous, pushy customer comes a hollerin’.";
                EventConsequences.IncreaseOpinion(Character, 5);
                break;
            case "(E:701)(C:0)(False)":
                // The failure text also calls GetFullName, so this branch needs Character as much
                // as the pass does.
                EventScreen.instance.DescriptionLabel.text = fail + "A hundred snits wouldn’t get a canary bird tipsy. But holy fuck, " + Character.GetFullName() + " sure proves that wrong. Whatever foam you had them pouring in that lil snit has them blossom nosed and throwin’ punches at the clientele.";
                EventConsequences.LowerOpinion(Character, 5);
                break;

            // E:701 C:1 uses the same ±5 rule on Character.
            case "(E:701)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "God bless those nigh virile and robust corn lickers! But bein’ behind the bar is no place to widen your mouth and devour bug juice. " + Character.GetFullName() + " is very appreciative of your advice.";
                EventConsequences.IncreaseOpinion(Character, 5);
                break;
            case "(E:701)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "God bless those nigh virile and robust corn lickers! But bein’ behind the bar is no place to widen your mouth and devour bug juice. " + Character.GetFullName() + " is disappointed with your advice. " + q + "Tell that to a vile drunken horde starin’ at yea three deep!" + q;
                EventConsequences.LowerOpinion(Character, 5);
                break;

            // E:710 C:0 puts the name at the start of the text, directly after the succeed or fail
            // prefix, with no separator added by this code.
            case "(E:710)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + Character.GetFullName() + " follows your instruction, and is appreciative to know that any loose bowels will at least not be blamed on the meal.";
                EventConsequences.IncreaseOpinion(Character, 5);
                break;
            case "(E:710)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + Character.GetFullName() + " is aghast that you might suggest such a thing, shouting that the only way to serve healthy meat is to provide better ingredients! Making it all your fault, of course.";
                EventConsequences.LowerOpinion(Character, 5);
                break;

            // E:710 C:1 uses the same ±5 rule as C:0.
            case "(E:710)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "With a little decontamination, the meat appears to be in better shape than before, even if it isn’t. " + Character.GetFullName() + " is appreciative to know that any loose bowels will at least not be blamed on the meal.";
                EventConsequences.IncreaseOpinion(Character, 5);
                break;
            case "(E:710)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "With a little decontamination, the meat appears to be in better shape than before. But a customer is stricken by fright after eating it, claiming that they’ve have lost their sight! " + Character.GetFullName() + " is aghast! Shouting at you for making a bad situation worse!";
                EventConsequences.LowerOpinion(Character, 5);
                break;

            // E:710 C:2 (True only) changes nothing.
            case "(E:710)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = "You sit back and enjoy watching them continue to eat the food in whatever state it's in. Perhaps they’ll get colic, or the bloody flux.";
                break;

            // E:711 C:0 and C:1 have identical texts and effects (+5 or -5 opinion), so the choice
            // between them does not change the result.
            case "(E:711)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + Character.GetFullName() + " is happy to follow your culinary instincts, and complies. The customers seem to return to a state of normative drunkery.";
                EventConsequences.IncreaseOpinion(Character, 5);
                break;
            case "(E:711)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + Character.GetFullName() + " seems resentful of your culinary instincts, but complies. At least the customers seem to return to a state of normative drunkery.";
                EventConsequences.LowerOpinion(Character, 5);
                break;

            // Duplicate of C:0's pair for C:1.
            case "(E:711)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + Character.GetFullName() + " is happy to follow your culinary instincts, and complies. The customers seem to return to a state of normative drunkery.";
                EventConsequences.IncreaseOpinion(Character, 5);
                break;
            case "(E:711)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + Character.GetFullName() + " seems resentful of your culinary instincts, but complies. At least the customers seem to return to a state of normative drunkery.";
                EventConsequences.LowerOpinion(Character, 5);
                break;

            // E:711 C:2 (True only) raises Character's opinion by 5 without a roll.
            case "(E:711)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = Character.GetFullName() + " is appreciative of your appreciation!";
                EventConsequences.IncreaseOpinion(Character, 5);
                break;

            // E:720 C:0 inserts a separate " " between the closing quote segment and the name so
            // the sentence stays spaced.
            case "(E:720)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You explain, " + q + "Some folks got good reason to be secretive about their comings and goings. No need to know nothin’ beyond what they voluntarily offer to share. Minding one’s own business is the best life insurance." + q + " " + Character.GetFullName() + " nods encouragingly, thanks you for the advice.";
                EventConsequences.IncreaseOpinion(Character, 5);
                break;
            case "(E:720)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You explain, " + q + "Some folks got good reason to be secretive about their comings and goings. No need to know nothin’ beyond what they voluntarily offer to share. Minding one’s own business is the best life insurance." + q + " " + Character.GetFullName() + " nods, but seems deflated at your advice.";
                EventConsequences.LowerOpinion(Character, 5);
                break;

            // E:720 C:1 uses the same ±5 opinion rule.
            case "(E:720)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You tell them to say, " + q + "If your brains were dynamite, there wouldn’t be enough to blow your nose!" + q + " " + Character.GetFullName() + " laughs and slaps their knees!";
                EventConsequences.IncreaseOpinion(Character, 5);
                break;
            case "(E:720)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You tell them to say, " + q + "If your brains were dynamite, there wouldn’t be enough to blow your nose!" + q + " But " + Character.GetFullName() + " seems insulted by your suggestions, claiming to have a relative that was known to be so dumb they couldn’t teach a hen to cluck.";
                EventConsequences.LowerOpinion(Character, 5);
                break;

            // E:720 C:2 (True only) lowers Character's opinion by 5 without a roll.
            case "(E:720)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = "Stupid ass! " + Character.GetFullName() + " walks away in shame.";
                EventConsequences.LowerOpinion(Character, 5);
                break;

            // E:721 C:0 gives +5 opinion on a pass and -5 on a fail.
            case "(E:721)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "The Irishman seems ornery at first, but after hearing you out, with your sparkling speech, you manage to convince him to get off, and apologize to " + Character.GetFullName() + " for giving them a hard time. " + q + "My sincerest apologies." + q;
                EventConsequences.IncreaseOpinion(Character, 5);
                break;
            case "(E:721)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "The Irishman seems ornery at first, but after hearing you out, with your sparkling speech, you manage to convince him to get off, but he refuses at your request to issue an apology to " + Character.GetFullName() + ". Supposedly, that silver tongue can only get you so far." + q;
                EventConsequences.LowerOpinion(Character, 5);
                break;

            // E:721 C:1 gives +5 on a pass. Its fail lowers opinion by 5 even though its text ends
            // on a positive note. The call, not the text, decides the stat.
            case "(E:721)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You step out and grab that Irishman by the straps of his overalls and yank him off in a heap. He lands hard, and looks up at yea with fear and consternation. " + q + "Alright, ye made yer point. I’ll get on then." + q + " " + Character.GetFullName() + " looks on to you with reverence, appreciative that you have their back.";
                EventConsequences.IncreaseOpinion(Character, 5);
                break;
            case "(E:721)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You step out and grab that Irishman by the straps of his overalls and attempt to yank him to his ass. But you don’t have the strength to supplant the motherfucker, and he just starts laughing at you. " + q + "Yer weak as an agin’ hound." + q + " Still, " + Character.GetFullName() + " looks on to you with reverence, appreciative that you have their back.";
                EventConsequences.LowerOpinion(Character, 5);
                break;

            // E:730 C:0 gives +5 opinion on a pass and -5 on a fail.
            case "(E:730)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "Your efforts seem to evoke a more peaceable attitude. " + Character.GetFullName() + " turns to you and says, " + q + "Appreciate your concern, but this one is an altogether different species in private. Out here, he’s like a person from the north pole. But he’s a hog at the equator. Get me?" + q;
                EventConsequences.IncreaseOpinion(Character, 5);
                break;
            case "(E:730)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "All your efforts do is provoke the man to become more damnable. Putting a soft hand on your shoulder, " + Character.GetFullName() + " leans in and whispers to you, " + q + "Appreciate your concern, but this one is an altogether different species in private. Out here, he’s like a person from the north pole. But he’s a hog at the equator. Get me?" + q;
                EventConsequences.LowerOpinion(Character, 5);
                break;

            // In E:730 C:1 both flags share the same text after the prefix, while the opinion
            // change is +5 for True and -5 for False.
            case "(E:730)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "Just the sight of you seems to evoke a more peaceable attitude. " + Character.GetFullName() + " turns to you and says, " + q + "Appreciate your concern, but this one is an altogether different species in private. Out here, he’s like a person from the north pole. But he’s a hog at the equator. Get me?" + q;
                EventConsequences.IncreaseOpinion(Character, 5);
                break;
            case "(E:730)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "Just the sight of you seems to evoke a more peaceable attitude. " + Character.GetFullName() + " turns to you and says, " + q + "Appreciate your concern, but this one is an altogether different species in private. Out here, he’s like a person from the north pole. But he’s a hog at the equator. Get me?" + q;
                EventConsequences.LowerOpinion(Character, 5);
                break;

            // E:730 C:2 (True only) lowers Character's opinion by 5.
            case "(E:730)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = "You let this poor display of classlessness spoil your saloon with its wretched stench.";
                EventConsequences.LowerOpinion(Character, 5);
                break;

            // E:731 C:0 gives +5 opinion on a pass and -5 on a fail.
            case "(E:731)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You swoop in and say, " + q + "For no charge, we’ll show you pleasure you never knew about." + q + " He blushes, but his will crumbles like an eggshell. You lure him to the room for some fun. Afterward, as the minister is walking out the front door bull legged, " + Character.GetFullName() + " tells you, " + q + "I can’t even begin to express how appreciative I am." + q;
                EventConsequences.IncreaseOpinion(Character, 5);
                break;
            case "(E:731)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You swoop in and say, " + q + "For no charge, we’ll show you pleasure you never knew about." + q + " His face turns red hot, and shouts till he’s spitting in your face, " + q + "Your code of morals is the honor of thieves!" + q + " After he leaves, " + Character.GetFullName() + " tells you, " + q + "Why did you have to make an ass of me? You don’t think I can handle myself?" + q;
                EventConsequences.LowerOpinion(Character, 5);
                break;

            // E:731 C:1 follows the same ±5 rule.
            case "(E:731)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You hold your Good Book high and shout, " + q + "He that is without sin among you, let him first cast a stone at her!" + q + " He runs out the front door. " + Character.GetFullName() + " tells you, " + q + "I can’t even begin to express how appreciative I am." + q;
                EventConsequences.IncreaseOpinion(Character, 5);
                break;
            case "(E:731)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You hold your Good Book high and shout, " + q + "He that is without sin among you, let him first cast a stone at her!" + q + " His face turns red hot, and shouts till he’s spitting in your face, " + q + "Your code of morals is the honor of thieves!" + q + " After he leaves, " + Character.GetFullName() + " tells you, " + q + "Why did you have to make an ass of me? You don’t think I can handle myself?" + q;
                EventConsequences.LowerOpinion(Character, 5);
                break;

            // E:731 C:2 (True only) calls IncreaseOpinion by 5. As elsewhere, the stat follows the
            // call rather than the wording.
            case "(E:731)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = "You watch this minister continue to denigrate her with extreme prejudice. When it’s all over, " + Character.GetFullName() + " finds you and says, " + q + "You couldn’t say or do anything?" + q;
                EventConsequences.IncreaseOpinion(Character, 5);
                break;

            // E:740 C:0 calls GetFullName more than once in one text. Each call is made separately
            // while the string is built.
            case "(E:740)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You hang back while " + Character.GetFullName() + " continues dealing. As you watch, you catch sight of a bag surreptitiously fastened to the underside of the table wherein the gambler is drawing cards. You step forward and tell that thimblerigger that if they don’t get out pronto, they’re bound to be tarred and feathered, shot or hung. " + Character.GetFullName() + " is grateful. " + q + "I knew it! Thank you for validating that." + q;
                EventConsequences.IncreaseOpinion(Character, 5);
                break;
            case "(E:740)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You hang back while " + Character.GetFullName() + " continues dealing. But as you watch, you fail to notice anything suspicious. But later on, " + Character.GetFullName() + " tells you they caught the gambler with a bag surreptitiously fastened to the underside of the table wherein the gambler was drawing cards. " + q + "You ought to heed my intuition!" + q;
                EventConsequences.LowerOpinion(Character, 5);
                break;

            // E:740 C:1 follows the same ±5 opinion rule.
            case "(E:740)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "While " + Character.GetFullName() + " continues dealing to the gambler, you step unbeknownst alongside the buckskin pouch. You open it a little to discover that it isn’t in fact gold, but rather with buckshot! You step forward and tell that thimblerigger that if they don’t get out pronto, they’re bound to be tarred and feathered, shot or hung. " + Character.GetFullName() + " is impressed by your astuteness. " + q + "I’m glad we caught that low-down aig-suckin’ skunk!" + q;
                EventConsequences.IncreaseOpinion(Character, 5);
                break;
            case "(E:740)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "While " + Character.GetFullName() + " continues dealing to the gambler, you step unbeknownst alongside the buckskin pouch. But as you try to peek within it, the gambler catches you red handed. " + q + "Why you thievin’ aig-suckin’ skunk!" + q + " He grabs his bag and goes stomping out. " + Character.GetFullName() + " holds up their hands. " + q + "I mean, that’s one way to do it. But I might have had him!" + q;
                EventConsequences.LowerOpinion(Character, 5);
                break;

            // E:741 has two options, C:0 and C:1, each giving +5 on a pass and -5 on a fail.
            case "(E:741)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + Character.GetFullName() + " takes your hint into account, and sure enough, ensure that that one-eyed sonofabitch loses their hand repeatedly. " + Character.GetFullName() + " looks to you afterward with a sparkling grin.";
                EventConsequences.IncreaseOpinion(Character, 5);
                break;
            case "(E:741)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + Character.GetFullName() + " takes your hint into account, but goddammit, that one-eyed sonofabitch wins nearly every hand they play repeatedly. " + Character.GetFullName() + " looks to you afterward with a glower.";
                EventConsequences.LowerOpinion(Character, 5);
                break;

            // E:741 C:1 calls GetFullName three times in a single string.
            case "(E:741)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You explain how stupid any of that superstitious nonsense is, and tell " + Character.GetFullName() + ", " + q + "Get your head outta your ass and deal!" + q + " " + Character.GetFullName() + " gets back to it, and sure enough, that one-eyed sonofabitch loses their hand repeatedly. " + Character.GetFullName() + " looks to you afterward with a sparkling grin.";
                EventConsequences.IncreaseOpinion(Character, 5);
                break;
            case "(E:741)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You explain how stupid any of that superstitious nonsense is, and tell " + Character.GetFullName() + ", " + q + "Get your head outta your ass and deal!" + q + " " + Character.GetFullName() + " gets back to it, but goddammit, that one-eyed sonofabitch wins nearly every hand they play repeatedly. " + Character.GetFullName() + " looks to you afterward with a glower.";
                EventConsequences.LowerOpinion(Character, 5);
                break;

            // E:750 C:0 starts the ±5 pattern for this event. The "’s" that follows the name in
            // C:1 is attached directly to the returned name.
            case "(E:750)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You share some stories of when you felt a little off beat. That seems to resonate for them, and " + Character.GetFullName() + " rallies. They play well enough to get the room jiving again.";
                EventConsequences.IncreaseOpinion(Character, 5);
                break;
            case "(E:750)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You share some stories of when you felt a little off beat. But that seems to backfire. " + Character.GetFullName() + " continues to play like shit until they can’t even stand their own playing anymore and slam their fist on the keys! When they walk by you, they seem to resent your very presence.";
                EventConsequences.LowerOpinion(Character, 5);
                break;

            // E:750 C:1 appends a curly apostrophe straight after GetFullName(). If the name ends
            // with a space, that space appears before the apostrophe.
            case "(E:750)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You mix a drink that makes your own ears pop by the smell alone, never mind " + Character.GetFullName() + "’s expression when they take a sip. That gets 'em playin’ well enough to get the room jiving again!";
                EventConsequences.IncreaseOpinion(Character, 5);
                break;
            case "(E:750)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You mix a drink that makes your own ears pop by the smell alone, never mind " + Character.GetFullName() + "’s expression when they take a sip. But it seems to backfire. They continue to play like shit until they can’t even stand their own playing anymore and slam their fist on the keys! When they walk by you, they seem to resent your very presence.";
                EventConsequences.LowerOpinion(Character, 5);
                break;

            // E:750 C:2 (True only) lowers Character's opinion by 5.
            case "(E:750)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = Character.GetFullName() + " continues to play like shit until they can’t even stand their own playing anymore and slam their fist on the keys! When they walk by you, they seem to resent your very presence.";
                EventConsequences.LowerOpinion(Character, 5);
                break;

            // E:751 has two options, C:0 and C:1, each giving +5 opinion on a pass and -5 on a
            // fail.
            case "(E:751)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + Character.GetFullName() + " is sure a dandy while you sing like a songbird! The customers are overjoyed by the entertainment, and many prefer to hear your musical ambience than watch the hanging outside. " + Character.GetFullName() + " is greatly encouraged!";
                EventConsequences.IncreaseOpinion(Character, 5);
                break;
            case "(E:751)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "Try as you might, even with all the musical brilliance of " + Character.GetFullName() + " and yourself, you aren’t able to get those customers back indoors instead of watching the hanging outside. " + Character.GetFullName() + " is painfully discouraged.";
                EventConsequences.LowerOpinion(Character, 5);
                break;

            // Same ±5 rule as C:0.
            case "(E:751)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + Character.GetFullName() + " is sure a dandy while you tell graphic tales of yore! The customers are overjoyed by the entertainment, and many prefer to hear your stories accompanied by " + Character.GetFullName() + "’s live score than watch the hanging outside. " + Character.GetFullName() + " is greatly encouraged!";
                EventConsequences.IncreaseOpinion(Character, 5);
                break;
            case "(E:751)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "Try as you might, even with all the graphic tales of yore and the live score of " + Character.GetFullName() + ", you aren’t able to get those customers back indoors instead of watching the hanging outside. " + Character.GetFullName() + " is painfully discouraged.";
                EventConsequences.LowerOpinion(Character, 5);
                break;

            // E:751 C:2 (True only) makes no consequence call and does not use Character at all.
            case "(E:751)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = "You stand with the excited crowd and gasp as the prisoner is dropped and their neck cracks like the falling of a tree. Justice has been served!";
                break;

            // E:760 C:0 gives +5 opinion on a pass and -5 on a fail.
            case "(E:760)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You decide to walk by " + Character.GetFullName() + " yourself, smashing your shoulder hard, causing them to stammer against the wall. You say, " + q + "How do you like it?" + q + " They get your point, and stop with the shenanigans.";
                EventConsequences.IncreaseOpinion(Character, 5);
                break;
            case "(E:760)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You decide to walk by " + Character.GetFullName() + " yourself, smashing your shoulder hard, but their brute strength causes you to bounce off them like a ragdoll. They laugh, " + q + "What in the hell are you tryin’ at?" + q;
                EventConsequences.LowerOpinion(Character, 5);
                break;

            // E:760 C:1 follows the same ±5 rule.
            case "(E:760)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You are able to make them see how haranguing the guests like this is costing you money. Money that you need to pay them. They get your point, and stop with the shenanigans.";
                EventConsequences.IncreaseOpinion(Character, 5);
                break;
            case "(E:760)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You aren’t able to make them see how haranguing the guests like this is costing you money. Money that you need to pay them. They just roll their eyes at you and carry on doing things the way they do them.";
                EventConsequences.LowerOpinion(Character, 5);
                break;

            // E:760 C:2 (True only) raises Character's opinion by 5.
            case "(E:760)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = "They carry on doing things the way they do them. " + Character.GetFullName() + " even seems to really enjoy it, antagonizing the shit out of your customers. They also must appreciate being left alone to have their way.";
                EventConsequences.IncreaseOpinion(Character, 5);
                break;

            // E:761 C:0 gives +5 opinion on a pass and -5 on a fail.
            case "(E:761)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You climb atop the bar and dive shouting, " + q + "You buncha fuckin’ peckerwoods!" + q + " You bowl over a bunch of 'em, and together with " + Character.GetFullName() + ", you bring those monkey ward cowpunchers to the floor in a heap. " + Character.GetFullName() + " clasps your hand, happy beyond measure to have fought alongside yea!";
                EventConsequences.IncreaseOpinion(Character, 5);
                break;
            case "(E:761)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You climb atop the bar and dive shouting, " + q + "You buncha fuckin’ peckerwoods!" + q + " But you fail to even knock any off their feet, resulting in a beatin’ like none you’ve ever had. After those monkey ward cowpunchers have their way with you and " + Character.GetFullName() + ", they leave you to stand with each other, worse for the wear.";
                EventConsequences.LowerOpinion(Character, 5);
                break;

            // E:761 C:1 follows the same ±5 rule.
            case "(E:761)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "The sound of your voice is enough to stop the fighting, startling those monkey ward cowpunchers to scurry out of your saloon. " + Character.GetFullName() + " clasps your hand, happy beyond measure to have yea there to back them up!";
                EventConsequences.IncreaseOpinion(Character, 5);
                break;
            case "(E:761)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "The sound of your voice only escalates the fighting, having them reaching to pull you over the bar and into the throng, resulting in a beatin’ like none you’ve ever had. After those monkey ward cowpunchers have their way with you and " + Character.GetFullName() + ", they leave you to stand with each other, worse for the wear.";
                EventConsequences.LowerOpinion(Character, 5);
                break;

            // E:761 C:2 (True only) lowers Character's opinion by 5.
            case "(E:761)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = "You let " + Character.GetFullName() + " deal with it single handedly, but as the bar fight escalates, several fighters are reaching to pull you over the bar and into the throng, resulting in a beatin’ like none you’ve ever had. After those monkey ward cowpunchers have their way with you and " + Character.GetFullName() + ", they leave you to stand with each other, worse for the wear.";
                EventConsequences.LowerOpinion(Character, 5);
                break;

            // From E:800 the amounts come from GameData constants instead of literals, so tuning
            // them changes every case that shares them. This True-only case raises both suspicion
            // and stress by their small steps.
            case "(E:800)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = "Can you keep it together?";
                EventConsequences.IncreaseSuspicion(GameData.suspicionIncreaseSmall);
                EventConsequences.IncreaseStress(GameData.stressIncreaseSmall);
                break;

            // E:801 passes lower suspicion by GameData.suspicionIncreaseSmall, the same constant
            // that fails add. One pass and one fail therefore cancel on suspicion, unless the
            // callee clamps, while the fail's stress increase remains.
            case "(E:801)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "They hold their hands up and tell you they meant no offense.";
                EventConsequences.DecreaseSuspicion(GameData.suspicionIncreaseSmall);
                break;
            case "(E:801)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "They look at you sideways, and ask what's the big deal?";
                EventConsequences.IncreaseSuspicion(GameData.suspicionIncreaseSmall);
                EventConsequences.IncreaseStress(GameData.stressIncreaseSmall);
                break;

            // E:801 C:1 follows the C:0 rule: a small suspicion decrease on a pass, and small
            // suspicion and stress increases on a fail.
            case "(E:801)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "They believe every word of your bullshit lie.";
                EventConsequences.DecreaseSuspicion(GameData.suspicionIncreaseSmall);
                break;
            case "(E:801)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "They look at you sideways, and ask, " + q + "What is there to hide? I was just makin' conversation." + q;
                EventConsequences.IncreaseSuspicion(GameData.suspicionIncreaseSmall);
                EventConsequences.IncreaseStress(GameData.stressIncreaseSmall);
                break;

            // E:802 has four options, C:0 to C:3, with identical texts and effects. A pass changes
            // nothing, and a fail adds the small suspicion and stress steps.
            case "(E:802)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You instantly feel better, and get on with your day.";
                break;
            case "(E:802)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "But you are still left with the incredible guilt, plaguing you at every turn.";
                EventConsequences.IncreaseSuspicion(GameData.suspicionIncreaseSmall);
                EventConsequences.IncreaseStress(GameData.stressIncreaseSmall);
                break;

            // Second copy of the E:802 pair.
            case "(E:802)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You instantly feel better, and get on with your day.";
                break;
            case "(E:802)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "But you are still left with the incredible guilt, plaguing you at every turn.";
                EventConsequences.IncreaseSuspicion(GameData.suspicionIncreaseSmall);
                EventConsequences.IncreaseStress(GameData.stressIncreaseSmall);
                break;

            // Third copy of the E:802 pair.
            case "(E:802)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You instantly feel better, and get on with your day.";
                break;
            case "(E:802)(C:2)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "But you are still left with the incredible guilt, plaguing you at every turn.";
                EventConsequences.IncreaseSuspicion(GameData.suspicionIncreaseSmall);
                EventConsequences.IncreaseStress(GameData.stressIncreaseSmall);
                break;

            // Fourth copy of the E:802 pair.
            case "(E:802)(C:3)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You instantly feel better, and get on with your day.";
                break;
            case "(E:802)(C:3)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "But you are still left with the incredible guilt, plaguing you at every turn.";
                EventConsequences.IncreaseSuspicion(GameData.suspicionIncreaseSmall);
                EventConsequences.IncreaseStress(GameData.stressIncreaseSmall);
                break;

            // E:820 fails use the Medium constants while passes subtract only
            // suspicionIncreaseSmall. A fail followed by a pass leaves suspicion higher by
            // suspicionIncreaseMedium minus suspicionIncreaseSmall, and stress is not reduced at
            // all.
            case "(E:820)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You carry on walking with your head held high. The farther you go, the more you begin to think they're not as suspicious as you thought.";
                EventConsequences.DecreaseSuspicion(GameData.suspicionIncreaseSmall);
                break;
            case "(E:820)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You carry on walking as if nothing is awry, but they seem to smell it on ya, watching you all the more.";
                EventConsequences.IncreaseSuspicion(GameData.suspicionIncreaseMedium);
                EventConsequences.IncreaseStress(GameData.stressIncreaseMedium);
                break;

            // E:820 C:1 has the same text and effects as C:0.
            case "(E:820)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You carry on walking with your head held high. The farther you go, the more you begin to think they're not as suspicious as you thought.";
                EventConsequences.DecreaseSuspicion(GameData.suspicionIncreaseSmall);
                break;
            case "(E:820)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You carry on walking as if nothing is awry, but they seem to smell it on ya, watching you all the more.";
                EventConsequences.IncreaseSuspicion(GameData.suspicionIncreaseMedium);
                EventConsequences.IncreaseStress(GameData.stressIncreaseMedium);
                break;

            // E:820 C:2 has the same effects as C:0 and C:1, with its own text.
            case "(E:820)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "They're sure to think less of you as you remain out of sight.";
                EventConsequences.DecreaseSuspicion(GameData.suspicionIncreaseSmall);
                break;
            case "(E:820)(C:2)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You try to remain out of sight so much, you bring more attention to yourself.";
                EventConsequences.IncreaseSuspicion(GameData.suspicionIncreaseMedium);
                EventConsequences.IncreaseStress(GameData.stressIncreaseMedium);
                break;

            // E:821 has four rolled options, C:0 to C:3, with the same rule as E:820: a small
            // suspicion decrease on a pass, and medium suspicion and stress increases on a fail.
            case "(E:821)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "At that, they begin talking of other matters.";
                EventConsequences.DecreaseSuspicion(GameData.suspicionIncreaseSmall);
                break;
            case "(E:821)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "The more you say, the more they seem to be watching you out of the corner of their eye.";
                EventConsequences.IncreaseSuspicion(GameData.suspicionIncreaseMedium);
                EventConsequences.IncreaseStress(GameData.stressIncreaseMedium);
                break;

            // C:1 differs from the other E:821 options only in its pass text.
            case "(E:821)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "Like silk, you bring everyone's attention to other matters.";
                EventConsequences.DecreaseSuspicion(GameData.suspicionIncreaseSmall);
                break;
            case "(E:821)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "The more you say, the more they seem to be watching you out of the corner of their eye.";
                EventConsequences.IncreaseSuspicion(GameData.suspicionIncreaseMedium);
                EventConsequences.IncreaseStress(GameData.stressIncreaseMedium);
                break;

            // C:2 repeats C:0 exactly.
            case "(E:821)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "At that, they begin talking of other matters.";
                EventConsequences.DecreaseSuspicion(GameData.suspicionIncreaseSmall);
                break;
            case "(E:821)(C:2)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "The more you say, the more they seem to be watching you out of the corner of their eye.";
                EventConsequences.IncreaseSuspicion(GameData.suspicionIncreaseMedium);
                EventConsequences.IncreaseStress(GameData.stressIncreaseMedium);
                break;

            // C:3 repeats C:0 exactly.
            case "(E:821)(C:3)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "At that, they begin talking of other matters.";
                EventConsequences.DecreaseSuspicion(GameData.suspicionIncreaseSmall);
                break;
            case "(E:821)(C:3)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "The more you say, the more they seem to be watching you out of the corner of their eye.";
                EventConsequences.IncreaseSuspicion(GameData.suspicionIncreaseMedium);
                EventConsequences.IncreaseStress(GameData.stressIncreaseMedium);
                break;

            // E:821 C:4 (True only) has no consequence.
            case "(E:821)(C:4)(True)":
                EventScreen.instance.DescriptionLabel.text = "You push your illicit deeds far from the contours of your mind.";
                break;

            // E:822 (True only) always adds the medium suspicion and stress steps.
            case "(E:822)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = "But anyone who glances your direction fills you with dread.";
                EventConsequences.IncreaseSuspicion(GameData.suspicionIncreaseMedium);
                EventConsequences.IncreaseStress(GameData.stressIncreaseMedium);
                break;

            // KickTownspersonFromTown receives Character, so the person removed is whoever
            // Character refers to when this case runs.
            case "(E:840)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = "You pray the same thing doesn't happen to you someday.";
                EventConsequences.KickTownspersonFromTown(Character);
                break;

            // E:850 to E:863 are fourteen True-only reward cases, one per skill. Each shows a
            // message and calls its own end method followed by ResetActionPoints. The skill name
            // is wrapped in a color tag, so the label has to render rich text for it to show as
            // intended.
            case "(E:850)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = "You have been rewarded for achieving the maximum possible <color=#79b0cf>Abstraction</color> skill!";
                // The skill-specific end method runs before ResetActionPoints. If it changes
                // action points, the reset that follows overrides that change.
                EventConsequences.AbstractionEnd();
                EventConsequences.ResetActionPoints();
                break;
            case "(E:851)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = "You have been rewarded for achieving the maximum possible <color=#79b0cf>Cooking</color> skill!";
                // Same two-call sequence as E:850, with CookingEnd.
                EventConsequences.CookingEnd();
                EventConsequences.ResetActionPoints();
                break;
            case "(E:852)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = "You have been rewarded for achieving the maximum possible <color=#79b0cf>Drama</color> skill!";
                // Same two-call sequence, with DramaEnd.
                EventConsequences.DramaEnd();
                EventConsequences.ResetActionPoints();
                break;
            case "(E:853)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = "You have been rewarded for achieving the maximum possible <color=#79b0cf>Gambling</color> skill!";
                // Same two-call sequence, with GamblingEnd.
                EventConsequences.GamblingEnd();
                EventConsequences.ResetActionPoints();
                break;
            case "(E:854)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = "You have been rewarded for achieving the maximum possible <color=#79b0cf>Finances</color> skill!";
                // Same two-call sequence, with FinancesEnd.
                EventConsequences.FinancesEnd();
                EventConsequences.ResetActionPoints();
                break;
            case "(E:855)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = "You have been rewarded for achieving the maximum possible <color=#79b0cf>Leadership</color> skill!";
                // Same two-call sequence, with LeadershipEnd.
                EventConsequences.LeadershipEnd();
                EventConsequences.ResetActionPoints();
                break;
            case "(E:856)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = "You have been rewarded for achieving the maximum possible <color=#79b0cf>Litigiousness</color> skill!";
                // Same two-call sequence, with LitigiousnessEnd.
                EventConsequences.LitigiousnessEnd();
                EventConsequences.ResetActionPoints();
                break;
            case "(E:857)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = "You have been rewarded for achieving the maximum possible <color=#79b0cf>Medicine</color> skill!";
                // Same two-call sequence, with MedicineEnd.
                EventConsequences.MedicineEnd();
                EventConsequences.ResetActionPoints();
                break;
            case "(E:858)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = "You have been rewarded for achieving the maximum possible <color=#79b0cf>Mixology</color> skill!";
                // Same two-call sequence, with MixologyEnd.
                EventConsequences.MixologyEnd();
                EventConsequences.ResetActionPoints();
                break;
            case "(E:859)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = "You have been rewarded for achieving the maximum possible <color=#79b0cf>Muscle</color> skill!";
                // Same two-call sequence, with MuscleEnd.
                EventConsequences.MuscleEnd();
                EventConsequences.ResetActionPoints();
                break;
            case "(E:860)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = "You have been rewarded for achieving the maximum possible <color=#79b0cf>Savoir Faire</color> skill!";
                // Same two-call sequence, with SavoirFaireEnd.
                EventConsequences.SavoirFaireEnd();
                EventConsequences.ResetActionPoints();
                break;
            case "(E:861)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = "You have been rewarded for achieving the maximum possible <color=#79b0cf>Seduction</color> skill!";
                // Same two-call sequence, with SeductionEnd.
                EventConsequences.SeductionEnd();
                EventConsequences.ResetActionPoints();
                break;
            case "(E:862)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = "You have been rewarded for achieving the maximum possible <color=#79b0cf>Sneakiness</color> skill!";
                // Same two-call sequence, with SneakinessEnd.
                EventConsequences.SneakinessEnd();
                EventConsequences.ResetActionPoints();
                break;
            case "(E:863)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = "You have been rewarded for achieving the maximum possible <color=#79b0cf>Theology</color> skill!";
                // Same two-call sequence, with TheologyEnd.
                EventConsequences.TheologyEnd();
                EventConsequences.ResetActionPoints();
                break;
            // E:900 to E:904 are True-only cases that use the succeed prefix, lower stress by
            // stressDecreaseSmall and reset action points. They differ only in text.
            case "(E:900)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "Any stresses you feel seem lifted.";
                EventConsequences.LowerStress(GameData.stressDecreaseSmall);
                EventConsequences.ResetActionPoints();
                break;
            case "(E:901)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "It feels good to know you're not alone.";
                EventConsequences.LowerStress(GameData.stressDecreaseSmall);
                EventConsequences.ResetActionPoints();
                break;
            case "(E:902)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "It takes your breath away.";
                EventConsequences.LowerStress(GameData.stressDecreaseSmall);
                EventConsequences.ResetActionPoints();
                break;
            case "(E:903)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "It takes the sting off the day.";
                EventConsequences.LowerStress(GameData.stressDecreaseSmall);
                EventConsequences.ResetActionPoints();
                break;
            case "(E:904)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You feel good about facing the day.";
                EventConsequences.LowerStress(GameData.stressDecreaseSmall);
                EventConsequences.ResetActionPoints();
                break;

            // E:905 pairs +5 opinion with a small stress drop on most results, but resets action
            // points only on some. All three True results in C:0 to C:2 reset, and so does the C:2
            // fail, while the C:0 and C:1 fails do not.
            case "(E:905)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "They land in a heap, laughing as you climb atop them. You make love in a twist of arms, legs, and kisses.";
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.LowerStress(GameData.stressDecreaseSmall);
                EventConsequences.ResetActionPoints();
                break;
            // No ResetActionPoints here, unlike the C:0 pass: this failure keeps the opinion and
            // stress gains but not the action-point reset.
            case "(E:905)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "When you try to lift them, they prove too heavy and you fall together to the hardwood floor. You look at each other and laugh, tearing your clothes off and doing it right where you are. Who needs a bed?";
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.LowerStress(GameData.stressDecreaseSmall);
                break;

            case "(E:905)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "It drives them crazy, pulling you closer and more passionately.";
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.LowerStress(GameData.stressDecreaseSmall);
                EventConsequences.ResetActionPoints();
                break;
            // Like the C:0 fail, this branch skips ResetActionPoints.
            case "(E:905)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "They look at you coy, and say, " + q + "You're not one for subtlety, are you?" + q + " They pull your clothes off in a loving frenzy.";
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.LowerStress(GameData.stressDecreaseSmall);
                break;

            case "(E:905)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "They are enamored by your teasing, wanting you even more. You hold them at bay, until you finally relent and let them at you.";
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.LowerStress(GameData.stressDecreaseSmall);
                EventConsequences.ResetActionPoints();
                break;
            // This fail does call ResetActionPoints, so in C:2 both results give the same three
            // effects.
            case "(E:905)(C:2)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "They say, " + q + "Fine, have it your way." + q + " And leave you be. But you turn the tide quickly, and pull them in for a good romp.";
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.LowerStress(GameData.stressDecreaseSmall);
                EventConsequences.ResetActionPoints();
                break;

            // E:905 C:3 touches no stat on a pass. A fail lowers Character's opinion by 2, the
            // only non-5 opinion amount in this event.
            case "(E:905)(C:3)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "They understand you've got more important things to do, and let you off with a kiss.";
                break;
            case "(E:905)(C:3)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "They smile and turn away. It's hard to tell if you've hurt their feelings.";
                EventConsequences.LowerOpinion(Character, 2);
                break;

            // E:910 options C:0 to C:5 are six identical pairs: +5 opinion on a pass and -5 on a
            // fail, with the same texts.
            case "(E:910)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "They relinquish their concerns, and accept things the way they are.";
                EventConsequences.IncreaseOpinion(Character, 5);
                break;
            case "(E:910)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "That seems to have backfired. They turn away from you, disappointed.";
                EventConsequences.LowerOpinion(Character, 5);
                break;

            // Second copy of the E:910 pair.
            case "(E:910)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "They relinquish their concerns, and accept things the way they are.";
                EventConsequences.IncreaseOpinion(Character, 5);
                break;
            case "(E:910)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "That seems to have backfired. They turn away from you, disappointed.";
                EventConsequences.LowerOpinion(Character, 5);
                break;

            // Third copy of the E:910 pair.
            case "(E:910)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "They relinquish their concerns, and accept things the way they are.";
                EventConsequences.IncreaseOpinion(Character, 5);
                break;
            case "(E:910)(C:2)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "That seems to have backfired. They turn away from you, disappointed.";
                EventConsequences.LowerOpinion(Character, 5);
                break;

            // Fourth copy of the E:910 pair.
            case "(E:910)(C:3)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "They relinquish their concerns, and accept things the way they are.";
                EventConsequences.IncreaseOpinion(Character, 5);
                break;
            case "(E:910)(C:3)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "That seems to have backfired. They turn away from you, disappointed.";
                EventConsequences.LowerOpinion(Character, 5);
                break;

            // Fifth copy of the E:910 pair.
            case "(E:910)(C:4)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "They relinquish their concerns, and accept things the way they are.";
                EventConsequences.IncreaseOpinion(Character, 5);
                break;
            case "(E:910)(C:4)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "That seems to have backfired. They turn away from you, disappointed.";
                EventConsequences.LowerOpinion(Character, 5);
                break;

            // Sixth copy of the E:910 pair.
            case "(E:910)(C:5)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "They relinquish their concerns, and accept things the way they are.";
                EventConsequences.IncreaseOpinion(Character, 5);
                break;
            case "(E:910)(C:5)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "That seems to have backfired. They turn away from you, disappointed.";
                EventConsequences.LowerOpinion(Character, 5);
                break;

            // E:910 C:6 (True only) lowers Character's opinion by 5 without a roll.
            case "(E:910)(C:6)(True)":
                EventScreen.instance.DescriptionLabel.text = "They turn away from you, disappointed.";
                EventConsequences.LowerOpinion(Character, 5);
                break;

            // E:911 options C:0 to C:2 are identical ±5 opinion pairs.
            case "(E:911)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "That seems to have done it! They are grateful for your concern. They're far more cheerful for the rest of the day.";
                EventConsequences.IncreaseOpinion(Character, 5);
                break;
            case "(E:911)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "Well that didn't work. They seem even more disdainful than before.";
                EventConsequences.LowerOpinion(Character, 5);
                break;

            // Second copy of the E:911 pair.
            case "(E:911)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "That seems to have done it! They are grateful for your concern. They're far more cheerful for the rest of the day.";
                EventConsequences.IncreaseOpinion(Character, 5);
                break;
            case "(E:911)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "Well that didn't work. They seem even more disdainful than before.";
                EventConsequences.LowerOpinion(Character, 5);
                break;

            // Third copy of the E:911 pair.
            case "(E:911)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "That seems to have done it! They are grateful for your concern. They're far more cheerful for the rest of the day.";
                EventConsequences.IncreaseOpinion(Character, 5);
                break;
            case "(E:911)(C:2)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "Well that didn't work. They seem even more disdainful than before.";
                EventConsequences.LowerOpinion(Character, 5);
                break;

            // E:911 C:3 (True only) lowers Character's opinion by 5.
            case "(E:911)(C:3)(True)":
                EventScreen.instance.DescriptionLabel.text = "As the day carries on, they seem to be growing more and more disdainful.";
                EventConsequences.LowerOpinion(Character, 5);
                break;

            // E:912 options C:0 to C:3 each give +5 opinion on a pass and -5 on a fail.
            case "(E:912)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You glide in and express your gratitude for your beloved's concern, while in turn thank the customer for their patronage. Somehow you manage to get them to cool off.";
                EventConsequences.IncreaseOpinion(Character, 5);
                break;
            case "(E:912)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You glide in and express your gratitude for your beloved's concern, while in turn thank the customer for their patronage. But all you do is make both of them more angry, turning their altercation into a shouting match.";
                EventConsequences.LowerOpinion(Character, 5);
                break;

            // Same ±5 rule as C:0, with different text.
            case "(E:912)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You approach haughtily and shout at them both to stop this right now. They accept your authority, and respectfully back down.";
                EventConsequences.IncreaseOpinion(Character, 5);
                break;
            case "(E:912)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You approach haughtily and shout at them both to stop this right now. But all you do is make both of them more angry, turning their altercation into a shouting match.";
                EventConsequences.LowerOpinion(Character, 5);
                break;

            // Same ±5 rule again.
            case "(E:912)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "The customer is taken aback to be singled out, but by the look in your eyes, understand that it's time to leave. They scurry out the front door. Your beloved is grateful for the back up.";
                EventConsequences.IncreaseOpinion(Character, 5);
                break;
            case "(E:912)(C:2)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "The customer is taken aback to be singled out, but by the look in your eyes, understand that it's time to leave. They scurry out the front door. But your beloved is ungrateful for your intervention, asking, " + q + "You don't think I can handle things myself?" + q;
                EventConsequences.LowerOpinion(Character, 5);
                break;

            // Same ±5 rule again.
            case "(E:912)(C:3)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "Your beloved seems taken aback, but then seems to understand they've done wrong. They hurry away before saying anything else.";
                EventConsequences.IncreaseOpinion(Character, 5);
                break;
            case "(E:912)(C:3)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "Your beloved looks to you with alarm, and hurries away before saying anything else. The customer thanks you for intervening. But you can tell your beloved is mad.";
                EventConsequences.LowerOpinion(Character, 5);
                break;

            // E:912 C:4 (True only) lowers town opinion by 2 and leaves Character's opinion
            // unchanged, unlike the other options in this event.
            case "(E:912)(C:4)(True)":
                EventScreen.instance.DescriptionLabel.text = "The customer leaves in a fit of anger, kicking several chairs over as they leave. The ruckus has caused a stir with everyone else in the saloon.";
                EventConsequences.LowerTownOpinion(2);
                break;

            // E:913 options C:0 to C:2 follow the ±5 opinion rule on Character.
            case "(E:913)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "As you step beside them, your beloved introduces you to them. Turns out they knew each other from another time. Surely it was nothing to worry about.";
                EventConsequences.IncreaseOpinion(Character, 5);
                break;
            case "(E:913)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "As you step beside them, your beloved seems surprised by your presence. Turns out they knew each other from another time. Afterward, your beloved asks, " + q + "Do you not trust me?" + q;
                EventConsequences.LowerOpinion(Character, 5);
                break;

            // Same ±5 rule as C:0.
            case "(E:913)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "As you place your hand around our beloved, they introduce you excitedly. Turns out they knew each other from another time. Surely it was nothing to worry about.";
                EventConsequences.IncreaseOpinion(Character, 5);
                break;
            case "(E:913)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "As you place your hand around our beloved, your beloved seems surprised by your presence. Turns out they knew each other from another time. Afterward, your beloved asks, " + q + "Do you not trust me?" + q;
                EventConsequences.LowerOpinion(Character, 5);
                break;

            // Same ±5 rule as C:0.
            case "(E:913)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You step forward and make a salty offer to make love as a threesome. They look between each other, and with smiles, agree on it. You spend the rest of the day having the time of your lives!";
                EventConsequences.IncreaseOpinion(Character, 5);
                break;
            case "(E:913)(C:2)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You step forward and make a salty offer to make love as a threesome. But the request seems to rattle them both. Later, your beloved expresses how saddened they are by your request, asking, " + q + "Am I not enough for you?" + q;
                EventConsequences.LowerOpinion(Character, 5);
                break;

            // E:913 C:3 (True only) lowers Character's opinion by 5.
            case "(E:913)(C:3)(True)":
                EventScreen.instance.DescriptionLabel.text = "For the rest of the day, you notice your beloved seems distant, glancing over toward that customer repeatedly until they're gone.";
                EventConsequences.LowerOpinion(Character, 5);
                break;

            // E:920 to E:924 and E:926 are True-only cases that each raise stress by
            // GameData.stressIncreaseLarge.
            case "(E:920)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = "Does your beloved even care if you're alive?";
                EventConsequences.IncreaseStress(GameData.stressIncreaseLarge);
                break;
            case "(E:921)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = "Should you be concerned?";
                EventConsequences.IncreaseStress(GameData.stressIncreaseLarge);
                break;
            case "(E:922)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = "But where is the love?";
                EventConsequences.IncreaseStress(GameData.stressIncreaseLarge);
                break;
            case "(E:923)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = "You can't help but feel embarrassed.";
                EventConsequences.IncreaseStress(GameData.stressIncreaseLarge);
                // E:923 alone adds a town opinion loss of GameData.townOpinionDecreaseQuestSmall
                // on top of the large stress increase.
                EventConsequences.LowerTownOpinion(GameData.townOpinionDecreaseQuestSmall);
                break;
            case "(E:924)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = "When pressed, they seem keen to bicker about it.";
                EventConsequences.IncreaseStress(GameData.stressIncreaseLarge);
                break;

            // E:925 options C:0 to C:2 each give +5 opinion on a pass and -5 on a fail. None of
            // them resets action points or lowers stress, unlike the E:905 results.
            case "(E:925)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "They seem surprised, but then laugh as you climb atop them. You make ravenous love, twisting the blankets into a fuckin' mess.";
                EventConsequences.IncreaseOpinion(Character, 5);
                break;
            case "(E:925)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "Soon as you lift them, they start hitting at you to let them down. You both drop to the floor in a pile, your beloved shouting and insulting you.";
                EventConsequences.LowerOpinion(Character, 5);
                break;

            // Same ±5 rule as C:0.
            case "(E:925)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You catch them off guard, but they seem to like the way you touch them. They turn toward you, pressing against you.";
                EventConsequences.IncreaseOpinion(Character, 5);
                break;
            case "(E:925)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You catch them off guard, and they turn angry, shoving you off. " + q + "Keep your hands to yourself unless invited!" + q;
                EventConsequences.LowerOpinion(Character, 5);
                break;

            // Same ±5 rule as C:0.
            case "(E:925)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "They are enamored by your words, turning to kiss you squarely on the mouth. It leads to heated love making, the best you've had in a good long while.";
                EventConsequences.IncreaseOpinion(Character, 5);
                break;
            case "(E:925)(C:2)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "They seem put off by your words. They push themselves away, spouting, " + q + "Don't even try with me." + q;
                EventConsequences.LowerOpinion(Character, 5);
                break;

            // E:925 C:3 (True only) lowers Character's opinion by 5.
            case "(E:925)(C:3)(True)":
                EventScreen.instance.DescriptionLabel.text = "You bury those urges deep down inside, in turn creating more distance between you and your beloved.";
                EventConsequences.LowerOpinion(Character, 5);
                break;

            // Same effect as E:920: a large stress increase with no roll.
            case "(E:926)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = "Shouldn't you be concerned?";
                EventConsequences.IncreaseStress(GameData.stressIncreaseLarge);
                break;

            // E:950, E:951, E:960, E:961, E:970 and E:971 are six True-only cases with identical
            // text. Each lowers stress by stressDecreaseMedium and resets action points.
            case "(E:950)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = "Any stress you feel that day seems suddenly lifted.";
                EventConsequences.LowerStress(GameData.stressDecreaseMedium);
                EventConsequences.ResetActionPoints();
                break;
            // Duplicate of E:950.
            case "(E:951)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = "Any stress you feel that day seems suddenly lifted.";
                EventConsequences.LowerStress(GameData.stressDecreaseMedium);
                EventConsequences.ResetActionPoints();
                break;
            // Duplicate of E:950.
            case "(E:960)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = "Any stress you feel that day seems suddenly lifted.";
                EventConsequences.LowerStress(GameData.stressDecreaseMedium);
                EventConsequences.ResetActionPoints();
                break;
            // Duplicate of E:950.
            case "(E:961)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = "Any stress you feel that day seems suddenly lifted.";
                EventConsequences.LowerStress(GameData.stressDecreaseMedium);
                EventConsequences.ResetActionPoints();
                break;
            // Duplicate of E:950.
            case "(E:970)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = "Any stress you feel that day seems suddenly lifted.";
                EventConsequences.LowerStress(GameData.stressDecreaseMedium);
                EventConsequences.ResetActionPoints();
                break;
            // Duplicate of E:950.
            case "(E:971)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = "Any stress you feel that day seems suddenly lifted.";
                EventConsequences.LowerStress(GameData.stressDecreaseMedium);
                EventConsequences.ResetActionPoints();
                break;

        }

        // -1 in eventAttribute marks an event with no attribute roll. Any other value appends
        // reportRoll to whatever text the case wrote. The append uses += with no separator, so the
        // spacing between the outcome and the report depends on how the case text ends and how
        // reportRoll begins. This check runs after the switch, so it applies whether or not a case
        // matched.
        if (eventAttribute != -1)
            EventScreen.instance.DescriptionLabel.text += EventScreen.instance.reportRoll;
    }
}
