/*
 * Resolves the player's pick in the outlaw event chain. DetermineOutlawResult takes a key built
 * from an event number, a choice index and a True/False flag, finds the one branch whose key
 * matches exactly, writes that branch's story text into EventScreen.instance.DescriptionLabel and
 * moves the chain state kept on DeadfallSaloon.OutlawChain forward. Most branches set eventNumber
 * to the next step, and set timeCountdown to zero when that step follows at once or to a GameData
 * hour value when it waits; eight branches call EndChain instead and leave both fields as they
 * were. Loot, injuries, cash, fame, town opinion, legendary tales and firepower changes go through
 * EventConsequences and DeadfallSaloon.PlayerSaloon. After the branch runs, the EventScreen report
 * text is appended unless eventAttribute is one of -1 through -5.
 */
using Cinemachine;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class EventAction
{
	/// <summary>
	/// Applies one resolved choice by testing the key against a single if/else-if ladder; at most
	/// one branch runs. Steps 1 to 13 are a raid loop. Step 14 and step 15 lead into three routes
	/// (group journey, fortify, solo visit) and a dismissal. The group journey has an assault or a
	/// stealth approach, and the solo visit can end in captivity. Most routes meet again at the
	/// town battle (48) or the final showdown hub (86). The chain only closes at steps 13, 91, 92,
	/// 94, 95, 97, 103 and 104. The caller must build the key in exactly the "(E:n)(C:m)(flag)"
	/// layout shown here.
	/// </summary>
	public void DetermineOutlawResult(string _buttonString)
	{
		// The == operator compares strings ordinally, so case, spacing and bracket layout must
		// match exactly. A key that matches no branch changes no chain state and only reaches the
		// report append at the end. The flag splits one choice into two outcomes. Choices that
		// have a single result exist only as a True key, so a False key for them, such as
		// "(E:1)(C:0)(False)", falls through every branch.
		if (_buttonString == "(E:1)(C:0)(True)")
		{
			// Step 1 only shows the warning text. No consequence runs, and the chain waits
			// hoursPassingLong before step 2.
			EventScreen.instance.DescriptionLabel.text = "There is danger on the horizon.";
			// Writing the number and the countdown together is what schedules the next step. Every
			// non-ending branch below follows this pattern, so a new branch that sets only one of
			// the two will not move the chain as the others do.
			DeadfallSaloon.OutlawChain.eventNumber = 2;
			DeadfallSaloon.OutlawChain.timeCountdown = GameData.hoursPassingLong;
		}
		else if (_buttonString == "(E:2)(C:0)(True)")
		{
			// Step 2 is the first raid. LootSupplies runs with no choice to resist, and the chain
			// then enters the repeating raid steps that begin at 3.
			EventScreen.instance.DescriptionLabel.text = "An outlaw band has moved in on your town. They've made it clear they will return. You may need to beef up muscle in order to fight them off, lest you allow them to run amok and take what they please.";
			EventConsequences.LootSupplies();
			DeadfallSaloon.OutlawChain.eventNumber = 3;
			DeadfallSaloon.OutlawChain.timeCountdown = GameData.hoursPassingLong;
		}
		else if (_buttonString == "(E:3)(C:0)(True)")
		{
			// Steps 3 through 12 share one shape. C:0 with True leaves the raid loop for step 14
			// after the long wait. C:0 with False and C:1 with True both move to the next raid
			// number and loot. For example, at step 5 a won fight goes to 14, while a lost fight
			// or giving in goes to 6.
			EventScreen.instance.DescriptionLabel.text = "After an intense firefight, the bandits are deterred. Chop waves his pistol in the air and shouts, " + q + "So be it! You want a war? You got one!" + q + " They ride off like a pack of wolves. You and your allies celebrate in unison.";
			DeadfallSaloon.OutlawChain.eventNumber = 14;
			DeadfallSaloon.OutlawChain.timeCountdown = GameData.hoursPassingLong;
		}
		else if (_buttonString == "(E:3)(C:0)(False)")
		{
			// A lost fight at step 3 also calls AddInjury before the two loot calls. Among raid
			// steps 3 to 12, only the False outcomes of 3, 6 and 10 add an injury; every other
			// loss or surrender there only loots.
			EventScreen.instance.DescriptionLabel.text = "After an intense firefight on the town outskirts, the bandits overwhelm your efforts and force their way into your saloon. You are captured, beaten, with Chop standing over you. " + q + "Let this be a lesson to you," + q + " he says. Then he punches you. They pillage your saloon, and leave you as harriedly as they came.";
			DeadfallSaloon.OutlawChain.eventNumber = 4;
			DeadfallSaloon.OutlawChain.timeCountdown = GameData.hoursPassingLong;
			EventConsequences.AddInjury();
			EventConsequences.LootCash();
			EventConsequences.LootSupplies();
		}
		else if (_buttonString == "(E:3)(C:1)(True)")
		{
			// Giving in (C:1) has only a True key. It reaches the same next step as a lost fight
			// and calls LootCash then LootSupplies, with no AddInjury.
			EventScreen.instance.DescriptionLabel.text = "The outlaw gang rides in, and once again loots every business in town. " + q + "Appreciate your donation," + q + " laughs Chop as he and his boys roughhouse your staff, demean the women, and leave with armfuls of food and liquor. One of the Townspeople makes mention, " + q + "That bandit's crazy enough to eat the devil with horns on." + q;
			DeadfallSaloon.OutlawChain.eventNumber = 4;
			DeadfallSaloon.OutlawChain.timeCountdown = GameData.hoursPassingLong;
			EventConsequences.LootCash();
			EventConsequences.LootSupplies();
		}
		else if (_buttonString == "(E:4)(C:0)(True)")
		{
			// Step 4's winning branch uses the same text, jump to 14 and long wait as step 3. That
			// winning text is repeated word for word in each raid step up to 12, so a change to it
			// has to be made in every copy.
			EventScreen.instance.DescriptionLabel.text = "After an intense firefight, the bandits are deterred. Chop waves his pistol in the air and shouts, " + q + "So be it! You want a war? You got one!" + q + " They ride off like a pack of wolves. You and your allies celebrate in unison.";
			DeadfallSaloon.OutlawChain.eventNumber = 14;
			DeadfallSaloon.OutlawChain.timeCountdown = GameData.hoursPassingLong;
		}
		else if (_buttonString == "(E:4)(C:0)(False)")
		{
			// A lost fight at step 4 advances to raid 5 with the long wait. It calls the same
			// cash-then-supplies loot pair as submitting, and adds no injury.
			EventScreen.instance.DescriptionLabel.text = "After a botched attempt to ward off the intruders, Chop strong arms you against the wall. " + q + "Nice try, no dice. We'll be back." + q;
			DeadfallSaloon.OutlawChain.eventNumber = 5;
			DeadfallSaloon.OutlawChain.timeCountdown = GameData.hoursPassingLong;
			EventConsequences.LootCash();
			EventConsequences.LootSupplies();
		}
		else if (_buttonString == "(E:4)(C:1)(True)")
		{
			// Submitting at step 4 and losing at step 4 have identical effects; only the
			// description differs.
			EventScreen.instance.DescriptionLabel.text = "You say nothing, watching as they accumulate their loot.";
			DeadfallSaloon.OutlawChain.eventNumber = 5;
			DeadfallSaloon.OutlawChain.timeCountdown = GameData.hoursPassingLong;
			EventConsequences.LootCash();
			EventConsequences.LootSupplies();
		}
		else if (_buttonString == "(E:5)(C:0)(True)")
		{
			// Step 5's win repeats the raid-exit pattern: straight to 14 with hoursPassingLong,
			// and nothing is looted.
			EventScreen.instance.DescriptionLabel.text = "After an intense firefight, the bandits are deterred. Chop waves his pistol in the air and shouts, " + q + "So be it! You want a war? You got one!" + q + " They ride off like a pack of wolves. You and your allies celebrate in unison.";
			DeadfallSaloon.OutlawChain.eventNumber = 14;
			DeadfallSaloon.OutlawChain.timeCountdown = GameData.hoursPassingLong;
		}
		else if (_buttonString == "(E:5)(C:0)(False)")
		{
			// Losing at step 5 leads to raid 6 after the long wait, with cash and supplies looted.
			EventScreen.instance.DescriptionLabel.text = "You signal your muscle to rally and prepare to fight, but you are outgunned, and ultimately overrun. In the aftermath, they help themselves to your provisions, demanding money for penance.";
			DeadfallSaloon.OutlawChain.eventNumber = 6;
			DeadfallSaloon.OutlawChain.timeCountdown = GameData.hoursPassingLong;
			EventConsequences.LootCash();
			EventConsequences.LootSupplies();
		}
		else if (_buttonString == "(E:5)(C:1)(True)")
		{
			// Submitting at step 5 gives the same next step, wait and loot as losing.
			EventScreen.instance.DescriptionLabel.text = "You say nothing, watching as they take your drinks.";
			DeadfallSaloon.OutlawChain.eventNumber = 6;
			DeadfallSaloon.OutlawChain.timeCountdown = GameData.hoursPassingLong;
			EventConsequences.LootCash();
			EventConsequences.LootSupplies();
		}
		else if (_buttonString == "(E:6)(C:0)(True)")
		{
			// Step 6 winning: leaves the raid loop for 14 like every other raid win.
			EventScreen.instance.DescriptionLabel.text = "After an intense firefight, the bandits are deterred. Chop waves his pistol in the air and shouts, " + q + "So be it! You want a war? You got one!" + q + " They ride off like a pack of wolves. You and your allies celebrate in unison.";
			DeadfallSaloon.OutlawChain.eventNumber = 14;
			DeadfallSaloon.OutlawChain.timeCountdown = GameData.hoursPassingLong;
		}
		else if (_buttonString == "(E:6)(C:0)(False)")
		{
			// Step 6 is the second raid whose lost fight injures. The calls run in the order
			// injury, cash, supplies; the next step is 7 after the long wait.
			EventScreen.instance.DescriptionLabel.text = "You let out a whistle, signaling for your allies and muscle to bear arms. Despite your best efforts, Chop and his men return fire with vigour. They shoot several Townspeople, and lay several beatings to deter any future attempts to resist.";
			DeadfallSaloon.OutlawChain.eventNumber = 7;
			DeadfallSaloon.OutlawChain.timeCountdown = GameData.hoursPassingLong;
			EventConsequences.AddInjury();
			EventConsequences.LootCash();
			EventConsequences.LootSupplies();
		}
		else if (_buttonString == "(E:6)(C:1)(True)")
		{
			// C:1 at step 6 calls the same LootCash and LootSupplies pair used by every other raid
			// submission. No separate payment call is made.
			EventScreen.instance.DescriptionLabel.text = "You pay up, offering as much as they're willing to take.";
			DeadfallSaloon.OutlawChain.eventNumber = 7;
			DeadfallSaloon.OutlawChain.timeCountdown = GameData.hoursPassingLong;
			EventConsequences.LootCash();
			EventConsequences.LootSupplies();
		}
		else if (_buttonString == "(E:7)(C:0)(True)")
		{
			// Step 7 winning: to 14 after the long wait, with no loot.
			EventScreen.instance.DescriptionLabel.text = "After an intense firefight, the bandits are deterred. Chop waves his pistol in the air and shouts, " + q + "So be it! You want a war? You got one!" + q + " They ride off like a pack of wolves. You and your allies celebrate in unison.";
			DeadfallSaloon.OutlawChain.eventNumber = 14;
			DeadfallSaloon.OutlawChain.timeCountdown = GameData.hoursPassingLong;
		}
		else if (_buttonString == "(E:7)(C:0)(False)")
		{
			// Step 7 losing: to 8 after the long wait, looting cash and supplies with no injury.
			EventScreen.instance.DescriptionLabel.text = "You signal your muscle to rally and prepare to fight, but you don't stand a chance.";
			DeadfallSaloon.OutlawChain.eventNumber = 8;
			DeadfallSaloon.OutlawChain.timeCountdown = GameData.hoursPassingLong;
			EventConsequences.LootCash();
			EventConsequences.LootSupplies();
		}
		else if (_buttonString == "(E:7)(C:1)(True)")
		{
			// Step 7 submitting matches the losing branch in every effect.
			EventScreen.instance.DescriptionLabel.text = "You say nothing, watching as Chop helps himself to your provisions. Your staff looks at you incredulously. " + q + "How much longer are you gonna let this go on for?" + q;
			DeadfallSaloon.OutlawChain.eventNumber = 8;
			DeadfallSaloon.OutlawChain.timeCountdown = GameData.hoursPassingLong;
			EventConsequences.LootCash();
			EventConsequences.LootSupplies();
		}
		else if (_buttonString == "(E:8)(C:0)(True)")
		{
			// Step 8 winning still uses hoursPassingLong before 14, even though the losing
			// branches of this step switch to the shorter wait.
			EventScreen.instance.DescriptionLabel.text = "After an intense firefight, the bandits are deterred. Chop waves his pistol in the air and shouts, " + q + "So be it! You want a war? You got one!" + q + " They ride off like a pack of wolves. You and your allies celebrate in unison.";
			DeadfallSaloon.OutlawChain.eventNumber = 14;
			DeadfallSaloon.OutlawChain.timeCountdown = GameData.hoursPassingLong;
		}
		else if (_buttonString == "(E:8)(C:0)(False)")
		{
			// From a loss or surrender at step 8 onward the wait drops to hoursPassingShort, so
			// raids 9, 10, 11 and 12 come sooner. Step 12's losing branches return to
			// hoursPassingLong before step 13.
			EventScreen.instance.DescriptionLabel.text = "You signal your men to draw their weapons, but the band quickly detains their firearms, holding everyone at gunpoint. They have their game, helping themselves to your bar, food supply, and your gambling chips to cash in as compensation for the trouble.";
			DeadfallSaloon.OutlawChain.eventNumber = 9;
			DeadfallSaloon.OutlawChain.timeCountdown = GameData.hoursPassingShort;
			EventConsequences.LootCash();
			EventConsequences.LootSupplies();
		}
		else if (_buttonString == "(E:8)(C:1)(True)")
		{
			// Submitting at step 8 uses the same short wait and loot pair as losing here.
			EventScreen.instance.DescriptionLabel.text = "You say nothing. They have their game, emptying your bar, food supply, and helping themselves to your gambling chips to cash in at will.";
			DeadfallSaloon.OutlawChain.eventNumber = 9;
			DeadfallSaloon.OutlawChain.timeCountdown = GameData.hoursPassingShort;
			EventConsequences.LootCash();
			EventConsequences.LootSupplies();
		}
		else if (_buttonString == "(E:9)(C:0)(True)")
		{
			// Step 9 winning keeps the long wait before 14, so a win always slows the chain down
			// again inside the short-wait stretch.
			EventScreen.instance.DescriptionLabel.text = "After an intense firefight, the bandits are deterred. Chop waves his pistol in the air and shouts, " + q + "So be it! You want a war? You got one!" + q + " They ride off like a pack of wolves. You and your allies celebrate in unison.";
			DeadfallSaloon.OutlawChain.eventNumber = 14;
			DeadfallSaloon.OutlawChain.timeCountdown = GameData.hoursPassingLong;
		}
		else if (_buttonString == "(E:9)(C:0)(False)")
		{
			// Step 9 losing: to 10 after hoursPassingShort, loot only.
			EventScreen.instance.DescriptionLabel.text = "You attempt to fight back but they overpower you and everyone else with a firearm. On his way out, Chop zeroes in on you before riding out. " + q + "You better watch your step." + q;
			DeadfallSaloon.OutlawChain.eventNumber = 10;
			DeadfallSaloon.OutlawChain.timeCountdown = GameData.hoursPassingShort;
			EventConsequences.LootCash();
			EventConsequences.LootSupplies();
		}
		else if (_buttonString == "(E:9)(C:1)(True)")
		{
			// Step 9 submitting: same next step, short wait and loot as losing.
			EventScreen.instance.DescriptionLabel.text = "You say nothing, watching as they continue to loot and hollar. As they leave with their wares, Chop flashes you a grin with his rotten teeth. After they leave, the Townspeople throw up their arms. " + q + "Is there no end to this?" + q;
			DeadfallSaloon.OutlawChain.eventNumber = 10;
			DeadfallSaloon.OutlawChain.timeCountdown = GameData.hoursPassingShort;
			EventConsequences.LootCash();
			EventConsequences.LootSupplies();
		}
		else if (_buttonString == "(E:10)(C:0)(True)")
		{
			// Step 10 winning: to 14 after the long wait.
			EventScreen.instance.DescriptionLabel.text = "After an intense firefight, the bandits are deterred. Chop waves his pistol in the air and shouts, " + q + "So be it! You want a war? You got one!" + q + " They ride off like a pack of wolves. You and your allies celebrate in unison.";
			DeadfallSaloon.OutlawChain.eventNumber = 14;
			DeadfallSaloon.OutlawChain.timeCountdown = GameData.hoursPassingLong;
		}
		else if (_buttonString == "(E:10)(C:0)(False)")
		{
			// Step 10 is the third and last raid step whose lost fight injures. The next raid, 11,
			// follows after the short wait.
			EventScreen.instance.DescriptionLabel.text = "The saloon is filled with gunfire smoke and shouting. But through the firefight, the bandits come out on top, laughing as they kick at the dead littering the floor. After trashing your saloon, Chop and his boys collect what they want out of your wares, and leave after laying a heavy beating on you.";
			DeadfallSaloon.OutlawChain.eventNumber = 11;
			DeadfallSaloon.OutlawChain.timeCountdown = GameData.hoursPassingShort;
			EventConsequences.AddInjury();
			EventConsequences.LootCash();
			EventConsequences.LootSupplies();
		}
		else if (_buttonString == "(E:10)(C:1)(True)")
		{
			// Step 10 submitting avoids the injury but loots the same way and also waits
			// hoursPassingShort.
			EventScreen.instance.DescriptionLabel.text = "You and your staff move as quietly as possible to clean the mess, letting Chop and his boys collect what they want out of your wares, and leave without another word.";
			DeadfallSaloon.OutlawChain.eventNumber = 11;
			DeadfallSaloon.OutlawChain.timeCountdown = GameData.hoursPassingShort;
			EventConsequences.LootCash();
			EventConsequences.LootSupplies();
		}
		else if (_buttonString == "(E:11)(C:0)(True)")
		{
			// Step 11 winning: to 14 after the long wait.
			EventScreen.instance.DescriptionLabel.text = "After an intense firefight, the bandits are deterred. Chop waves his pistol in the air and shouts, " + q + "So be it! You want a war? You got one!" + q + " They ride off like a pack of wolves. You and your allies celebrate in unison.";
			DeadfallSaloon.OutlawChain.eventNumber = 14;
			DeadfallSaloon.OutlawChain.timeCountdown = GameData.hoursPassingLong;
		}
		else if (_buttonString == "(E:11)(C:0)(False)")
		{
			// Step 11 losing: to 12 after the short wait, loot only.
			EventScreen.instance.DescriptionLabel.text = "Though you rally swiftly and stalwart, you are no match for the band of Chop's men. They fire upon you until you retreat. Then, they invite themselves in to loot and empty out your wares.";
			DeadfallSaloon.OutlawChain.eventNumber = 12;
			DeadfallSaloon.OutlawChain.timeCountdown = GameData.hoursPassingShort;
			EventConsequences.LootCash();
			EventConsequences.LootSupplies();
		}
		else if (_buttonString == "(E:11)(C:1)(True)")
		{
			// Step 11 submitting matches the losing branch's effects.
			EventScreen.instance.DescriptionLabel.text = "You hide in the back, safe and sound, reemerging only after you hear Chop's men enter and loot your establishment. When they're gone, you overhear the Townspeople saying, " + q + "I swear someone had stole that barkeep's rudder, made off to hidin' faster than a church mouse." + q;
			DeadfallSaloon.OutlawChain.eventNumber = 12;
			DeadfallSaloon.OutlawChain.timeCountdown = GameData.hoursPassingShort;
			EventConsequences.LootCash();
			EventConsequences.LootSupplies();
		}
		else if (_buttonString == "(E:12)(C:0)(True)")
		{
			// Step 12 winning: to 14, the last chance to leave the raid loop by fighting.
			EventScreen.instance.DescriptionLabel.text = "After an intense firefight, the bandits are deterred. Chop waves his pistol in the air and shouts, " + q + "So be it! You want a war? You got one!" + q + " They ride off like a pack of wolves. You and your allies celebrate in unison.";
			DeadfallSaloon.OutlawChain.eventNumber = 14;
			DeadfallSaloon.OutlawChain.timeCountdown = GameData.hoursPassingLong;
		}
		else if (_buttonString == "(E:12)(C:0)(False)")
		{
			// Step 12 losing moves to 13 after hoursPassingLong, undoing the short-wait stretch
			// that began at step 8.
			EventScreen.instance.DescriptionLabel.text = "You rally your men and ride out to face them head on. But they fight strong and swift, swarming your men and killing your muscle. You barely make it out by the skin of your teeth, but not without Chop and his boys raiding your saloon once again.";
			DeadfallSaloon.OutlawChain.eventNumber = 13;
			DeadfallSaloon.OutlawChain.timeCountdown = GameData.hoursPassingLong;
			EventConsequences.LootCash();
			EventConsequences.LootSupplies();
		}
		else if (_buttonString == "(E:12)(C:1)(True)")
		{
			// Step 12 submitting: same next step, long wait and loot as losing.
			EventScreen.instance.DescriptionLabel.text = "You sink back to the shadows and carry on business as usual, but not without Chop and his boys raiding your saloon once again.";
			DeadfallSaloon.OutlawChain.eventNumber = 13;
			DeadfallSaloon.OutlawChain.timeCountdown = GameData.hoursPassingLong;
			EventConsequences.LootCash();
			EventConsequences.LootSupplies();
		}
		else if (_buttonString == "(E:13)(C:0)(True)")
		{
			// Step 13 is reached only from step 12 and has a single True key. It adds 10 fame and
			// 10 town opinion, then closes the Bandits chain with a true result. EndChain is
			// called without touching eventNumber or timeCountdown, so their old values stay in
			// the object.
			EventScreen.instance.DescriptionLabel.text = "The Townspeople let out a weak cheer, victorious, but downtrodden. Chop and his boys have heaped a tremendous cost on everybody. Gratefully, you never see or hear from Chop and his band of outlaws ever again.";
			EventConsequences.IncreaseFame(10);
			EventConsequences.IncreaseTownOpinion(10);
			DeadfallSaloon.OutlawChain.EndChain(EventChains.Bandits, true);
		}
		else if (_buttonString == "(E:14)(C:0)(True)")
		{
			// Step 14 collects every raid win and only leads on to the decision at 15, after the
			// long wait.
			EventScreen.instance.DescriptionLabel.text = "The Townspeople pray that you've seen the last of 'em.";
			DeadfallSaloon.OutlawChain.eventNumber = 15;
			DeadfallSaloon.OutlawChain.timeCountdown = GameData.hoursPassingLong;
		}
		else if (_buttonString == "(E:15)(C:0)(True)")
		{
			// Step 15 offers four routes: C:0 the group journey (16), C:1 fortifying the town
			// (39), C:2 a solo visit (58) and C:3 dismissing the warning (46). The first three
			// start with a zero countdown.
			EventScreen.instance.DescriptionLabel.text = "Together, you ride out with your Muscle and Allies in a militant tandem, following the directions of the mountain man. Alas, the road ahead proves more treacherous than expected.";
			DeadfallSaloon.OutlawChain.eventNumber = 16;
			// AddTownAlliesToFirepower is called only by the two group routes, C:0 and C:1. The
			// solo and dismissal routes skip it.
			EventConsequences.AddTownAlliesToFirepower();
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:15)(C:1)(True)")
		{
			EventScreen.instance.DescriptionLabel.text = "You rally your Muscle and Allies and collectively begin to fortify the town.";
			DeadfallSaloon.OutlawChain.eventNumber = 39;
			EventConsequences.AddTownAlliesToFirepower();
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:15)(C:2)(True)")
		{
			// The solo route does not call AddTownAlliesToFirepower. Steps 58 to 68 on that route
			// never adjust the firepower modifier.
			EventScreen.instance.DescriptionLabel.text = "You decide to head out on your own and try and reason with Chop, and try to work out a partnership. Alas, the road ahead proves more treacherous than expected.";
			DeadfallSaloon.OutlawChain.eventNumber = 58;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:15)(C:3)(True)")
		{
			// Dismissing the warning waits hoursPassingLong and then goes to 46, which sends the
			// player straight into the town battle at 48 with no preparation steps.
			EventScreen.instance.DescriptionLabel.text = "You say to the mountain man, " + q + "You're nothin' but a flannel-mouthed liar!" + q + " and carry on with business as usual. He shouts as he walks out, " + q + "Mark my words, you'll be payin' for your balderdash soon enough!" + q;
			DeadfallSaloon.OutlawChain.eventNumber = 46;
			DeadfallSaloon.OutlawChain.timeCountdown = GameData.hoursPassingLong;
		}
		else if (_buttonString == "(E:16)(C:0)(True)")
		{
			// Steps 16 to 20 form the group journey. Each outcome passes
			// GameData.firepowerModifierSmall to AdjustFirepowerModifier, unchanged for True and
			// negated for False, and every outcome advances to the next step with no wait. Five
			// steps give a net change between five small values down and five up. For example,
			// three successes and two failures net one small value upward.
			EventScreen.instance.DescriptionLabel.text = "You attempt to subdue the beast, and after a few tense minutes, you manage to shoot it dead.";
			DeadfallSaloon.OutlawChain.eventNumber = 17;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			// The adjustment here is made through AdjustFirepowerModifier. The step 21 retreat and
			// the end branches at 56 and 57 instead assign firepowerModifier directly.
			DeadfallSaloon.PlayerSaloon.AdjustFirepowerModifier(GameData.firepowerModifierSmall);
		}
		else if (_buttonString == "(E:16)(C:0)(False)")
		{
			// The failure changes only the firepower modifier. AddInjury is not called on this
			// path, although the assault steps from 22 on do call it.
			EventScreen.instance.DescriptionLabel.text = "You attempt to subdue the beast, but it lunges anyway, catching several of your men with its claws, inflicting several injuries. After much effort, you manage to ward it off, scampering into the trees.";
			DeadfallSaloon.OutlawChain.eventNumber = 17;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			DeadfallSaloon.PlayerSaloon.AdjustFirepowerModifier(-GameData.firepowerModifierSmall);
		}
		else if (_buttonString == "(E:16)(C:1)(True)")
		{
			// C:1 at step 16 has the same effects as C:0, so either pick moves the modifier by one
			// small value.
			EventScreen.instance.DescriptionLabel.text = "You raise your arms and shout and holler as loud as you can. The beast is deterred by your flamboyance, backing off until it runs into the trees. Your war party applauds your grand performance.";
			DeadfallSaloon.OutlawChain.eventNumber = 17;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			DeadfallSaloon.PlayerSaloon.AdjustFirepowerModifier(GameData.firepowerModifierSmall);
		}
		else if (_buttonString == "(E:16)(C:1)(False)")
		{
			// A failed C:1 at step 16 subtracts the same small value as a failed C:0.
			EventScreen.instance.DescriptionLabel.text = "You raise your arms and shout and holler as loud as you can, but it lunges anyway, catching several of your men with its claws, inflicting several injuries. After much effort, you manage to ward it off, scampering into the trees.";
			DeadfallSaloon.OutlawChain.eventNumber = 17;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			DeadfallSaloon.PlayerSaloon.AdjustFirepowerModifier(-GameData.firepowerModifierSmall);
		}
		else if (_buttonString == "(E:17)(C:0)(True)")
		{
			// Step 17 has three choices (C:0 to C:2), and all six outcomes go to 18 with a plus or
			// minus small adjustment.
			EventScreen.instance.DescriptionLabel.text = "They are enraptured by your words and agree to push on.";
			DeadfallSaloon.OutlawChain.eventNumber = 18;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			DeadfallSaloon.PlayerSaloon.AdjustFirepowerModifier(GameData.firepowerModifierSmall);
		}
		else if (_buttonString == "(E:17)(C:0)(False)")
		{
			// The three False outcomes at step 17 share this text and the negated small value.
			EventScreen.instance.DescriptionLabel.text = "They are unmoved, several heading back to town.";
			DeadfallSaloon.OutlawChain.eventNumber = 18;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			DeadfallSaloon.PlayerSaloon.AdjustFirepowerModifier(-GameData.firepowerModifierSmall);
		}
		else if (_buttonString == "(E:17)(C:1)(True)")
		{
			EventScreen.instance.DescriptionLabel.text = "They are enraptured by your words and agree to push on.";
			DeadfallSaloon.OutlawChain.eventNumber = 18;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			DeadfallSaloon.PlayerSaloon.AdjustFirepowerModifier(GameData.firepowerModifierSmall);
		}
		else if (_buttonString == "(E:17)(C:1)(False)")
		{
			EventScreen.instance.DescriptionLabel.text = "They are unmoved, several heading back to town.";
			DeadfallSaloon.OutlawChain.eventNumber = 18;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			DeadfallSaloon.PlayerSaloon.AdjustFirepowerModifier(-GameData.firepowerModifierSmall);
		}
		else if (_buttonString == "(E:17)(C:2)(True)")
		{
			// Only C:2 has its own success text here; its effects match the other two choices.
			EventScreen.instance.DescriptionLabel.text = "You describe to them clearly just how bad it will be for the town economy. After much deliberation, they agree to push on.";
			DeadfallSaloon.OutlawChain.eventNumber = 18;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			DeadfallSaloon.PlayerSaloon.AdjustFirepowerModifier(GameData.firepowerModifierSmall);
		}
		else if (_buttonString == "(E:17)(C:2)(False)")
		{
			EventScreen.instance.DescriptionLabel.text = "They are unmoved, several heading back to town.";
			DeadfallSaloon.OutlawChain.eventNumber = 18;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			DeadfallSaloon.PlayerSaloon.AdjustFirepowerModifier(-GameData.firepowerModifierSmall);
		}
		else if (_buttonString == "(E:18)(C:0)(True)")
		{
			// Step 18 has four choices (C:0 to C:3). Each True adds and each False subtracts the
			// small value, and all lead to 19.
			EventScreen.instance.DescriptionLabel.text = "The party is warmed by your stew, laughing and conversing until the storm breaks. Your party carries on, heartened, in many ways more unified.";
			DeadfallSaloon.OutlawChain.eventNumber = 19;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			DeadfallSaloon.PlayerSaloon.AdjustFirepowerModifier(GameData.firepowerModifierSmall);
		}
		else if (_buttonString == "(E:18)(C:0)(False)")
		{
			// A failed stew is handled the same way as the other failed choices at this step.
			EventScreen.instance.DescriptionLabel.text = "The party is left cold by your stew, some pouring the slop onto the wet earth. When the storm finally breaks, the party is grumbling, morale dampened. You wonder how you'll ever win the encroaching fight.";
			DeadfallSaloon.OutlawChain.eventNumber = 19;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			DeadfallSaloon.PlayerSaloon.AdjustFirepowerModifier(-GameData.firepowerModifierSmall);
		}
		else if (_buttonString == "(E:18)(C:1)(True)")
		{
			EventScreen.instance.DescriptionLabel.text = "The party is warmed by your concoction, laughing and conversing until the storm breaks. Your party carries on, heartened, in many ways more unified.";
			DeadfallSaloon.OutlawChain.eventNumber = 19;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			DeadfallSaloon.PlayerSaloon.AdjustFirepowerModifier(GameData.firepowerModifierSmall);
		}
		else if (_buttonString == "(E:18)(C:1)(False)")
		{
			EventScreen.instance.DescriptionLabel.text = "The party is left cold by your concoction, some pouring the swill onto the wet earth. When the storm finally breaks, the party is grumbling, morale dampened. You wonder how you'll ever win the encroaching fight.";
			DeadfallSaloon.OutlawChain.eventNumber = 19;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			DeadfallSaloon.PlayerSaloon.AdjustFirepowerModifier(-GameData.firepowerModifierSmall);
		}
		else if (_buttonString == "(E:18)(C:2)(True)")
		{
			// C:2 at step 18 has the same effects as C:0 and C:1; only the text differs.
			EventScreen.instance.DescriptionLabel.text = "You see where an upthrust of rock could provide a ledge. Leading everyone there, you find the underside a perfect refuge to wait out the storm. Laughing and conversing until the storm breaks, your party carries on, heartened, in many ways more unified.";
			DeadfallSaloon.OutlawChain.eventNumber = 19;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			DeadfallSaloon.PlayerSaloon.AdjustFirepowerModifier(GameData.firepowerModifierSmall);
		}
		else if (_buttonString == "(E:18)(C:2)(False)")
		{
			EventScreen.instance.DescriptionLabel.text = "You look on but fail to see anywhere of note. Now heavily damped, several of the party are made surly by the storm, morale dampened. You wonder how you'll ever win the encroaching fight.";
			DeadfallSaloon.OutlawChain.eventNumber = 19;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			DeadfallSaloon.PlayerSaloon.AdjustFirepowerModifier(-GameData.firepowerModifierSmall);
		}
		else if (_buttonString == "(E:18)(C:3)(True)")
		{
			// C:3 completes the four pairs at step 18; both outcomes still advance to 19.
			EventScreen.instance.DescriptionLabel.text = "Those particular party members look back with lust, and help to recollect the motivation of the others. Your party carries on, heartened, in many ways more unified.";
			DeadfallSaloon.OutlawChain.eventNumber = 19;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			DeadfallSaloon.PlayerSaloon.AdjustFirepowerModifier(GameData.firepowerModifierSmall);
		}
		else if (_buttonString == "(E:18)(C:3)(False)")
		{
			EventScreen.instance.DescriptionLabel.text = "Those particular party members look back with what seems to be disgust. They are further dissuaded. When the storm finally breaks, the party is grumbling, morale dampened. You wonder how you'll ever win the encroaching fight.";
			DeadfallSaloon.OutlawChain.eventNumber = 19;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			DeadfallSaloon.PlayerSaloon.AdjustFirepowerModifier(-GameData.firepowerModifierSmall);
		}
		else if (_buttonString == "(E:19)(C:0)(True)")
		{
			// Step 19 has three choices with the same plus or minus small pattern, all leading to
			// 20.
			EventScreen.instance.DescriptionLabel.text = "You turn to the party with knowingness, and profess, " + q + "No weapon that is formed against thee shall prosper." + q + " At your assuredness, their fear lessens, and the party carries on.";
			DeadfallSaloon.OutlawChain.eventNumber = 20;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			DeadfallSaloon.PlayerSaloon.AdjustFirepowerModifier(GameData.firepowerModifierSmall);
		}
		else if (_buttonString == "(E:19)(C:0)(False)")
		{
			EventScreen.instance.DescriptionLabel.text = "You turn to the party and talk of verses in the Good Book that express the Lord's protection. But you can't remember the specifics. Your lack of knowledge only reinforces their fear, and the party carries on in consternation.";
			DeadfallSaloon.OutlawChain.eventNumber = 20;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			DeadfallSaloon.PlayerSaloon.AdjustFirepowerModifier(-GameData.firepowerModifierSmall);
		}
		else if (_buttonString == "(E:19)(C:1)(True)")
		{
			// C:1 at step 19 has the same effects as C:0; only the text changes.
			EventScreen.instance.DescriptionLabel.text = "You tell them how you read that the Roman Emperor Antonius saw an owl sitting over his chamber door on the eve of his death, and how the omen is merely derivative of this coincidence. At your assuredness, their fear lessens, and the party carries on.";
			DeadfallSaloon.OutlawChain.eventNumber = 20;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			DeadfallSaloon.PlayerSaloon.AdjustFirepowerModifier(GameData.firepowerModifierSmall);
		}
		else if (_buttonString == "(E:19)(C:1)(False)")
		{
			EventScreen.instance.DescriptionLabel.text = "You try to explain how omens are merely a figment of the imagination, trying to remember anecdotes you have heard of in the past, but you can't remember specifics. Your lack of knowledge only reinforces their fear, and the party carries on in consternation.";
			DeadfallSaloon.OutlawChain.eventNumber = 20;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			DeadfallSaloon.PlayerSaloon.AdjustFirepowerModifier(-GameData.firepowerModifierSmall);
		}
		else if (_buttonString == "(E:19)(C:2)(True)")
		{
			// C:2 at step 19 completes this step, with the same effects.
			EventScreen.instance.DescriptionLabel.text = "You take a while to postulate between reality and imaginary circumstances, when you finally pose the question, " + q + "When has any omen ever actually beset you?" + q + " When none of them can recall, their fear lessens, and the party carries on.";
			DeadfallSaloon.OutlawChain.eventNumber = 20;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			DeadfallSaloon.PlayerSaloon.AdjustFirepowerModifier(GameData.firepowerModifierSmall);
		}
		else if (_buttonString == "(E:19)(C:2)(False)")
		{
			EventScreen.instance.DescriptionLabel.text = "You bumble about believing in silly magic, trying your best to convince them not to be fooled. But as they look askance, you shout, " + q + "How can you believe such drivel!?" + q + " But your yammerings only reinforce their fear, and the party carries on in consternation.";
			DeadfallSaloon.OutlawChain.eventNumber = 20;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			DeadfallSaloon.PlayerSaloon.AdjustFirepowerModifier(-GameData.firepowerModifierSmall);
		}
		else if (_buttonString == "(E:20)(C:0)(True)")
		{
			// Step 20 is the last journey step, with two choices. Even the False outcomes, whose
			// text describes going back to town, continue to 21 with only a small negative
			// adjustment.
			EventScreen.instance.DescriptionLabel.text = "You pause, notice landmarks in the region, and find out how far off the mark you have come. You redetermine the direction to go, and as you ride along, you notice a myriad of hoofprints in the ground, no doubt belonging to Chop and his band. You are back on track.";
			DeadfallSaloon.OutlawChain.eventNumber = 21;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			DeadfallSaloon.PlayerSaloon.AdjustFirepowerModifier(GameData.firepowerModifierSmall);
		}
		else if (_buttonString == "(E:20)(C:0)(False)")
		{
			EventScreen.instance.DescriptionLabel.text = "You pause, but the landmarks don't seem familiar. After several hours of fruitless searching, you are forced to lead the party back to town and strike out all over again. The party is fatigued by the extra miles.";
			DeadfallSaloon.OutlawChain.eventNumber = 21;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			DeadfallSaloon.PlayerSaloon.AdjustFirepowerModifier(-GameData.firepowerModifierSmall);
		}
		else if (_buttonString == "(E:20)(C:1)(True)")
		{
			// C:1 at step 20 matches C:0 in effects.
			EventScreen.instance.DescriptionLabel.text = "You spin the bottle and head in the direction it leads, regardless of its accuracy. As you ride along, you notice a myriad of hoofprints in the ground, no doubt belonging to Chop and his band. You are back on track.";
			DeadfallSaloon.OutlawChain.eventNumber = 21;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			DeadfallSaloon.PlayerSaloon.AdjustFirepowerModifier(GameData.firepowerModifierSmall);
		}
		else if (_buttonString == "(E:20)(C:1)(False)")
		{
			EventScreen.instance.DescriptionLabel.text = "You spin the bottle and head in the direction it leads, regardless of its accuracy. But as you ride along, the landmarks don't seem familiar. After several hours of fruitless searching, you are forced to lead the party back to town and strike out all over again. The party is fatigued by the extra miles";
			DeadfallSaloon.OutlawChain.eventNumber = 21;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			DeadfallSaloon.PlayerSaloon.AdjustFirepowerModifier(-GameData.firepowerModifierSmall);
		}
		else if (_buttonString == "(E:21)(C:0)(True)")
		{
			// Step 21 chooses the approach. C:0 is an open assault at 22, C:1 is stealth at 32 and
			// C:2 goes back to fortify at 39. The assault entry itself changes no modifier.
			EventScreen.instance.DescriptionLabel.text = "Without holding back, you shout to the party to advance, and you storm the camp with fearless abandon! All at once, Chop and his band exit their tents, grabbing for their firearms as fast as they can. You're forced to climb off your horse, landing directly in the middle of the firefight.";
			DeadfallSaloon.OutlawChain.eventNumber = 22;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:21)(C:1)(True)")
		{
			// The stealth route starts at 32 with no adjustment.
			EventScreen.instance.DescriptionLabel.text = "You decide it will be better to try and infiltrate the camp by way of stealth.";
			DeadfallSaloon.OutlawChain.eventNumber = 32;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:21)(C:2)(True)")
		{
			// Going back to fortify goes to 39 and assigns firepowerModifier = 0. This discards
			// every adjustment made on the journey, so the fortify steps 39 to 45 build the
			// modifier up from zero again.
			EventScreen.instance.DescriptionLabel.text = "You head back to town, and along with your party begin fortifying the town.";
			DeadfallSaloon.OutlawChain.eventNumber = 39;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			DeadfallSaloon.PlayerSaloon.firepowerModifier = 0;
		}
		else if (_buttonString == "(E:22)(C:0)(True)")
		{
			// Step 22 opens the camp fight. Neither outcome changes the modifier, and only the
			// False outcome calls AddInjury; both lead to 23. Failed stealth steps also land here.
			EventScreen.instance.DescriptionLabel.text = "You feel the bullet whistle mere inches from your arm, landing safely behind the stack.";
			DeadfallSaloon.OutlawChain.eventNumber = 23;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:22)(C:0)(False)")
		{
			EventScreen.instance.DescriptionLabel.text = "You are grazed by a bullet as you land hard on the ground behind the stack.";
			DeadfallSaloon.OutlawChain.eventNumber = 23;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			EventConsequences.AddInjury();
		}
		else if (_buttonString == "(E:23)(C:0)(True)")
		{
			// Steps 23 to 28 are the camp fight. True adds and False subtracts the small value and
			// both advance one step. At steps 23, 24, 25 and 28 the False outcome also calls
			// AddInjury before the adjustment; at steps 26 and 27 it does not.
			EventScreen.instance.DescriptionLabel.text = "...but you manage to overpower them, pushing them back and lifting your firearm to shoot them in the chest, blood spurting out the exit wound in their back.";
			DeadfallSaloon.OutlawChain.eventNumber = 24;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			DeadfallSaloon.PlayerSaloon.AdjustFirepowerModifier(GameData.firepowerModifierSmall);
		}
		else if (_buttonString == "(E:23)(C:0)(False)")
		{
			// The injury here comes from AddInjury; the modifier change is separate and runs after
			// it.
			EventScreen.instance.DescriptionLabel.text = "...managing to get a hold. You grab at their hands as they choke you out. Gratefully, one of your party comes from behind and puts a bullet in his ear. You gasp for air as you pry the dead man's hands from your throat.";
			DeadfallSaloon.OutlawChain.eventNumber = 24;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			EventConsequences.AddInjury();
			DeadfallSaloon.PlayerSaloon.AdjustFirepowerModifier(-GameData.firepowerModifierSmall);
		}
		else if (_buttonString == "(E:24)(C:0)(True)")
		{
			// Step 24 win: plus small, to 25.
			EventScreen.instance.DescriptionLabel.text = "...and flank them successfully, catching the outlaws off guard and gunning them down.";
			DeadfallSaloon.OutlawChain.eventNumber = 25;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			DeadfallSaloon.PlayerSaloon.AdjustFirepowerModifier(GameData.firepowerModifierSmall);
		}
		else if (_buttonString == "(E:24)(C:0)(False)")
		{
			// Step 24 loss: injury, then minus small, to 25.
			EventScreen.instance.DescriptionLabel.text = "...but they see you as you approach, turning to open fire! You catch a bullet as you bank to the right.";
			DeadfallSaloon.OutlawChain.eventNumber = 25;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			EventConsequences.AddInjury();
			DeadfallSaloon.PlayerSaloon.AdjustFirepowerModifier(-GameData.firepowerModifierSmall);
		}
		else if (_buttonString == "(E:25)(C:0)(True)")
		{
			// Step 25 win: plus small, to 26.
			EventScreen.instance.DescriptionLabel.text = "...managing to shuffle up behind him undetected, lodging a bullet directly behind his ear and through the other side of his head.";
			DeadfallSaloon.OutlawChain.eventNumber = 26;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			DeadfallSaloon.PlayerSaloon.AdjustFirepowerModifier(GameData.firepowerModifierSmall);
		}
		else if (_buttonString == "(E:25)(C:0)(False)")
		{
			// Step 25 loss calls AddInjury, although the text describes a near miss.
			EventScreen.instance.DescriptionLabel.text = "...lifting your gun to fire, but step on a branch, alerting him. He turns to fire at you, narrowly missing, forcing you to jump aside.";
			DeadfallSaloon.OutlawChain.eventNumber = 26;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			EventConsequences.AddInjury();
			DeadfallSaloon.PlayerSaloon.AdjustFirepowerModifier(-GameData.firepowerModifierSmall);
		}
		else if (_buttonString == "(E:26)(C:0)(True)")
		{
			// Steps 26 and 27 adjust the modifier only. Neither outcome adds an injury.
			EventScreen.instance.DescriptionLabel.text = "...and at the sound of your voice, they turn back and continue fighting.";
			DeadfallSaloon.OutlawChain.eventNumber = 27;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			DeadfallSaloon.PlayerSaloon.AdjustFirepowerModifier(GameData.firepowerModifierSmall);
		}
		else if (_buttonString == "(E:26)(C:0)(False)")
		{
			EventScreen.instance.DescriptionLabel.text = "...but at the sound of your voice, they run harder, leaving you and those left to your fate.";
			DeadfallSaloon.OutlawChain.eventNumber = 27;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			DeadfallSaloon.PlayerSaloon.AdjustFirepowerModifier(-GameData.firepowerModifierSmall);
		}
		else if (_buttonString == "(E:27)(C:0)(True)")
		{
			// Step 27 win: plus small, to 28.
			EventScreen.instance.DescriptionLabel.text = "...tearing a strip of fabric off their shirt and tending to it. They're able to fight on.";
			DeadfallSaloon.OutlawChain.eventNumber = 28;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			DeadfallSaloon.PlayerSaloon.AdjustFirepowerModifier(GameData.firepowerModifierSmall);
		}
		else if (_buttonString == "(E:27)(C:0)(False)")
		{
			// Step 27 loss: minus small, to 28, with no injury call.
			EventScreen.instance.DescriptionLabel.text = "...attempting to tear a strip of fabric off their shirt to dress the wound. But they quickly bleed out, head falling abreast as they pass away.";
			DeadfallSaloon.OutlawChain.eventNumber = 28;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			DeadfallSaloon.PlayerSaloon.AdjustFirepowerModifier(-GameData.firepowerModifierSmall);
		}
		else if (_buttonString == "(E:28)(C:0)(True)")
		{
			// Step 28 win: plus small, to 29.
			EventScreen.instance.DescriptionLabel.text = "Alarmed, Chop turns to face what's behind him, and by the time he discovers nothing is there, you manage to move out of his sight.";
			DeadfallSaloon.OutlawChain.eventNumber = 29;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			DeadfallSaloon.PlayerSaloon.AdjustFirepowerModifier(GameData.firepowerModifierSmall);
		}
		else if (_buttonString == "(E:28)(C:0)(False)")
		{
			// Step 28 loss: injury and minus small, to 29.
			EventScreen.instance.DescriptionLabel.text = "But Chop doesn't turn away. He fires, the bullet striking you hard.";
			DeadfallSaloon.OutlawChain.eventNumber = 29;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			EventConsequences.AddInjury();
			DeadfallSaloon.PlayerSaloon.AdjustFirepowerModifier(-GameData.firepowerModifierSmall);
		}
		else if (_buttonString == "(E:29)(C:0)(True)")
		{
			// Step 29 is decided by the outcome flag alone. True goes to 30, False to 31, and the
			// modifier is not adjusted at this step.
			EventScreen.instance.DescriptionLabel.text = "You manage to overcome Chop and his band.";
			DeadfallSaloon.OutlawChain.eventNumber = 30;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:29)(C:0)(False)")
		{
			EventScreen.instance.DescriptionLabel.text = "But you are overcome by Chop and his band.";
			DeadfallSaloon.OutlawChain.eventNumber = 31;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:30)(C:0)(True)")
		{
			// Step 30 ends the camp assault with a win. The chain waits hoursPassingLong before
			// the showdown hub at 86, grants legendary tale 0, and adds 20 fame and 20 town
			// opinion. firepowerModifier is left at whatever the journey and fight built up.
			EventScreen.instance.DescriptionLabel.text = "... the Townspeople shower you and the party with gratitude, throwing a massive celebration in your honor.";
			DeadfallSaloon.OutlawChain.eventNumber = 86;
			DeadfallSaloon.OutlawChain.timeCountdown = GameData.hoursPassingLong;
			EventConsequences.GainLegendaryTale(0);
			EventConsequences.IncreaseFame(20);
			EventConsequences.IncreaseTownOpinion(20);
		}
		else if (_buttonString == "(E:31)(C:0)(True)")
		{
			// Step 31, after losing at the camp, moves straight to the town battle at 48 with no
			// wait and no modifier change.
			EventScreen.instance.DescriptionLabel.text = "As you ride back toward town, you notice in the distance that Chop and his band are giving chase. You call out to the party, saying, " + q + "This church social ain't over yet." + q;
			DeadfallSaloon.OutlawChain.eventNumber = 48;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:32)(C:0)(True)")
		{
			// Steps 32 to 37 are the stealth route. Each True adds the small value and moves one
			// step on. Each False subtracts GameData.firepowerModifierLarge and jumps to 22, the
			// open fight. For example, three successes and a failure at 35 give plus three small
			// values minus one large value before the fight's own adjustments.
			EventScreen.instance.DescriptionLabel.text = "You lead your party without being detected.";
			DeadfallSaloon.OutlawChain.eventNumber = 33;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			DeadfallSaloon.PlayerSaloon.AdjustFirepowerModifier(GameData.firepowerModifierSmall);
		}
		else if (_buttonString == "(E:32)(C:0)(False)")
		{
			// A blown cover at step 32 joins the assault at 22, carrying the large negative
			// adjustment.
			EventScreen.instance.DescriptionLabel.text = "Your cover has been blown! All at once, you hear Chop's hoarse voice shout out that there are people in the trees, and his band begins grabbing for their firearms as fast as they can. You let out your own whistle, signalling your party to advance, storming the camp with fearless abandon!";
			DeadfallSaloon.OutlawChain.eventNumber = 22;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			DeadfallSaloon.PlayerSaloon.AdjustFirepowerModifier(-GameData.firepowerModifierLarge);
		}
		else if (_buttonString == "(E:33)(C:0)(True)")
		{
			// Step 33 success: plus small, to 34.
			EventScreen.instance.DescriptionLabel.text = "...managing to pull him into the brush, smothering and suffocating the brute.";
			DeadfallSaloon.OutlawChain.eventNumber = 34;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			DeadfallSaloon.PlayerSaloon.AdjustFirepowerModifier(GameData.firepowerModifierSmall);
		}
		else if (_buttonString == "(E:33)(C:0)(False)")
		{
			// Step 33 failure: minus large, to 22.
			EventScreen.instance.DescriptionLabel.text = "...but fail to pull him into the brush. He turns, and shouts out! Your cover has been blown! All at once, you hear Chop's hoarse voice shout out that there are people in the trees, and his band begins grabbing for their firearms as fast as they can. You let out your own whistle, signalling your party to advance, storming the camp with fearless abandon!";
			DeadfallSaloon.OutlawChain.eventNumber = 22;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			DeadfallSaloon.PlayerSaloon.AdjustFirepowerModifier(-GameData.firepowerModifierLarge);
		}
		else if (_buttonString == "(E:34)(C:0)(True)")
		{
			// Step 34 success: plus small, to 35.
			EventScreen.instance.DescriptionLabel.text = "...managing to step into the camp fully in character. Noone seems to notice.";
			DeadfallSaloon.OutlawChain.eventNumber = 35;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			DeadfallSaloon.PlayerSaloon.AdjustFirepowerModifier(GameData.firepowerModifierSmall);
		}
		else if (_buttonString == "(E:34)(C:0)(False)")
		{
			// Step 34 failure: minus large, to 22.
			EventScreen.instance.DescriptionLabel.text = "...stepping into the camp fully. As you try to fit in as an outlaw, you stand out like a sore thumb. Several of the band members notice you, standing up with their pistols drawn. Your cover has been blown! All at once, you hear Chop's hoarse voice shout out that there are people in the trees, and his band begins grabbing for their firearms as fast as they can. You let out your own whistle, signalling your party to advance, storming the camp with fearless abandon!";
			DeadfallSaloon.OutlawChain.eventNumber = 22;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			DeadfallSaloon.PlayerSaloon.AdjustFirepowerModifier(-GameData.firepowerModifierLarge);
		}
		else if (_buttonString == "(E:35)(C:0)(True)")
		{
			// Step 35 success: plus small, to 36.
			EventScreen.instance.DescriptionLabel.text = "...but you manage several deep breaths, bringing yourself back to calm. You look at the man and nod. He nods back.";
			DeadfallSaloon.OutlawChain.eventNumber = 36;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			DeadfallSaloon.PlayerSaloon.AdjustFirepowerModifier(GameData.firepowerModifierSmall);
		}
		else if (_buttonString == "(E:35)(C:0)(False)")
		{
			// Step 35 failure: minus large, to 22.
			EventScreen.instance.DescriptionLabel.text = "...suddenly finding yourself hyperventilating. The band member shouts, " + q + "Hey! Just who in the hell are you!" + q + " Your cover has been blown! All at once, you hear Chop's hoarse voice shout out that there are people in the trees, and his band begins grabbing for their firearms as fast as they can. You let out your own whistle, signalling your party to advance, storming the camp with fearless abandon!";
			DeadfallSaloon.OutlawChain.eventNumber = 22;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			DeadfallSaloon.PlayerSaloon.AdjustFirepowerModifier(-GameData.firepowerModifierLarge);
		}
		else if (_buttonString == "(E:36)(C:0)(True)")
		{
			// Step 36 success: plus small, to 37.
			EventScreen.instance.DescriptionLabel.text = "...and without detection, manage to prepare an ill fated roast. As it's served in portions, you watch as the band laps it up greedily.";
			DeadfallSaloon.OutlawChain.eventNumber = 37;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			DeadfallSaloon.PlayerSaloon.AdjustFirepowerModifier(GameData.firepowerModifierSmall);
		}
		else if (_buttonString == "(E:36)(C:0)(False)")
		{
			// Step 36 failure: minus large, to 22.
			EventScreen.instance.DescriptionLabel.text = " ...but as you begin to cook, your sloppy cooking skills attract attention from the band's actual cook, stepping forward to intervene. " + q + "Hey, I don't recognize you... " + q + " Your cover has been blown! All at once, you hear Chop's hoarse voice shout out that there are people in the trees, and his band begins grabbing for their firearms as fast as they can. You let out your own whistle, signalling your party to advance, storming the camp with fearless abandon!";
			DeadfallSaloon.OutlawChain.eventNumber = 22;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			DeadfallSaloon.PlayerSaloon.AdjustFirepowerModifier(-GameData.firepowerModifierLarge);
		}
		else if (_buttonString == "(E:37)(C:0)(True)")
		{
			// Step 37 success leads to 38, which ends the stealth route without any fight steps.
			EventScreen.instance.DescriptionLabel.text = "As you pass around bottles, the band members holler in ecstasy at the favourable taste and sheer power of the brew. They pass it around until they are good and pickled.";
			DeadfallSaloon.OutlawChain.eventNumber = 38;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			DeadfallSaloon.PlayerSaloon.AdjustFirepowerModifier(GameData.firepowerModifierSmall);
		}
		else if (_buttonString == "(E:37)(C:0)(False)")
		{
			// Step 37 failure still sends the player to the assault at 22, even this late in the
			// stealth route.
			EventScreen.instance.DescriptionLabel.text = "As you pass around bottles, the band members spit out what they swear is the worst lay of dust they've ever tasted. " + q + "Who is the miserable sod that made this? Sonofabitch couldn't tell dung from wild honey." + q + " Several of the band members point you out, and before you know it, every one of them is closing in on you. Your cover has been blown! All at once, you hear Chop's hoarse voice shout out that there are people in the trees, and his band begins grabbing for their firearms as fast as they can. You let out your own whistle, signalling your party to advance, storming the camp with fearless abandon!";
			DeadfallSaloon.OutlawChain.eventNumber = 22;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			DeadfallSaloon.PlayerSaloon.AdjustFirepowerModifier(-GameData.firepowerModifierLarge);
		}
		else if (_buttonString == "(E:38)(C:0)(True)")
		{
			// Step 38 ends the stealth route with a win. It waits hoursPassingLong before 86,
			// grants legendary tale 1, and adds 20 fame and 20 town opinion, the same rewards as
			// step 30.
			EventScreen.instance.DescriptionLabel.text = "... and your party, still surrounding the perimeter, suddenly stands, revealing themselves. By the time Chop sees that his camp has been heavily infiltrated, it's too late. You and your party manage to gun down a good number of his men. In the heat of the battle, Chop and several band members manage to get away atop horses, leaving the unlucky few with food poisoning left writhing on the ground in agony. You and your party give chase, firing on Chop and his fellow escapees until they're well off in the distance. Hoping that is enough to deter him, you and your party return to town, where the Townspeople shower you and the party with gratitude, throwing a massive celebration in your honor.";
			DeadfallSaloon.OutlawChain.eventNumber = 86;
			DeadfallSaloon.OutlawChain.timeCountdown = GameData.hoursPassingLong;
			EventConsequences.GainLegendaryTale(1);
			EventConsequences.IncreaseFame(20);
			EventConsequences.IncreaseTownOpinion(20);
		}
		else if (_buttonString == "(E:39)(C:0)(True)")
		{
			// Steps 39 to 45 are the fortify route. Each True adds the small value, each False
			// subtracts it, and both outcomes move one step on with no wait. Step 45 skips 46 and
			// goes to 47.
			EventScreen.instance.DescriptionLabel.text = "...finding yourself with almost too much help.";
			DeadfallSaloon.OutlawChain.eventNumber = 40;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			DeadfallSaloon.PlayerSaloon.AdjustFirepowerModifier(GameData.firepowerModifierSmall);
		}
		else if (_buttonString == "(E:39)(C:0)(False)")
		{
			EventScreen.instance.DescriptionLabel.text = "... but despite your best efforts, they don't seem motivated.";
			DeadfallSaloon.OutlawChain.eventNumber = 40;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			DeadfallSaloon.PlayerSaloon.AdjustFirepowerModifier(-GameData.firepowerModifierSmall);
		}
		else if (_buttonString == "(E:40)(C:0)(True)")
		{
			// Step 40 success: plus small, to 41.
			EventScreen.instance.DescriptionLabel.text = "...convincing them to donate generously, stockpiling enough ammunition for a small army.";
			DeadfallSaloon.OutlawChain.eventNumber = 41;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			DeadfallSaloon.PlayerSaloon.AdjustFirepowerModifier(GameData.firepowerModifierSmall);
		}
		else if (_buttonString == "(E:40)(C:0)(False)")
		{
			// Step 40 failure: minus small, to 41.
			EventScreen.instance.DescriptionLabel.text = "...but most of them seem tentative, claiming they don't have any to spare.";
			DeadfallSaloon.OutlawChain.eventNumber = 41;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			DeadfallSaloon.PlayerSaloon.AdjustFirepowerModifier(-GameData.firepowerModifierSmall);
		}
		else if (_buttonString == "(E:41)(C:0)(True)")
		{
			// Step 41 success: plus small, to 42.
			EventScreen.instance.DescriptionLabel.text = "...setting up an assortment of reinforced barricades that are damn near impenetrable.";
			DeadfallSaloon.OutlawChain.eventNumber = 42;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			DeadfallSaloon.PlayerSaloon.AdjustFirepowerModifier(GameData.firepowerModifierSmall);
		}
		else if (_buttonString == "(E:41)(C:0)(False)")
		{
			// Step 41 failure: minus small, to 42.
			EventScreen.instance.DescriptionLabel.text = "...unable to set up sufficient barricades to stop a herd of deer, let alone a mounted band of outlaws.";
			DeadfallSaloon.OutlawChain.eventNumber = 42;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			DeadfallSaloon.PlayerSaloon.AdjustFirepowerModifier(-GameData.firepowerModifierSmall);
		}
		else if (_buttonString == "(E:42)(C:0)(True)")
		{
			// Step 42 success: plus small, to 43.
			EventScreen.instance.DescriptionLabel.text = "...filling several crates with enough explosive firepower to detonate the side of a mountain.";
			DeadfallSaloon.OutlawChain.eventNumber = 43;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			DeadfallSaloon.PlayerSaloon.AdjustFirepowerModifier(GameData.firepowerModifierSmall);
		}
		else if (_buttonString == "(E:42)(C:0)(False)")
		{
			// Step 42 failure: minus small, to 43.
			EventScreen.instance.DescriptionLabel.text = "... but fail to produce enough explosives to knock the seedlings off a dandelion.";
			DeadfallSaloon.OutlawChain.eventNumber = 43;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			DeadfallSaloon.PlayerSaloon.AdjustFirepowerModifier(-GameData.firepowerModifierSmall);
		}
		else if (_buttonString == "(E:43)(C:0)(True)")
		{
			// Step 43 success: plus small, to 44.
			EventScreen.instance.DescriptionLabel.text = "...digging deep enough to be mistaken for a mass gravesite.";
			DeadfallSaloon.OutlawChain.eventNumber = 44;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			DeadfallSaloon.PlayerSaloon.AdjustFirepowerModifier(GameData.firepowerModifierSmall);
		}
		else if (_buttonString == "(E:43)(C:0)(False)")
		{
			// Step 43 failure: minus small, to 44.
			EventScreen.instance.DescriptionLabel.text = "...but barely scratch the dirt enough to assuage a prairie dog.";
			DeadfallSaloon.OutlawChain.eventNumber = 44;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			DeadfallSaloon.PlayerSaloon.AdjustFirepowerModifier(-GameData.firepowerModifierSmall);
		}
		else if (_buttonString == "(E:44)(C:0)(True)")
		{
			// Step 44 success: plus small, to 45.
			EventScreen.instance.DescriptionLabel.text = "...managing to build them so taut they'd almost sever their hooves off at the joint.";
			DeadfallSaloon.OutlawChain.eventNumber = 45;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			DeadfallSaloon.PlayerSaloon.AdjustFirepowerModifier(GameData.firepowerModifierSmall);
		}
		else if (_buttonString == "(E:44)(C:0)(False)")
		{
			// Step 44 failure: minus small, to 45.
			EventScreen.instance.DescriptionLabel.text = "...but find that nobody knows how to tie an appropriate knot.";
			DeadfallSaloon.OutlawChain.eventNumber = 45;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			DeadfallSaloon.PlayerSaloon.AdjustFirepowerModifier(-GameData.firepowerModifierSmall);
		}
		else if (_buttonString == "(E:45)(C:0)(True)")
		{
			// Step 45 jumps to 47. Step 46 is reached only after dismissing the warning at 15.
			EventScreen.instance.DescriptionLabel.text = "...leaving your party and the Townspeople feeling uplifted in the face of such evil.";
			DeadfallSaloon.OutlawChain.eventNumber = 47;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			DeadfallSaloon.PlayerSaloon.AdjustFirepowerModifier(GameData.firepowerModifierSmall);
		}
		else if (_buttonString == "(E:45)(C:0)(False)")
		{
			// A failed step 45 also goes to 47 with a small negative adjustment.
			EventScreen.instance.DescriptionLabel.text = "...leaving your party and Townspeople uninspired, your prayers falling flat and hollow. The Townspeople carry on with preparations to stave off embarrassment.";
			DeadfallSaloon.OutlawChain.eventNumber = 47;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			DeadfallSaloon.PlayerSaloon.AdjustFirepowerModifier(-GameData.firepowerModifierSmall);
		}
		else if (_buttonString == "(E:46)(C:0)(True)")
		{
			// Step 46 follows the dismissal and leads to the town battle at 48 with no wait.
			// Because the dismissal route had no fortify steps, the battle starts without their
			// adjustments.
			EventScreen.instance.DescriptionLabel.text = "You step out front to see Townspeople running to and fro. Sure enough in the distance, you see the cloud of dust as Chop and his outlaw band rapidly approach. You scramble to gather your Muscle and Allies, but alas, you're caught completely off guard.";
			DeadfallSaloon.OutlawChain.eventNumber = 48;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:47)(C:0)(True)")
		{
			// Step 47, after fortifying, also leads straight to 48.
			EventScreen.instance.DescriptionLabel.text = "You step out front to see Townspeople running to and fro. Sure enough in the distance, you see the cloud of dust as Chop and his outlaw band rapidly approach.";
			DeadfallSaloon.OutlawChain.eventNumber = 48;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:48)(C:0)(True)")
		{
			// Step 48 is the meeting point for the town battle. It is reached from 31, 46, 47,
			// every False outcome of 58 to 62, and the True outcomes of 68. It only moves on to
			// 49.
			EventScreen.instance.DescriptionLabel.text = "Chop and his outlaw band have arrived in the town in full force.";
			DeadfallSaloon.OutlawChain.eventNumber = 49;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:49)(C:0)(True)")
		{
			// Steps 49 to 54 are the town battle. True adds the small value, False subtracts it,
			// and both advance one step with no wait.
			EventScreen.instance.DescriptionLabel.text = "...but you manage to sidestep, slinking behind the horse to shoot overtop of it.";
			DeadfallSaloon.OutlawChain.eventNumber = 50;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			DeadfallSaloon.PlayerSaloon.AdjustFirepowerModifier(GameData.firepowerModifierSmall);
		}
		else if (_buttonString == "(E:49)(C:0)(False)")
		{
			// Step 49 failure: minus small, to 50.
			EventScreen.instance.DescriptionLabel.text = "...getting bunted so hard you flail off your feet. It takes you several moments to recover.";
			DeadfallSaloon.OutlawChain.eventNumber = 50;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			DeadfallSaloon.PlayerSaloon.AdjustFirepowerModifier(-GameData.firepowerModifierSmall);
		}
		else if (_buttonString == "(E:50)(C:0)(True)")
		{
			// Step 50 success: plus small, to 51.
			EventScreen.instance.DescriptionLabel.text = "...forcing the outlaws to clamour for cover, your party member moving along to safety.";
			DeadfallSaloon.OutlawChain.eventNumber = 51;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			DeadfallSaloon.PlayerSaloon.AdjustFirepowerModifier(GameData.firepowerModifierSmall);
		}
		else if (_buttonString == "(E:50)(C:0)(False)")
		{
			// Step 50 failure: minus small, to 51.
			EventScreen.instance.DescriptionLabel.text = "...failing to draw their attention. The party member is overwhelmed by enemy fire and shot dead.";
			DeadfallSaloon.OutlawChain.eventNumber = 51;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			DeadfallSaloon.PlayerSaloon.AdjustFirepowerModifier(-GameData.firepowerModifierSmall);
		}
		else if (_buttonString == "(E:51)(C:0)(True)")
		{
			// Step 51 success: plus small, to 52.
			EventScreen.instance.DescriptionLabel.text = "You manage to draw outlaw attention to you, keeping gunfire from falling on innocent civilians.";
			DeadfallSaloon.OutlawChain.eventNumber = 52;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			DeadfallSaloon.PlayerSaloon.AdjustFirepowerModifier(GameData.firepowerModifierSmall);
		}
		else if (_buttonString == "(E:51)(C:0)(False)")
		{
			// Step 51 failure: minus small, to 52.
			EventScreen.instance.DescriptionLabel.text = "... you fail to draw outlaw attention to you, resulting in several of the civilians getting caught in the crossfire.";
			DeadfallSaloon.OutlawChain.eventNumber = 52;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			DeadfallSaloon.PlayerSaloon.AdjustFirepowerModifier(-GameData.firepowerModifierSmall);
		}
		else if (_buttonString == "(E:52)(C:0)(True)")
		{
			// Step 52 success: plus small, to 53.
			EventScreen.instance.DescriptionLabel.text = "...your fighters climb atop the roofs and rain bullets from above.";
			DeadfallSaloon.OutlawChain.eventNumber = 53;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			DeadfallSaloon.PlayerSaloon.AdjustFirepowerModifier(GameData.firepowerModifierSmall);
		}
		else if (_buttonString == "(E:52)(C:0)(False)")
		{
			// Step 52 failure: minus small, to 53.
			EventScreen.instance.DescriptionLabel.text = "... your fighters attempt to climb atop the roofs but the outlaws see them, and turn their fire onto the party members, stopping many from reaching the high ground.";
			DeadfallSaloon.OutlawChain.eventNumber = 53;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			DeadfallSaloon.PlayerSaloon.AdjustFirepowerModifier(-GameData.firepowerModifierSmall);
		}
		else if (_buttonString == "(E:53)(C:0)(True)")
		{
			// Step 53 success: plus small, to 54.
			EventScreen.instance.DescriptionLabel.text = "...klack! You spin the bastard out, dropping to the ground unconscious.";
			DeadfallSaloon.OutlawChain.eventNumber = 54;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			DeadfallSaloon.PlayerSaloon.AdjustFirepowerModifier(GameData.firepowerModifierSmall);
		}
		else if (_buttonString == "(E:53)(C:0)(False)")
		{
			// Step 53 failure only subtracts the small value; the text's wound has no AddInjury
			// call.
			EventScreen.instance.DescriptionLabel.text = "... missing your mark! He manages to swipe the blade, catching you off guard. You turn to run, barely managing to get away with your life.";
			DeadfallSaloon.OutlawChain.eventNumber = 54;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			DeadfallSaloon.PlayerSaloon.AdjustFirepowerModifier(-GameData.firepowerModifierSmall);
		}
		else if (_buttonString == "(E:54)(C:0)(True)")
		{
			// Step 54 success: plus small, to 55.
			EventScreen.instance.DescriptionLabel.text = "...managing to patch the wound enough to stop the bleeding. You both fight on!";
			DeadfallSaloon.OutlawChain.eventNumber = 55;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			DeadfallSaloon.PlayerSaloon.AdjustFirepowerModifier(GameData.firepowerModifierSmall);
		}
		else if (_buttonString == "(E:54)(C:0)(False)")
		{
			// Step 54 failure: minus small, to 55.
			EventScreen.instance.DescriptionLabel.text = "... failing to patch the wound, leaving them to grow feint, dying.";
			DeadfallSaloon.OutlawChain.eventNumber = 55;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			DeadfallSaloon.PlayerSaloon.AdjustFirepowerModifier(-GameData.firepowerModifierSmall);
		}
		else if (_buttonString == "(E:55)(C:0)(True)")
		{
			// Step 55 is decided by the flag alone, with no adjustment. True goes to 56 (survive)
			// and False to 57 (capture).
			EventScreen.instance.DescriptionLabel.text = "After some time, you hear the outlaws shout out, " + q + "Look out! There's some left!" + q + " Gunfire rings out, and you hear your party members shooting and hollering and they flee.";
			DeadfallSaloon.OutlawChain.eventNumber = 56;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:55)(C:0)(False)")
		{
			EventScreen.instance.DescriptionLabel.text = "Gunfire rings out, and you hear your party members shooting and hollering. You peer through the bullet riddled walls to see the last of your party fighting valiantly, but as you watch, they're overcome, forced to back off and defeated.";
			DeadfallSaloon.OutlawChain.eventNumber = 57;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:56)(C:0)(True)")
		{
			// Step 56 ends the town battle with a win. It waits hoursPassingLong before 86, grants
			// legendary tale 2, and then assigns firepowerModifier = 0, so the battle's gains do
			// not carry into the showdown.
			EventScreen.instance.DescriptionLabel.text = "As the dust settles, you step out to much fanfare, someone shouts, " + q + "If it ain't the barkeep of nine lives!" + q;
			DeadfallSaloon.OutlawChain.eventNumber = 86;
			DeadfallSaloon.OutlawChain.timeCountdown = GameData.hoursPassingLong;
			EventConsequences.GainLegendaryTale(2);
			DeadfallSaloon.PlayerSaloon.firepowerModifier = 0;
		}
		else if (_buttonString == "(E:57)(C:0)(True)")
		{
			// Step 57 sends the captured player to 69 and also resets firepowerModifier to zero.
			EventScreen.instance.DescriptionLabel.text = "They drag you out, taking you prisoner.";
			DeadfallSaloon.OutlawChain.eventNumber = 69;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			DeadfallSaloon.PlayerSaloon.firepowerModifier = 0;
		}
		else if (_buttonString == "(E:58)(C:0)(True)")
		{
			// Steps 58 to 62 are the solo journey. None of them adjusts the modifier; success
			// moves one step on and any failure sends the player to the town battle at 48. Only
			// step 58's False outcomes call AddInjury.
			EventScreen.instance.DescriptionLabel.text = "You manage to shoot it dead, and carry on.";
			DeadfallSaloon.OutlawChain.eventNumber = 59;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:58)(C:0)(False)")
		{
			// Step 58 failure: AddInjury, then to 48.
			EventScreen.instance.DescriptionLabel.text = "You attempt to subdue the beast, but it lunges anyway, catching you with its claws, inflicting a deep injury. You lose heart, and turn back. Journeying back to town, you suddenly see a cloud of dust as Chop and his outlaw band rapidly approach. You ride back to town as fast as possible, scrambling to gather your Muscle and Allies, but alas, caught completely off guard.";
			DeadfallSaloon.OutlawChain.eventNumber = 48;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			EventConsequences.AddInjury();
		}
		else if (_buttonString == "(E:58)(C:1)(True)")
		{
			// C:1 at step 58 leads to 59 on success, like C:0.
			EventScreen.instance.DescriptionLabel.text = "You raise your arms and shout and holler as loud as you can. The beast is deterred by your flamboyance, backing off until it runs into the trees.";
			DeadfallSaloon.OutlawChain.eventNumber = 59;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:58)(C:1)(False)")
		{
			// Step 58's other failure also injures and goes to 48.
			EventScreen.instance.DescriptionLabel.text = "You raise your arms and shout and holler as loud as you can but the beast lunges anyway, catching you with its claws, inflicting a deep injury. You lose heart, and turn back. As hard as you try, you never reach the outlaw camp. Journeying back to town, you suddenly see a cloud of dust as Chop and his outlaw band rapidly approach. You ride back to town as fast as possible, scrambling to gather your Muscle and Allies, but alas, caught completely off guard.";
			DeadfallSaloon.OutlawChain.eventNumber = 48;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			EventConsequences.AddInjury();
		}
		else if (_buttonString == "(E:59)(C:0)(True)")
		{
			// Step 59 has three choices. Each True goes to 60 and each False to 48.
			EventScreen.instance.DescriptionLabel.text = "You rally enough of a sense of duty to push on.";
			DeadfallSaloon.OutlawChain.eventNumber = 60;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:59)(C:0)(False)")
		{
			// Step 59 failure: to 48.
			EventScreen.instance.DescriptionLabel.text = "You lose heart, and turn back. Journeying back to town, you suddenly see a cloud of dust as Chop and his outlaw band rapidly approach. You ride back to town as fast as possible, scrambling to gather your Muscle and Allies, but alas, caught completely off guard.";
			DeadfallSaloon.OutlawChain.eventNumber = 48;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:59)(C:1)(True)")
		{
			// Step 59 C:1 success: to 60.
			EventScreen.instance.DescriptionLabel.text = "You manage to convince yourself and push on.";
			DeadfallSaloon.OutlawChain.eventNumber = 60;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:59)(C:1)(False)")
		{
			// Step 59 C:1 failure: to 48.
			EventScreen.instance.DescriptionLabel.text = "You lose heart, and turn back. Journeying back to town, you suddenly see a cloud of dust as Chop and his outlaw band rapidly approach. You ride back to town as fast as possible, scrambling to gather your Muscle and Allies, but alas, caught completely off guard.";
			DeadfallSaloon.OutlawChain.eventNumber = 48;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:59)(C:2)(True)")
		{
			// Step 59 C:2 success: to 60.
			EventScreen.instance.DescriptionLabel.text = "After much deliberation, you push on.";
			DeadfallSaloon.OutlawChain.eventNumber = 60;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:59)(C:2)(False)")
		{
			// Step 59 C:2 failure: to 48.
			EventScreen.instance.DescriptionLabel.text = "You lose heart, and turn back. Journeying back to town, you suddenly see a cloud of dust as Chop and his outlaw band rapidly approach. You ride back to town as fast as possible, scrambling to gather your Muscle and Allies, but alas, caught completely off guard.";
			DeadfallSaloon.OutlawChain.eventNumber = 48;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:60)(C:0)(True)")
		{
			// Step 60 has three choices. True goes to 61 and False to 48, with no modifier change.
			EventScreen.instance.DescriptionLabel.text = "You manage to start a fire and cook a nice stew, staying warm enough to wait out the storm and carry on.";
			DeadfallSaloon.OutlawChain.eventNumber = 61;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:60)(C:0)(False)")
		{
			// Step 60 failure: to 48.
			EventScreen.instance.DescriptionLabel.text = "You fail to start a fire and try to eat your ingredients raw. By the time the storm has passed, you are wet and cold to the bone. You lose heart, and turn back.Journeying back to town, you suddenly see a cloud of dust as Chop and his outlaw band rapidly approach. You ride back to town as fast as possible, scrambling to gather your Muscle and Allies, but alas, caught completely off guard.";
			DeadfallSaloon.OutlawChain.eventNumber = 48;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:60)(C:1)(True)")
		{
			// Step 60 C:1 success: to 61.
			EventScreen.instance.DescriptionLabel.text = "You manage to start a fire and pour a strong drink, staying warm enough to wait out the storm and carry on.";
			DeadfallSaloon.OutlawChain.eventNumber = 61;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:60)(C:1)(False)")
		{
			// Step 60 C:1 failure: to 48.
			EventScreen.instance.DescriptionLabel.text = "You fail to start a fire and the drink you pour tastes sour beyond recompense. By the time the storm has passed, you are wet and cold to the bone. You lose heart, and turn back. Journeying back to town, you suddenly see a cloud of dust as Chop and his outlaw band rapidly approach. You ride back to town as fast as possible, scrambling to gather your Muscle and Allies, but alas, caught completely off guard.";
			DeadfallSaloon.OutlawChain.eventNumber = 48;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:60)(C:2)(True)")
		{
			// Step 60 C:2 success: to 61.
			EventScreen.instance.DescriptionLabel.text = "You see where an upthrust of rock could provide a ledge. Riding toward it, you find the underside a perfect refuge to wait out the storm and stay dry.";
			DeadfallSaloon.OutlawChain.eventNumber = 61;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:60)(C:2)(False)")
		{
			// Step 60 C:2 failure: to 48.
			EventScreen.instance.DescriptionLabel.text = "You look on but fail to see anywhere of note. By the time the storm has passed, you are wet and cold to the bone. You lose heart, and turn back. Journeying back to town, you suddenly see a cloud of dust as Chop and his outlaw band rapidly approach. You ride back to town as fast as possible, scrambling to gather your Muscle and Allies, but alas, caught completely off guard.";
			DeadfallSaloon.OutlawChain.eventNumber = 48;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:61)(C:0)(True)")
		{
			// Step 61 has two choices. True goes to 62 and False to 48.
			EventScreen.instance.DescriptionLabel.text = "You recite, " + q + "No weapon that is formed against thee shall prosper." + q + " At saying the words, your fear lessens, and you feel the gumption to press on.";
			DeadfallSaloon.OutlawChain.eventNumber = 62;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:61)(C:0)(False)")
		{
			// Step 61 failure: to 48.
			EventScreen.instance.DescriptionLabel.text = "You can't remember the specific verses you've heard of, only reinforcing your fear. You are overcome by a debilitating dread. You lose heart, and turn back. Journeying back to town, you suddenly see a cloud of dust as Chop and his outlaw band rapidly approach. You ride back to town as fast as possible, scrambling to gather your Muscle and Allies, but alas, caught completely off guard.";
			DeadfallSaloon.OutlawChain.eventNumber = 48;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:61)(C:1)(True)")
		{
			// Step 61 C:1 success: to 62.
			EventScreen.instance.DescriptionLabel.text = "You suddenly remember reading that the Roman Emperor Antonius saw an owl sitting over his chamber door on the eve of his death, and how the omen is merely derivative of this coincidence. Your fear lessens, and you feel the gumption to press on.";
			DeadfallSaloon.OutlawChain.eventNumber = 62;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:61)(C:1)(False)")
		{
			// Step 61 C:1 failure: to 48.
			EventScreen.instance.DescriptionLabel.text = "You explain to yourself how omens are merely a figment of the imagination, trying to remember anecdotes you have heard of in the past, but you can't remember specifics, only reinforcing your fear. You are overcome by a debilitating dread. You lose heart, and turn back. Journeying back to town, you suddenly see a cloud of dust as Chop and his outlaw band rapidly approach. You ride back to town as fast as possible, scrambling to gather your Muscle and Allies, but alas, caught completely off guard.";
			DeadfallSaloon.OutlawChain.eventNumber = 48;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:62)(C:0)(True)")
		{
			// Step 62 has two choices. True goes to 63 (the outlaw camp) and False to 48.
			EventScreen.instance.DescriptionLabel.text = "You notice landmarks in the region, and find out how far off the mark you have come. You redetermine the direction to go, and as you ride along, you notice a myriad of hoofprints in the ground, no doubt belonging to Chop and his band. You are back on track.";
			DeadfallSaloon.OutlawChain.eventNumber = 63;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:62)(C:0)(False)")
		{
			// Step 62 failure: to 48.
			EventScreen.instance.DescriptionLabel.text = "You pause, but the landmarks don't seem familiar. After several hours of fruitless searching, you finally give up. You lose heart, and turn back. Journeying back to town, you suddenly see a cloud of dust as Chop and his outlaw band rapidly approach. You ride back to town as fast as possible, scrambling to gather your Muscle and Allies, but alas, caught completely off guard.";
			DeadfallSaloon.OutlawChain.eventNumber = 48;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:62)(C:1)(True)")
		{
			// Step 62 C:1 success: to 63.
			EventScreen.instance.DescriptionLabel.text = "You spin the bottle and head in the direction it leads, regardless of its accuracy. As you ride along, you notice a myriad of hoofprints in the ground, no doubt belonging to Chop and his band. You are back on track.";
			DeadfallSaloon.OutlawChain.eventNumber = 63;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:62)(C:1)(False)")
		{
			// Step 62 C:1 failure: to 48.
			EventScreen.instance.DescriptionLabel.text = "You spin the bottle and head in the direction it leads, regardless of its accuracy. But as you ride along, the landmarks don't seem familiar. After several hours of fruitless searching, you finally give up. You lose heart, and turn back. Journeying back to town, you suddenly see a cloud of dust as Chop and his outlaw band rapidly approach. You ride back to town as fast as possible, scrambling to gather your Muscle and Allies, but alas, caught completely off guard.";
			DeadfallSaloon.OutlawChain.eventNumber = 48;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:63)(C:0)(True)")
		{
			// Step 63 opens the talk with Chop. Both choices lead to 64 on True and to 68 (escape
			// attempt) on False.
			EventScreen.instance.DescriptionLabel.text = "He seems taken aback, points to an upturned log beside the fire to join him.";
			DeadfallSaloon.OutlawChain.eventNumber = 64;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:63)(C:0)(False)")
		{
			// Step 63 failure: to 68.
			EventScreen.instance.DescriptionLabel.text = "He shakes his head and says, " + q + "'Fraid you made a serious mistake comin' here." + q + " You see him drawing his pistol.";
			DeadfallSaloon.OutlawChain.eventNumber = 68;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:63)(C:1)(True)")
		{
			// Step 63 C:1 success: to 64.
			EventScreen.instance.DescriptionLabel.text = "He laughs uproariously, points to an upturned log beside the fire to join him.";
			DeadfallSaloon.OutlawChain.eventNumber = 64;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:63)(C:1)(False)")
		{
			// Step 63 C:1 failure: to 68.
			EventScreen.instance.DescriptionLabel.text = "He shakes his head and says, " + q + "'Fraid you made a serious mistake comin' here." + q + " You see him drawing his pistol.";
			DeadfallSaloon.OutlawChain.eventNumber = 68;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:64)(C:0)(True)")
		{
			// Step 64 follows the same split as 63: True to 65, False to 68.
			EventScreen.instance.DescriptionLabel.text = "He listens intently and nods.";
			DeadfallSaloon.OutlawChain.eventNumber = 65;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:64)(C:0)(False)")
		{
			// Step 64 failure: to 68.
			EventScreen.instance.DescriptionLabel.text = "He listens intently, but is not convinced. He shakes his head and says, " + q + "'Fraid you made a serious mistake comin' here." + q + " You see him drawing his pistol.";
			DeadfallSaloon.OutlawChain.eventNumber = 68;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:64)(C:1)(True)")
		{
			// Step 64 C:1 success: to 65.
			EventScreen.instance.DescriptionLabel.text = "He listens intently and nods.";
			DeadfallSaloon.OutlawChain.eventNumber = 65;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:64)(C:1)(False)")
		{
			// Step 64 C:1 failure: to 68.
			EventScreen.instance.DescriptionLabel.text = "He listens intently, but is not convinced. He shakes his head and says, " + q + "'Fraid you made a serious mistake comin' here." + q + " You see him drawing his pistol.";
			DeadfallSaloon.OutlawChain.eventNumber = 68;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:65)(C:0)(True)")
		{
			// At step 65, C:0 and C:1 go to 66 on True and 68 on False. C:2 has only a True key,
			// and it also goes to 68, so that choice never reaches 66.
			EventScreen.instance.DescriptionLabel.text = "You direct him to the water pail, and with practiced hands, you clean and dress the wound. He seems grateful as you treat him.";
			DeadfallSaloon.OutlawChain.eventNumber = 66;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:65)(C:0)(False)")
		{
			// Step 65 failure: to 68.
			EventScreen.instance.DescriptionLabel.text = "You direct him to the water pail, but with lousy, unpracticed hands, your attempts to clean and dress the wound make it much worse. He swears at you, " + q + "Your treatment ain't fit for a dime's worth a dogs' meat!" + q + " Angry as hell, you see him drawing his pistol.";
			DeadfallSaloon.OutlawChain.eventNumber = 68;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:65)(C:1)(True)")
		{
			// Step 65 C:1 success: to 66.
			EventScreen.instance.DescriptionLabel.text = "At first, he recoils at your touch. But as he meets your eyes, he seems enraptured. Even begins to drool a little bit.";
			DeadfallSaloon.OutlawChain.eventNumber = 66;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:65)(C:1)(False)")
		{
			// Step 65 C:1 failure: to 68.
			EventScreen.instance.DescriptionLabel.text = "He recoils at your touch, before slapping your hand away. " + q + "Why you treacherous snake...ugly as the hindquarters of bad luck." + q + " Angry as hell, you see him drawing his pistol.";
			DeadfallSaloon.OutlawChain.eventNumber = 68;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:65)(C:2)(True)")
		{
			// Step 65 C:2 leads to 68 even on its True outcome.
			EventScreen.instance.DescriptionLabel.text = "He looks at your sideways, almost laughably. Then he draws his pistol...";
			DeadfallSaloon.OutlawChain.eventNumber = 68;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:66)(C:0)(True)")
		{
			// Step 66 reverses the usual mapping. For C:0 and C:1 a True outcome (winning the
			// game) goes to 68, and a False outcome (losing) goes to 67, the path toward a deal.
			EventScreen.instance.DescriptionLabel.text = "He lays out some chips atop a stump and pulls out a deck and shuffles. Round after round, you best him. Eventually he points at you and shouts, " + q + "You're cheatin' me!" + q + " He's convinced even though you're not. While you try and change his mind, you see him draw his pistol.";
			DeadfallSaloon.OutlawChain.eventNumber = 68;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:66)(C:0)(False)")
		{
			// Losing this round at step 66 leads on to 67.
			EventScreen.instance.DescriptionLabel.text = "He pulls out a deck and shuffles. Round after round, you fold or lose to his hand. He smiles as he collects the chips, until at last he wins the pot and reaches to shake your hand. " + q + "Your hollowed out head wouldn't make a drinkin' cup for a canary, but you're a sport." + q;
			DeadfallSaloon.OutlawChain.eventNumber = 67;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:66)(C:1)(True)")
		{
			// Winning the contest here also ends in 68, the escape attempt.
			EventScreen.instance.DescriptionLabel.text = "He holds his arm out over the log, and you grasp his hand. You best him five in a row, when he finally points at you and shouts, " + q + "You're cheatin' me!" + q + " He's convinced even though you're not. While you try and change his mind, you see him draw his pistol.";
			DeadfallSaloon.OutlawChain.eventNumber = 68;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:66)(C:1)(False)")
		{
			// Losing the contest here leads to 67.
			EventScreen.instance.DescriptionLabel.text = "He holds his arm out over the log, and you grasp his hand. He bests you five in a row, and smiles. " + q + "You're weak as a limp fish. But you're not bad." + q;
			DeadfallSaloon.OutlawChain.eventNumber = 67;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:66)(C:2)(True)")
		{
			// C:2 at step 66 follows the same reversal: True goes to 68, False to 67.
			EventScreen.instance.DescriptionLabel.text = "You explain your stance on gambling, reciting the verse, " + q + "Wealth gotten by vanity shall be diminished." + q + " He looks at you sideways, and at first seems to accept your sincerity. Then he turns dark, " + q + "Not sure how you expect to do business with a roving pack of thieves as a pious type." + q + " You see him drawing his pistol.";
			DeadfallSaloon.OutlawChain.eventNumber = 68;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:66)(C:2)(False)")
		{
			// The False outcome of C:2 at step 66 leads to 67.
			EventScreen.instance.DescriptionLabel.text = "You try to explain how gambling is against your religion, but he looks at you sideways, and starts bellowing with laughter, taking it as a joke. He plays along, " + q + "Yea. You and me both you deviant som'bitch. You're as crooked as a dog's hind legs. I'm glad to see we have that in common." + q;
			DeadfallSaloon.OutlawChain.eventNumber = 67;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:67)(C:0)(True)")
		{
			// At step 67, C:0 and C:1 go to 83 (the deal) on True and to 68 on False. C:2 has only
			// a True key, which goes to 68.
			EventScreen.instance.DescriptionLabel.text = "He takes you up on your offer, and allows you to cook a slab of deer meat he has set aside. You serve it to him, and he is so wildly impressed, he holds his hand out to shake. " + q + "You got yourself a deal, partner." + q;
			DeadfallSaloon.OutlawChain.eventNumber = 83;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:67)(C:0)(False)")
		{
			// Step 67 failure: to 68.
			EventScreen.instance.DescriptionLabel.text = "He takes you up on your offer, and allows you to cook a slab of deer meat he has set aside. You serve it to him, and after taking a bite, he spits it right back out. " + q + "What, are you tryin' to poison me? I've tasted better vomit!" + q + " You notice him drawing his pistol.";
			DeadfallSaloon.OutlawChain.eventNumber = 68;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:67)(C:1)(True)")
		{
			// Step 67 C:1 success: to 83.
			EventScreen.instance.DescriptionLabel.text = "He takes you up on your offer, and allows you to mix from a series of bottles he has in a crate. You serve him a special drink you are known for, and he guzzles it back, letting out a hearty belch. He smiles heartily. " + q + "Well that'll get yea bout as drunk as a boiled owl." + q + " He holds out his hand. " + q + "You got yourself a deal, partner." + q;
			DeadfallSaloon.OutlawChain.eventNumber = 83;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:67)(C:1)(False)")
		{
			// Step 67 C:1 failure: to 68.
			EventScreen.instance.DescriptionLabel.text = "He takes you up on your offer, and allows you to mix from a series of bottles he has in a crate. You serve him a drink you learned in the past, and he guzzles his back. Suddenly, he spits it out. " + q + "What, are you tryin' to poison me? I've tasted better vomit!" + q + " You notice him drawing his pistol.";
			DeadfallSaloon.OutlawChain.eventNumber = 68;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:67)(C:2)(True)")
		{
			// C:2 at step 67 cannot lead to the deal; its only key goes to 68.
			EventScreen.instance.DescriptionLabel.text = "You stand there in front of him, waiting for him to answer. He looks up at you from under his hat, his eyes glaring. " + q + "What are you doin'?" + q + " You shrug. He continues, " + q + "Somebody steal your rudder? Think you're better than me?" + q + " Before you have a chance to calm the waters, you see he's drawing his pistol.";
			DeadfallSaloon.OutlawChain.eventNumber = 68;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:68)(C:0)(True)")
		{
			// Step 68 is the escape attempt with three choices. Each True reaches the town battle
			// at 48 and each False leads to captivity at 69.
			EventScreen.instance.DescriptionLabel.text = "You manage to stay low, crawling out to the edge of camp and escaping safely. As you ride back toward town, you notice in the distance that Chop and his band are giving chase.";
			DeadfallSaloon.OutlawChain.eventNumber = 48;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:68)(C:0)(False)")
		{
			// Step 68 failure: to 69.
			EventScreen.instance.DescriptionLabel.text = "You are caught while crawling beneath the prairie schooners! The outlaws grab a hold of you and manhandle you roughly, taking you as their prisoner.";
			DeadfallSaloon.OutlawChain.eventNumber = 69;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:68)(C:1)(True)")
		{
			// Step 68 C:1 success: to 48.
			EventScreen.instance.DescriptionLabel.text = "You throw a hatchet across the encampment, drawing their attention. You manage to reach the edge of camp to escape. As you ride back toward town, you notice in the distance that Chop and his band are giving chase.";
			DeadfallSaloon.OutlawChain.eventNumber = 48;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:68)(C:1)(False)")
		{
			// Step 68 C:1 failure: to 69.
			EventScreen.instance.DescriptionLabel.text = "You throw a hatchet across the encampment, but instead of drawing their attention away from you, they see where you threw it from and instead are drawn directly to you.";
			DeadfallSaloon.OutlawChain.eventNumber = 69;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:68)(C:2)(True)")
		{
			// Step 68 C:2 success: to 48.
			EventScreen.instance.DescriptionLabel.text = "You run and jump atop a horse, which bucks with you atop its back. You manage to hold on for dear life, and take off toward the edge of camp, narrowly escaping gunfire. As you ride back toward town, you notice in the distance that Chop and his band are giving chase.";
			DeadfallSaloon.OutlawChain.eventNumber = 48;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:68)(C:2)(False)")
		{
			// Step 68 C:2 failure: to 69.
			EventScreen.instance.DescriptionLabel.text = "You run and jump atop a horse, which bucks with you atop its back. Try as you do, you aren't able to hang on, and fly headlong through the air like a ragdoll. The outlaws move in around you.";
			DeadfallSaloon.OutlawChain.eventNumber = 69;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:69)(C:0)(True)")
		{
			// Step 69 is the captivity hub, with five True-only choices: C:0 rope (70), C:1 cards
			// (73), C:2 talk (76), C:3 pay (80) and C:4 wait (81). None of them changes a stat.
			EventScreen.instance.DescriptionLabel.text = "You look at the rope you're hanging from...";
			DeadfallSaloon.OutlawChain.eventNumber = 70;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:69)(C:1)(True)")
		{
			// C:1 at step 69 leads to 73.
			EventScreen.instance.DescriptionLabel.text = "You look toward the tent flap, seeing the camp through the slit...";
			DeadfallSaloon.OutlawChain.eventNumber = 73;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:69)(C:2)(True)")
		{
			// C:2 at step 69 leads to 76.
			EventScreen.instance.DescriptionLabel.text = "You purse your lips...";
			DeadfallSaloon.OutlawChain.eventNumber = 76;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:69)(C:3)(True)")
		{
			// C:3 at step 69 leads to 80.
			EventScreen.instance.DescriptionLabel.text = "You calculate how much money you have back at the saloon...";
			DeadfallSaloon.OutlawChain.eventNumber = 80;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:69)(C:4)(True)")
		{
			// C:4 at step 69 goes straight to 81, the same step that every failed escape or
			// persuasion attempt from 70 to 79 reaches.
			EventScreen.instance.DescriptionLabel.text = "You're left hanging for hours and hours on end. It could be days for all you know...";
			DeadfallSaloon.OutlawChain.eventNumber = 81;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:70)(C:0)(True)")
		{
			// Steps 70, 71 and 72 form the rope escape. Each True moves one step on, and each
			// False falls to 81.
			EventScreen.instance.DescriptionLabel.text = "...grasping a hold of the knots.";
			DeadfallSaloon.OutlawChain.eventNumber = 71;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:70)(C:0)(False)")
		{
			// Step 70 failure: to 81.
			EventScreen.instance.DescriptionLabel.text = "...but try as you might, you eventually tire out, hanging like a rag doll.";
			DeadfallSaloon.OutlawChain.eventNumber = 81;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:71)(C:0)(True)")
		{
			// Step 71 success: to 72.
			EventScreen.instance.DescriptionLabel.text = "...and unraveling them, drop to the ground in a heap.";
			DeadfallSaloon.OutlawChain.eventNumber = 72;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:71)(C:0)(False)")
		{
			// Step 71 failure: to 81.
			EventScreen.instance.DescriptionLabel.text = "...but are unable to unravel them, and eventually tire out, hanging like a rag doll.";
			DeadfallSaloon.OutlawChain.eventNumber = 81;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:72)(C:0)(True)")
		{
			// Step 72 success returns to town at 82 after hoursPassingLong and grants legendary
			// tale 3, the same index used at step 78.
			EventScreen.instance.DescriptionLabel.text = "...moving undetected out through the camp, gathering a horse tied on the outskirts, and taking off into the wilderness. The Townspeople and your Staff are shocked when you return, entering the saloon wore ragged and hungry beyond belief.";
			DeadfallSaloon.OutlawChain.eventNumber = 82;
			DeadfallSaloon.OutlawChain.timeCountdown = GameData.hoursPassingLong;
			EventConsequences.GainLegendaryTale(3);
		}
		else if (_buttonString == "(E:72)(C:0)(False)")
		{
			// Step 72 failure: to 81.
			EventScreen.instance.DescriptionLabel.text = "...but whilst moving behind an outlaw, you trip and fall, alerting the entire camp. They grab a hold of you, and place you back in the tent, hanging by the same rope. Only this time, they tie it tighter.";
			DeadfallSaloon.OutlawChain.eventNumber = 81;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:73)(C:0)(True)")
		{
			// Steps 73, 74 and 75 form the card route. Each True moves one step on; 75's True
			// leads to the deal at 83. Each False goes to 81.
			EventScreen.instance.DescriptionLabel.text = "...and say with reverence and charm, " + q + "How about a round of poker? You might as well get somethin' outta this." + q + " Chop pokes his head in, and smirks. " + q + "You're on." + q;
			DeadfallSaloon.OutlawChain.eventNumber = 74;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:73)(C:0)(False)")
		{
			// Step 73 failure: to 81.
			EventScreen.instance.DescriptionLabel.text = "...shouting rancorously, " + q + "You and me, let's put this to a card game. Chop pokes his head in, and shakes his head. " + q + "In your dreams." + q;
			DeadfallSaloon.OutlawChain.eventNumber = 81;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:74)(C:0)(True)")
		{
			// Step 74 success: to 75.
			EventScreen.instance.DescriptionLabel.text = "...and beat him by bluffing him out of the entire pot. He looks to you with a murderous look in his eyes.";
			DeadfallSaloon.OutlawChain.eventNumber = 75;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:74)(C:0)(False)")
		{
			// Step 74 failure: to 81.
			EventScreen.instance.DescriptionLabel.text = "...but are beaten by him within three hands. He slaps his knee and chuckles. " + q + "Wasn't even that much fun. Alright, up ye get." + q;
			DeadfallSaloon.OutlawChain.eventNumber = 81;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:75)(C:0)(True)")
		{
			// Step 75 success reaches the deal at 83 with no payment.
			EventScreen.instance.DescriptionLabel.text = "You say, " + q + "You look mad enough to fight a rattler and give him the first bite." + q + " Chop pauses. Then suddenly, he laughs so hard he falls out of his seat. When he finally finishes, you have a long winded talk that turns into camaraderie. He holds his hand out to you," + q + "Let's help one another?" + q;
			DeadfallSaloon.OutlawChain.eventNumber = 83;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:75)(C:0)(False)")
		{
			// Step 75's failure uses the same text as step 74's failure and also goes to 81.
			EventScreen.instance.DescriptionLabel.text = "...but are beaten by him within three hands. He slaps his knee and chuckles. " + q + "Wasn't even that much fun. Alright, up ye get." + q;
			DeadfallSaloon.OutlawChain.eventNumber = 81;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:76)(C:0)(True)")
		{
			// Steps 76 and 77 form the talk route. 76 True goes to 77 and False to 81.
			EventScreen.instance.DescriptionLabel.text = "...and say, " + q + "Chop, might we get a moment alone?" + q + " Chop stares at you for an extended moment, then turns to close the tent flap shouting, " + q + "Nobody come in here for a while!" + q;
			DeadfallSaloon.OutlawChain.eventNumber = 77;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:76)(C:0)(False)")
		{
			// Step 76 failure: to 81.
			EventScreen.instance.DescriptionLabel.text = "...and say, " + q + "Chop, I really like the way you look today." + q + " Chop glares at you, saying, " + q + "I know what you're up to." + q + " And steps back outside, out of sight.";
			DeadfallSaloon.OutlawChain.eventNumber = 81;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:77)(C:0)(True)")
		{
			// Step 77 has two True-only choices: C:0 leads to 78 (sneak out) and C:1 to 79
			// (persuade).
			EventScreen.instance.DescriptionLabel.text = "Climbing to your feet, you peer outside the tent.";
			DeadfallSaloon.OutlawChain.eventNumber = 78;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:77)(C:1)(True)")
		{
			// Step 77 C:1: to 79.
			EventScreen.instance.DescriptionLabel.text = "You wait for Chop to awaken.";
			DeadfallSaloon.OutlawChain.eventNumber = 79;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:78)(C:0)(True)")
		{
			// Step 78 success assigns timeCountdown twice. The later assignment of
			// hoursPassingLong is the one that stays, so the return at 82 waits the same as after
			// step 72. It also grants tale 3 again.
			EventScreen.instance.DescriptionLabel.text = "...moving undetected out through the camp, gathering a horse tied on the outskirts, and taking off into the wilderness. As you ride, you hear Chop's voice, shouting out in fury, as he realizes he's been deceived. The Townspeople and your Staff are shocked when you return, entering the saloon wore ragged and hungry beyond belief.";
			DeadfallSaloon.OutlawChain.eventNumber = 82;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			EventConsequences.GainLegendaryTale(3);
			DeadfallSaloon.OutlawChain.timeCountdown = GameData.hoursPassingLong;
		}
		else if (_buttonString == "(E:78)(C:0)(False)")
		{
			// Step 78 failure: to 81.
			EventScreen.instance.DescriptionLabel.text = "...but whilst moving behind an outlaw, you trip and fall, alerting the entire camp. They grab a hold of you, Chop stepping out half naked to see that you've deceived him. He has you roughed up, and placed back in the tent, hanging by the same rope. Only this time, they tie it tighter.";
			DeadfallSaloon.OutlawChain.eventNumber = 81;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:79)(C:0)(True)")
		{
			// Step 79 success reaches the deal at 83.
			EventScreen.instance.DescriptionLabel.text = "...when he holds his hand out to you, unable to resist you. " + q + "With pleasure." + q;
			DeadfallSaloon.OutlawChain.eventNumber = 83;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:79)(C:0)(False)")
		{
			// Step 79 failure: to 81.
			EventScreen.instance.DescriptionLabel.text = " ...but he seems undeterred, shifting away from you. " + q + "... Sorry. I won't do it." + q + " He has several men hang you upside down once again.";
			DeadfallSaloon.OutlawChain.eventNumber = 81;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:80)(C:0)(True)")
		{
			// Step 80 buys the release: PayCash(5000f) runs and the chain goes straight to the
			// deal at 83 with no wait.
			EventScreen.instance.DescriptionLabel.text = "You take him and a few men back to town to give them money.";
			DeadfallSaloon.OutlawChain.eventNumber = 83;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			EventConsequences.PayCash(5000f);
		}
		else if (_buttonString == "(E:81)(C:0)(True)")
		{
			// Step 81 collects every failed captive attempt. It waits hoursPassingLong, calls
			// AddInjury and moves to the return at 82.
			EventScreen.instance.DescriptionLabel.text = "... Chop leading his men back toward the camp. You fall into unconsciousness, when suddenly, you hear voices. You've been discovered by a prairie schooner, a man, his wife and children. They remove you from your binds, and take you back to town. You have survived, though you are very close to death.";
			DeadfallSaloon.OutlawChain.eventNumber = 82;
			DeadfallSaloon.OutlawChain.timeCountdown = GameData.hoursPassingLong;
			EventConsequences.AddInjury();
		}
		else if (_buttonString == "(E:82)(C:0)(True)")
		{
			// Step 82 moves on to the showdown hub at 86 after hoursPassingMed. That is the only
			// use of that wait in this method.
			EventScreen.instance.DescriptionLabel.text = "There is one thing that the Townspeople and your Staff concur; Chop will most likely return seeking vengeance against you.";
			DeadfallSaloon.OutlawChain.eventNumber = 86;
			DeadfallSaloon.OutlawChain.timeCountdown = GameData.hoursPassingMed;
		}
		else if (_buttonString == "(E:83)(C:0)(True)")
		{
			// Step 83 starts the alliance. It waits hoursPassingLong, calls AddOutlawsToFirepower
			// and moves to 84.
			EventScreen.instance.DescriptionLabel.text = "Fail to make a payment, which will be $500 every time they come around, and you will face their wrath.";
			DeadfallSaloon.OutlawChain.eventNumber = 84;
			DeadfallSaloon.OutlawChain.timeCountdown = GameData.hoursPassingLong;
			EventConsequences.AddOutlawsToFirepower();
		}
		else if (_buttonString == "(E:84)(C:0)(True)")
		{
			// Step 84 C:0 sets eventNumber back to 84, so this step comes back after every long
			// wait until C:1 is chosen. Each repeat lowers town opinion by 5 and calls
			// AddOutlawsToFirepower again. For example, three repeats lower town opinion by 15 in
			// total.
			EventScreen.instance.DescriptionLabel.text = "You pay the man his share and he leaves peacefully. You notice the ire of the Townspeople as he rides off.";
			DeadfallSaloon.OutlawChain.eventNumber = 84;
			EventConsequences.LowerTownOpinion(5);
			EventConsequences.AddOutlawsToFirepower();
			DeadfallSaloon.OutlawChain.timeCountdown = GameData.hoursPassingLong;
		}
		else if (_buttonString == "(E:84)(C:1)(True)")
		{
			// Step 84 C:1 moves to 85 without assigning timeCountdown, so step 85 is scheduled by
			// whatever value the countdown already holds.
			EventScreen.instance.DescriptionLabel.text = "You sit down with Chop and express that you will no longer be needing his services.";
			DeadfallSaloon.OutlawChain.eventNumber = 85;
		}
		else if (_buttonString == "(E:85)(C:0)(True)")
		{
			// Step 85 ends the alliance. It calls RemoveOutlawsToFirepower once and waits
			// hoursPassingLong before the showdown hub at 86.
			EventScreen.instance.DescriptionLabel.text = "An onlooker turns to you and says, " + q + "You ain't seen the last of him." + q;
			DeadfallSaloon.OutlawChain.eventNumber = 86;
			EventConsequences.RemoveOutlawsToFirepower();
			DeadfallSaloon.OutlawChain.timeCountdown = GameData.hoursPassingLong;
		}
		else if (_buttonString == "(E:86)(C:0)(True)")
		{
			// Step 86 is the showdown hub, reached from 30, 38, 56, 82 and 85. Its four True-only
			// choices lead to 87 (group fight), 93 (duel), 96 (settlement) and 98 (provoke).
			EventScreen.instance.DescriptionLabel.text = "You say aloud, " + q + "Together we ride!" + q;
			DeadfallSaloon.OutlawChain.eventNumber = 87;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:86)(C:1)(True)")
		{
			// Step 86 C:1: to 93.
			EventScreen.instance.DescriptionLabel.text = "You say aloud, " + q + "I'll take care of this myself." + q;
			DeadfallSaloon.OutlawChain.eventNumber = 93;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:86)(C:2)(True)")
		{
			// Step 86 C:2: to 96.
			EventScreen.instance.DescriptionLabel.text = "You say aloud, " + q + "I'll offer him a settlement to make his head spin." + q;
			DeadfallSaloon.OutlawChain.eventNumber = 96;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:86)(C:3)(True)")
		{
			// Step 86 C:3: to 98.
			EventScreen.instance.DescriptionLabel.text = "You lift your hands to your mouth and shout back, " + q + "Piss off!!" + q;
			DeadfallSaloon.OutlawChain.eventNumber = 98;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:87)(C:0)(True)")
		{
			// Step 87 passes the literal 10 to AdjustFirepowerModifier instead of a GameData
			// value, then moves to 88.
			EventScreen.instance.DescriptionLabel.text = q + "Heyah!!!" + q;
			DeadfallSaloon.OutlawChain.eventNumber = 88;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			DeadfallSaloon.PlayerSaloon.AdjustFirepowerModifier(10);
		}
		else if (_buttonString == "(E:88)(C:0)(True)")
		{
			// Steps 88 and 89 use GameData.firepowerModifierLarge: plus on True, minus on False,
			// with both outcomes moving one step on.
			EventScreen.instance.DescriptionLabel.text = "... your party gaining the upper hand!";
			DeadfallSaloon.OutlawChain.eventNumber = 89;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			DeadfallSaloon.PlayerSaloon.AdjustFirepowerModifier(GameData.firepowerModifierLarge);
		}
		else if (_buttonString == "(E:88)(C:0)(False)")
		{
			// Step 88 failure: minus large, to 89.
			EventScreen.instance.DescriptionLabel.text = "... Chop's party gaining the upper hand!";
			DeadfallSaloon.OutlawChain.eventNumber = 89;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			DeadfallSaloon.PlayerSaloon.AdjustFirepowerModifier(-GameData.firepowerModifierLarge);
		}
		else if (_buttonString == "(E:89)(C:0)(True)")
		{
			// Step 89 success: plus large, to 90.
			EventScreen.instance.DescriptionLabel.text = "... clipping the doggone bastard in the shoulder, toppling off his horse.";
			DeadfallSaloon.OutlawChain.eventNumber = 90;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			DeadfallSaloon.PlayerSaloon.AdjustFirepowerModifier(GameData.firepowerModifierLarge);
		}
		else if (_buttonString == "(E:89)(C:0)(False)")
		{
			// Step 89 failure: minus large, to 90.
			EventScreen.instance.DescriptionLabel.text = "... but you miss the doggone bastard.";
			DeadfallSaloon.OutlawChain.eventNumber = 90;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			DeadfallSaloon.PlayerSaloon.AdjustFirepowerModifier(-GameData.firepowerModifierLarge);
		}
		else if (_buttonString == "(E:90)(C:0)(True)")
		{
			// Step 90 is decided by the flag alone: True goes to 91 (win) and False to 92 (loss).
			EventScreen.instance.DescriptionLabel.text = "... shooting many...";
			DeadfallSaloon.OutlawChain.eventNumber = 91;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:90)(C:0)(False)")
		{
			// Step 90 failure: to 92.
			EventScreen.instance.DescriptionLabel.text = "... shooting few...";
			DeadfallSaloon.OutlawChain.eventNumber = 92;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:91)(C:0)(True)")
		{
			// Step 91 closes the chain with a true result. It adds 10 town opinion and 20 fame,
			// grants tale 4 and calls GainCash(1000f) before EndChain.
			EventScreen.instance.DescriptionLabel.text = "With a tremendous victory, Chop's body is laid in a casket on a bed of ice for all to see. You collect the $1000 reward for Chop's bounty. Peace has been restored to the region! The town throws a roaring celebration in your honor!";
			EventConsequences.IncreaseTownOpinion(10);
			EventConsequences.IncreaseFame(20);
			EventConsequences.GainLegendaryTale(4);
			EventConsequences.GainCash(1000f);
			DeadfallSaloon.OutlawChain.EndChain(EventChains.Bandits, true);
		}
		else if (_buttonString == "(E:92)(C:0)(True)")
		{
			// Step 92 closes the chain with a false result. It calls AddInjury, KillMuscle and
			// LowerTownOpinion(10) before EndChain.
			EventScreen.instance.DescriptionLabel.text = "When you come to, you awaken among the bodies of your Muscle and Allies. Though you never see or hear from Chop and his outlaw band again, you are now left to deal with the aftermath of their terrible reign.";
			EventConsequences.AddInjury();
			EventConsequences.KillMuscle();
			EventConsequences.LowerTownOpinion(10);
			DeadfallSaloon.OutlawChain.EndChain(EventChains.Bandits, false);
		}
		else if (_buttonString == "(E:93)(C:0)(True)")
		{
			// The duel at step 93 is decided by the flag alone and involves no firepower modifier:
			// True goes to 94 and False to 95.
			EventScreen.instance.DescriptionLabel.text = "...when you see his hand move and you draw, firing and striking him right between the eyes before he gets a shot off!";
			DeadfallSaloon.OutlawChain.eventNumber = 94;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:93)(C:0)(False)")
		{
			// Step 93 failure: to 95.
			EventScreen.instance.DescriptionLabel.text = "...when you see his hand move and you reach, but he beats you.";
			DeadfallSaloon.OutlawChain.eventNumber = 95;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:94)(C:0)(True)")
		{
			// Step 94 closes the chain with a true result. It grants tale 5 and gives the same
			// cash, fame and town opinion as step 91.
			EventScreen.instance.DescriptionLabel.text = "Chop's body is laid in a casket on a bed of ice for all to see. You collect the $1000 reward for Chop's bounty. Peace has been restored to the region! The town throws a roaring celebration in your honor!";
			EventConsequences.IncreaseTownOpinion(10);
			EventConsequences.IncreaseFame(20);
			EventConsequences.GainLegendaryTale(5);
			EventConsequences.GainCash(1000f);
			DeadfallSaloon.OutlawChain.EndChain(EventChains.Bandits, true);
		}
		else if (_buttonString == "(E:95)(C:0)(True)")
		{
			// Step 95 closes the chain with a false result. Unlike the group losses at 92 and 104,
			// it does not call KillMuscle.
			EventScreen.instance.DescriptionLabel.text = "When you come to, you awaken in a pool of your own blood. Though you never see or hear from Chop and his outlaw band again, you are now left to deal with the aftermath of their terrible reign.";
			EventConsequences.AddInjury();
			EventConsequences.LowerTownOpinion(10);
			DeadfallSaloon.OutlawChain.EndChain(EventChains.Bandits, false);
		}
		else if (_buttonString == "(E:96)(C:0)(True)")
		{
			// Step 96 has no cost itself and only leads to 97.
			EventScreen.instance.DescriptionLabel.text = "He smirks, and says, " + q + "For $10,000, you have a deal." + q;
			DeadfallSaloon.OutlawChain.eventNumber = 97;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:97)(C:0)(True)")
		{
			// Step 97 calls PayCash(10000f), then adds 10 town opinion and 20 fame, grants tale 6
			// and ends the chain with a true result.
			EventScreen.instance.DescriptionLabel.text = "You never see or hear tell about Chop or his outlaw band again.";
			EventConsequences.PayCash(10000f);
			EventConsequences.IncreaseTownOpinion(10);
			EventConsequences.IncreaseFame(20);
			EventConsequences.GainLegendaryTale(6);
			DeadfallSaloon.OutlawChain.EndChain(EventChains.Bandits, true);
		}
		else if (_buttonString == "(E:98)(C:0)(True)")
		{
			// Steps 98 and 99 only show text and move on one step each, with no wait.
			EventScreen.instance.DescriptionLabel.text = "Everyone standing around you panics...";
			DeadfallSaloon.OutlawChain.eventNumber = 99;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:99)(C:0)(True)")
		{
			// Step 99: to 100.
			EventScreen.instance.DescriptionLabel.text = "Chop and his gang ride amongst the town...";
			DeadfallSaloon.OutlawChain.eventNumber = 100;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:100)(C:0)(True)")
		{
			// Steps 100 and 101 follow the same plus or minus large pattern as 88 and 89. This
			// path has no literal 10 adjustment before them.
			EventScreen.instance.DescriptionLabel.text = "... your party gaining the upper hand!";
			DeadfallSaloon.OutlawChain.eventNumber = 101;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			DeadfallSaloon.PlayerSaloon.AdjustFirepowerModifier(GameData.firepowerModifierLarge);
		}
		else if (_buttonString == "(E:100)(C:0)(False)")
		{
			// Step 100 failure: minus large, to 101.
			EventScreen.instance.DescriptionLabel.text = "... Chop's party gaining the upper hand!";
			DeadfallSaloon.OutlawChain.eventNumber = 101;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			DeadfallSaloon.PlayerSaloon.AdjustFirepowerModifier(-GameData.firepowerModifierLarge);
		}
		else if (_buttonString == "(E:101)(C:0)(True)")
		{
			// Step 101 success: plus large, to 102.
			EventScreen.instance.DescriptionLabel.text = "...seeing him topple off his horse.";
			DeadfallSaloon.OutlawChain.eventNumber = 102;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			DeadfallSaloon.PlayerSaloon.AdjustFirepowerModifier(GameData.firepowerModifierLarge);
		}
		else if (_buttonString == "(E:101)(C:0)(False)")
		{
			// Step 101 failure: minus large, to 102.
			EventScreen.instance.DescriptionLabel.text = "...but you miss. He disappears into the mash up of horses and chaos.";
			DeadfallSaloon.OutlawChain.eventNumber = 102;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
			DeadfallSaloon.PlayerSaloon.AdjustFirepowerModifier(-GameData.firepowerModifierLarge);
		}
		else if (_buttonString == "(E:102)(C:0)(True)")
		{
			// Step 102 is decided by the flag alone: True goes to 103 and False to 104.
			EventScreen.instance.DescriptionLabel.text = "... shooting many... ";
			DeadfallSaloon.OutlawChain.eventNumber = 103;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:102)(C:0)(False)")
		{
			// Step 102 failure: to 104.
			EventScreen.instance.DescriptionLabel.text = "... shooting few... ";
			DeadfallSaloon.OutlawChain.eventNumber = 104;
			DeadfallSaloon.OutlawChain.timeCountdown = 0;
		}
		else if (_buttonString == "(E:103)(C:0)(True)")
		{
			// Step 103 closes the chain with a true result. It gives cash and fame like step 91
			// but 20 town opinion instead of 10, and grants tale 7, the highest index used here.
			EventScreen.instance.DescriptionLabel.text = "With a tremendous victory, Chop's body is laid in a casket on a bed of ice for all to see. You collect the $1000 reward for Chop's bounty. Peace has been restored to the region! The town throws a roaring celebration in your honor!";
			EventConsequences.GainCash(1000f);
			EventConsequences.IncreaseTownOpinion(20);
			EventConsequences.IncreaseFame(20);
			EventConsequences.GainLegendaryTale(7);
			DeadfallSaloon.OutlawChain.EndChain(EventChains.Bandits, true);
		}
		else if (_buttonString == "(E:104)(C:0)(True)")
		{
			// Step 104 closes the chain with a false result, with the same injury, KillMuscle and
			// town opinion penalty as step 92.
			EventScreen.instance.DescriptionLabel.text = "When you come to, you awaken in a pool of your own blood among the bodies of your Muscle and Allies. Though you never see or hear from Chop and his outlaw band again, you are now left to deal with the aftermath of their terrible reign.";
			EventConsequences.AddInjury();
			EventConsequences.KillMuscle();
			EventConsequences.LowerTownOpinion(10);
			DeadfallSaloon.OutlawChain.EndChain(EventChains.Bandits, false);
		}
		// This check runs after every key, whether a branch matched or not and even after
		// EndChain. It only skips the report when eventAttribute is exactly -1, -2, -3, -4 or -5.
		// For example, 2 or -6 append the report, and -3 does not.
		if (eventAttribute != -1 && eventAttribute != -2 && eventAttribute != -3 && eventAttribute != -4 && eventAttribute != -5)
		{
			TextMeshProUGUI descriptionLabel = EventScreen.instance.DescriptionLabel;
			// The += here depends on the branch having already assigned the description. Assigning
			// the text after this line would overwrite the appended report.
			descriptionLabel.text += EventScreen.instance.reportRoll;
		}
	}
}
