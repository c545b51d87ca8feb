/*
 * Advances the FirebrandPreacher event chain by one step. A key string of the form
 * "(E:n)(C:m)(True)" or "(E:n)(C:m)(False)" picks one switch branch. That branch writes outcome
 * text to EventScreen.instance.DescriptionLabel, applies stat changes through EventConsequences,
 * and then either stores the next eventNumber and timeCountdown on DeadfallSaloon.FirebrandChain
 * or closes the chain with EndChain. The E numbers in the keys are the same values the branches
 * assign to eventNumber, so the switch works as a state machine whose current step lives in that
 * shared chain object. After the switch, EventScreen.instance.reportRoll is appended unless
 * eventAttribute is -1 through -5.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public partial class EventAction
{
	/// <summary>
	/// Applies at most one branch per call, then runs the report check. A key with no matching case
	/// changes no chain state. In that case only the trailing append can touch the label, adding to
	/// whatever text it already held. Most steps have True and False keys for each C index, but
	/// some steps have only True keys (E:8, E:9, E:25, among others). A False key for those steps
	/// falls through the switch with no effect.
	/// </summary>
	public void DetermineFirebrandResult(string _buttonString)
	{
		// A null key skips the whole switch but not the report check after it, so reportRoll can
		// still be appended to the unchanged label text.
		if (_buttonString != null)
		{
			// String cases compare by exact ordinal equality. The key must reproduce the
			// parentheses, colons and capitalised True or False exactly; "(E:3)(C:0)(true)"
			// matches nothing.
			switch (_buttonString)
			{
				// Step 1 has a single key. It adds no stats and moves the chain to step 2 after
				// GameData.hoursPassingLong.
				case "(E:1)(C:0)(True)":
					EventScreen.instance.DescriptionLabel.text = "You wonder if you’ll ever see him here.";
					DeadfallSaloon.FirebrandChain.eventNumber = 2;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// The C:0 branch goes straight to step 3 with a zero countdown. C:1 below skips
				// step 3 and lands on step 5 after the long wait. Both have only a True form.
				case "(E:2)(C:0)(True)":
					EventScreen.instance.DescriptionLabel.text = "As promised, he steps forward to the middle of your saloon and pulls out a pistol.";
					DeadfallSaloon.FirebrandChain.eventNumber = 3;
					// Zero rather than one of the GameData hour values. Step 4's branches that
					// move to steps 6 and 8 store zero the same way.
					DeadfallSaloon.FirebrandChain.timeCountdown = 0;
					break;
				// Step 5 is reached from here and from four step-3 branches, and none of those
				// moves changes any stat.
				case "(E:2)(C:1)(True)":
					EventScreen.instance.DescriptionLabel.text = "His eyes widen, like live coals. Then he shouts, " + q + "Heathen cocksucker! You’ll lead the Lord’s people astray!" + q + " At that he storms out, which draws applause from the rest of the onlookers. You watch as outside the window he grabs a hold of his mule, and turns to march off out of town.";
					DeadfallSaloon.FirebrandChain.eventNumber = 5;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// Step 3 has the widest spread of outcomes. Five branches advance to step 4, each
				// carrying some gain. Four branches go to step 5 with no stat change at all. In
				// this True case, 50 cash and 5 opinion are granted.
				case "(E:3)(C:0)(True)":
					EventScreen.instance.DescriptionLabel.text = "You decide it best to play along and get down on your knees. At your sincerity, the customers either partake or leave, several continue sitting with their drinks. The Whiskey Evangelist begins sermonizing about the Devil. " + q + "He’s an intimate acquaintance that one, an ever present enemy." + q + " By the time he’s done, most of the customers still present dive deep into their mugs, instilled with the fear of God in their hearts. When you turn to thank the Whiskey Evangelist for his sermon, you realize he’s already left without a word.";
					// GainCash takes a float, hence the f suffix. The 50f here matches C:3 True
					// below, and these two are the only step-3 outcomes that pay cash.
					EventConsequences.GainCash(50f);
					EventConsequences.IncreaseTownOpinion(5);
					DeadfallSaloon.FirebrandChain.eventNumber = 4;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// Even the False form of C:0 reaches step 4, and it is worth more standing than
				// the True form: +10 opinion and +5 fame, against +5 opinion and 50 cash.
				case "(E:3)(C:0)(False)":
					EventScreen.instance.DescriptionLabel.text = "The customers seem put off by your display. The Whiskey Evangelist says, " + q + "The Devil’s an intimate acquaintance, an ever present enemy." + q + " One of the customers says, " + q + "Would somebody stop this harlot?!" + q + " The Whiskey Evangelist directs his pistol toward the man and says, " + q + "Behold the Lord’s blood purifier." + q + " He fires, the bullet firing the mug in the customer's hand! The Whiskey Evangelist storms out. You overhear one of the customers say, " + q + "That was one of the best displays I’ve ever seen. They outta pay that guy to come back." + q;
					EventConsequences.IncreaseTownOpinion(10);
					EventConsequences.IncreaseFame(5);
					DeadfallSaloon.FirebrandChain.eventNumber = 4;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// Gives the same reward as C:0 False, +10 opinion and +5 fame. C:2 True repeats it
				// as well, so three different step-3 outcomes grant identical stats on the way to
				// step 4.
				case "(E:3)(C:1)(True)":
					EventScreen.instance.DescriptionLabel.text = "He stops and stares back at you. Then he looks to everyone else in the room. And like he just became aware of where he was, and what he is doing, he looks down, thinking on your words intensely. Then he nods, and rushes out, which draws applause from the rest of the onlookers. You watch as outside the window he grabs a hold of his mule, and turns to march off out of town.";
					EventConsequences.IncreaseTownOpinion(10);
					EventConsequences.IncreaseFame(5);
					DeadfallSaloon.FirebrandChain.eventNumber = 4;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// The only consequence of this outcome is the route to step 5 instead of step 4;
				// no stat is lowered.
				case "(E:3)(C:1)(False)":
					EventScreen.instance.DescriptionLabel.text = "As if you had grabbed a tiger by the tail, his eyes widen like live coals. Then he shouts, " + q + "Heathen cocksucker! You’ll lead the Lord’s people astray!" + q + " At that he storms out, which draws applause from the rest of the onlookers. You watch as outside the window he grabs a hold of his mule, and turns to march off out of town.";
					DeadfallSaloon.FirebrandChain.eventNumber = 5;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// Third step-3 branch with the +10 opinion, +5 fame payout, again ending at step 4
				// after the long wait.
				case "(E:3)(C:2)(True)":
					EventScreen.instance.DescriptionLabel.text = "At the sound of your laughter, everyone else in the saloon starts laughing too. He looks to you, then to everyone else in the room. And like he just became aware of where he was, and what he is doing, he looks down in shame. Then without another word, he rushes out, which draws more laughter and applause from the rest of the onlookers. You watch as outside the window he grabs a hold of his mule, and turns to march off out of town.";
					EventConsequences.IncreaseTownOpinion(10);
					EventConsequences.IncreaseFame(5);
					DeadfallSaloon.FirebrandChain.eventNumber = 4;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// The False form of C:2 mirrors C:1 False: no stat change and a move to step 5.
				case "(E:3)(C:2)(False)":
					EventScreen.instance.DescriptionLabel.text = "You laugh uproariously, but nobody else in the saloon joins in. As if you had grabbed a tiger by the tail, the Whiskey Evangelist’s eyes widen like live coals. Then he shouts, " + q + "Heathen cocksucker! You’ll lead the Lord’s people astray!" + q + " At that he storms out. You watch as outside the window he grabs a hold of his mule, and turns to march off out of town.";
					DeadfallSaloon.FirebrandChain.eventNumber = 5;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// C:3 True mirrors C:0 True in both payout and routing: 50 cash and 5 opinion,
				// then step 4.
				case "(E:3)(C:3)(True)":
					EventScreen.instance.DescriptionLabel.text = "You manage to disappear into the back undetected. You hear from the back as the Whiskey Evangelist begins sermonizing about the Devil. " + q + "He’s an intimate acquaintance that one, an ever present enemy." + q + " By the time he’s done, most of the customers still present dive deep into their mugs, instilled with the fear of God in their hearts. When you turn to thank the Whiskey Evangelist for his sermon, you realize he’s already left without a word.";
					EventConsequences.GainCash(50f);
					EventConsequences.IncreaseTownOpinion(5);
					DeadfallSaloon.FirebrandChain.eventNumber = 4;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// Same routing as the other step-3 failures. Step 5's branches then decide whether
				// the chain heads to 6, 8 or 31.
				case "(E:3)(C:3)(False)":
					EventScreen.instance.DescriptionLabel.text = "You try to disappear into the back undetected, but the Whiskey Evangelist sees you trying to leave. At that, his eyes widen like live coals. Then he shouts, " + q + "Heathen cocksucker! You’ll lead the Lord’s people astray!" + q + " At that he storms out. You watch as outside the window he grabs a hold of his mule, and turns to march off out of town.";
					DeadfallSaloon.FirebrandChain.eventNumber = 5;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// C:4 has only a True key and always sends the chain to step 5. A
				// "(E:3)(C:4)(False)" key matches no case and changes nothing.
				case "(E:3)(C:4)(True)":
					EventScreen.instance.DescriptionLabel.text = "You grab your rifle and send him off toward the door. " + q + "That’s quite enough, thank you very much." + q + " At that, his eyes widen like live coals. Then he shouts, " + q + "Heathen cocksucker! You’ll lead the Lord’s people astray!" + q + " At that he storms out. You watch as outside the window he grabs a hold of his mule, and turns to march off out of town.";
					DeadfallSaloon.FirebrandChain.eventNumber = 5;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// Step 4 routes three ways. C:0 and C:1 send True to step 6 and False to step 8,
				// both with a zero countdown. C:2 True opens the route at step 31 after the long
				// wait. C:2 False and both C:3 forms fall to step 8. No step-4 branch changes
				// stats.
				case "(E:4)(C:0)(True)":
					EventScreen.instance.DescriptionLabel.text = "You say to him, " + q + "I bet they don’t call you the Whiskey Evangelist for nothin’." + q + " He looks to you, and appears taken aback. You spot a bit of drool accumulating on the corner of his mouth. After seeming reluctant to agree, his shoulders raise, as if expecting a lashing for what he’s about to say. " + q + "... Perhaps one will do." + q;
					// Every branch that reaches step 6, here or at step 5, stores a zero
					// countdown.
					DeadfallSaloon.FirebrandChain.eventNumber = 6;
					DeadfallSaloon.FirebrandChain.timeCountdown = 0;
					break;
				// Step 8 is the shared exit reached from steps 4, 5, 6, 7, 15, 16, 35 and 75. Each
				// of those moves stores a zero countdown.
				case "(E:4)(C:0)(False)":
					EventScreen.instance.DescriptionLabel.text = "You say to him, " + q + "I bet they don’t call you the Whiskey Evangelist for nothin’." + q + " He looks to you, and appears taken aback. You spot a bit of drool accumulating on the corner of his mouth, but he wipes it with his sleeve and lifts the Bible between you and himself, saying with a trembling voice, " + q + "Back ye cloven hoofed devil! Your time in the Lake of Fire is at hand!" + q;
					DeadfallSaloon.FirebrandChain.eventNumber = 8;
					DeadfallSaloon.FirebrandChain.timeCountdown = 0;
					break;
				// C:1 matches C:0 word for word in both text and routing. Editing one without the
				// other makes the two keys diverge.
				case "(E:4)(C:1)(True)":
					EventScreen.instance.DescriptionLabel.text = "You say to him, " + q + "I bet they don’t call you the Whiskey Evangelist for nothin’." + q + " He looks to you, and appears taken aback. You spot a bit of drool accumulating on the corner of his mouth. After seeming reluctant to agree, his shoulders raise, as if expecting a lashing for what he’s about to say. " + q + "... Perhaps one will do." + q;
					DeadfallSaloon.FirebrandChain.eventNumber = 6;
					DeadfallSaloon.FirebrandChain.timeCountdown = 0;
					break;
				// The same step-8 exit as C:0 False, with identical text.
				case "(E:4)(C:1)(False)":
					EventScreen.instance.DescriptionLabel.text = "You say to him, " + q + "I bet they don’t call you the Whiskey Evangelist for nothin’." + q + " He looks to you, and appears taken aback. You spot a bit of drool accumulating on the corner of his mouth, but he wipes it with his sleeve and lifts the Bible between you and himself, saying with a trembling voice, " + q + "Back ye cloven hoofed devil! Your time in the Lake of Fire is at hand!" + q;
					DeadfallSaloon.FirebrandChain.eventNumber = 8;
					DeadfallSaloon.FirebrandChain.timeCountdown = 0;
					break;
				// One of only two step-4 and step-5 exits that store a non-zero wait. The route
				// from 31 starts after GameData.hoursPassingLong, and the same holds for step 5's
				// C:2 True.
				case "(E:4)(C:2)(True)":
					EventScreen.instance.DescriptionLabel.text = "You say to him, " + q + "I feel as though it’s only right that we develop a symbiotic relationship, my good man. Would you come to sermonize more often?" + q + " He looks to you, and appears taken aback. Then he stands with a straight back, and says, " + q + "My friend, let us spread the Word together." + q;
					DeadfallSaloon.FirebrandChain.eventNumber = 31;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// A False outcome on C:2 lands on the step-8 exit like the other failures, with no
				// stat change.
				case "(E:4)(C:2)(False)":
					EventScreen.instance.DescriptionLabel.text = "You say to him, " + q + "I feel as though it’s only right that we develop a symbiotic relationship, my good man. Would you come to sermonize more often?" + q + " He looks to you, and appears taken aback. But he remains unmoved, and says to you, " + q + "Yourself and the people of this town seem agreed in only one thing. And that is to blaspheme God and indulge in all kinds of wickedness." + q;
					DeadfallSaloon.FirebrandChain.eventNumber = 8;
					DeadfallSaloon.FirebrandChain.timeCountdown = 0;
					break;
				// C:3 has no distinct losing form. True and False share text and both go to step
				// 8, so the outcome does not affect the route.
				case "(E:4)(C:3)(True)":
					EventScreen.instance.DescriptionLabel.text = "Raise your hand and shake your head. " + q + "You go ahead and take your foul mouthed religion right back where it came from, Reverend." + q + " He is dumbfounded, so stricken with rage that his bottom lip begins to quiver.";
					DeadfallSaloon.FirebrandChain.eventNumber = 8;
					DeadfallSaloon.FirebrandChain.timeCountdown = 0;
					break;
				case "(E:4)(C:3)(False)":
					EventScreen.instance.DescriptionLabel.text = "Raise your hand and shake your head. " + q + "You go ahead and take your foul mouthed religion right back where it came from, Reverend." + q + " He is dumbfounded, so stricken with rage that his bottom lip begins to quiver.";
					DeadfallSaloon.FirebrandChain.eventNumber = 8;
					DeadfallSaloon.FirebrandChain.timeCountdown = 0;
					break;
				// Step 5 repeats step 4's routing (6 on True and 8 on False for C:0 and C:1, 31
				// for C:2 True, 8 otherwise) with its own lines. Unlike step 4, its C:3 has only a
				// True key.
				case "(E:5)(C:0)(True)":
					EventScreen.instance.DescriptionLabel.text = "You say to him, " + q + "I find the serpent will back away with the help of some spirits." + q + " He looks to you, and appears taken aback. You spot a bit of drool accumulating on the corner of his mouth. After seeming reluctant to agree, his shoulders raise, as if expecting a lashing for what he’s about to say. " + q + "... Perhaps one will do." + q;
					DeadfallSaloon.FirebrandChain.eventNumber = 6;
					DeadfallSaloon.FirebrandChain.timeCountdown = 0;
					break;
				// False sends the chain to the step-8 exit with a zero countdown, exactly as at
				// step 4.
				case "(E:5)(C:0)(False)":
					EventScreen.instance.DescriptionLabel.text = "You say to him, " + q + "I find the serpent will back away with the help of some spirits." + q + " He looks to you, and appears taken aback. You spot a bit of drool accumulating on the corner of his mouth, but he wipes it with his sleeve and lifts the Bible between you and himself, saying with a trembling voice, " + q + "Back ye cloven hoofed devil! Your time in the Lake of Fire is at hand!" + q;
					DeadfallSaloon.FirebrandChain.eventNumber = 8;
					DeadfallSaloon.FirebrandChain.timeCountdown = 0;
					break;
				// C:1 differs from C:0 only in wording; routing and countdown are the same.
				case "(E:5)(C:1)(True)":
					EventScreen.instance.DescriptionLabel.text = "You say to him, " + q + "I’ll bet the serpent will back away with the help of some spirits." + q + " He looks to you, and appears taken aback. You spot a bit of drool accumulating on the corner of his mouth. After seeming reluctant to agree, his shoulders raise, as if expecting a lashing for what he’s about to say. " + q + "... Perhaps one will do." + q;
					DeadfallSaloon.FirebrandChain.eventNumber = 6;
					DeadfallSaloon.FirebrandChain.timeCountdown = 0;
					break;
				case "(E:5)(C:1)(False)":
					EventScreen.instance.DescriptionLabel.text = "You say to him, " + q + "I’ll bet the serpent will back away with the help of some spirits." + q + " He looks to you, and appears taken aback. You spot a bit of drool accumulating on the corner of his mouth, but he wipes it with his sleeve and lifts the Bible between you and himself, saying with a trembling voice, " + q + "Back ye cloven hoofed devil! Your time in the Lake of Fire is at hand!" + q;
					DeadfallSaloon.FirebrandChain.eventNumber = 8;
					DeadfallSaloon.FirebrandChain.timeCountdown = 0;
					break;
				// The second entrance to the route at step 31, storing the long wait just as step
				// 4's C:2 True does.
				case "(E:5)(C:2)(True)":
					EventScreen.instance.DescriptionLabel.text = "You shout out, " + q + "Be gone devil, in the Lord’s name!" + q + " Miraculously, in that moment, a wisp of a breeze sends a small cloud of dust rising up around you and the Whiskey Evangelist. He stops flailing, and looks to you. You say to him, " + q + "I feel as though it’s only right that we develop a symbiotic relationship, my good man. Would you come to sermonize more often?" + q + " He appears taken aback, then stands up straight and says, " + q + "My friend, let us spread the Word together." + q;
					DeadfallSaloon.FirebrandChain.eventNumber = 31;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// Even this failure stores no stat change. The only difference from the True form
				// is the route to step 8.
				case "(E:5)(C:2)(False)":
					EventScreen.instance.DescriptionLabel.text = "You shout out, " + q + "Be gone devil, in the Lord’s name!" + q + " But while still in the heat of the moment, a slight breeze kicks up dust that swarms you and the Whiskey Evangelist. He stops, as if listening. Then he turns to you with anger, and says, " + q + "Yourself and the people of this town seem agreed in only one thing. And that is to blaspheme God and indulge in all kinds of wickedness." + q;
					DeadfallSaloon.FirebrandChain.eventNumber = 8;
					DeadfallSaloon.FirebrandChain.timeCountdown = 0;
					break;
				// Step 5's C:3 has only a True key. A False key for it matches nothing, unlike
				// step 4 where both forms exist.
				case "(E:5)(C:3)(True)":
					EventScreen.instance.DescriptionLabel.text = "Raise your hand and shake your head. " + q + "You go ahead and take your foul mouthed religion right back where it came from, Reverend." + q + " He is dumbfounded, so stricken with rage that his bottom lip begins to quiver.";
					DeadfallSaloon.FirebrandChain.eventNumber = 8;
					DeadfallSaloon.FirebrandChain.timeCountdown = 0;
					break;
				// Step 6 has one C index. True continues to step 7 and False drops to step 8, both
				// with a zero countdown and no stats.
				case "(E:6)(C:0)(True)":
					EventScreen.instance.DescriptionLabel.text = "He drinks it back and cringes hard at the strength of it.";
					DeadfallSaloon.FirebrandChain.eventNumber = 7;
					DeadfallSaloon.FirebrandChain.timeCountdown = 0;
					break;
				// A False outcome here ends the drinking run at the exit step before it reaches
				// steps 7 and 9.
				case "(E:6)(C:0)(False)":
					EventScreen.instance.DescriptionLabel.text = "He drinks it back and cringes hard.";
					DeadfallSaloon.FirebrandChain.eventNumber = 8;
					DeadfallSaloon.FirebrandChain.timeCountdown = 0;
					break;
				// All three C indices at step 7 behave alike. True moves to step 9 and False to
				// step 8, with no stat change and a zero countdown.
				case "(E:7)(C:0)(True)":
					EventScreen.instance.DescriptionLabel.text = "You say, " + q + "My friend. Did not the Lord turn water into wine?" + q + " He stares at you hard, and then grabs the whole damn bottle of whatever it was you mixed and slugs the rest back.";
					DeadfallSaloon.FirebrandChain.eventNumber = 9;
					DeadfallSaloon.FirebrandChain.timeCountdown = 0;
					break;
				// The False forms of C:0 to C:2 share text and all route to step 8.
				case "(E:7)(C:0)(False)":
					EventScreen.instance.DescriptionLabel.text = "You say, " + q + "My friend. Did not the Lord turn water into wine?" + q + " He stares at you hard, but seems waylaid by your attempt to tempt him.";
					DeadfallSaloon.FirebrandChain.eventNumber = 8;
					DeadfallSaloon.FirebrandChain.timeCountdown = 0;
					break;
				// C:1 True is identical to C:0 True in text and routing.
				case "(E:7)(C:1)(True)":
					EventScreen.instance.DescriptionLabel.text = "You say, " + q + "My friend. Did not the Lord turn water into wine?" + q + " He stares at you hard, and then grabs the whole damn bottle of whatever it was you mixed and slugs the rest back.";
					DeadfallSaloon.FirebrandChain.eventNumber = 9;
					DeadfallSaloon.FirebrandChain.timeCountdown = 0;
					break;
				case "(E:7)(C:1)(False)":
					EventScreen.instance.DescriptionLabel.text = "You say, " + q + "My friend. Did not the Lord turn water into wine?" + q + " He stares at you hard, but seems waylaid by your attempt to tempt him.";
					DeadfallSaloon.FirebrandChain.eventNumber = 8;
					DeadfallSaloon.FirebrandChain.timeCountdown = 0;
					break;
				// C:2 True is identical again, so step 7's C index changes nothing observable.
				case "(E:7)(C:2)(True)":
					EventScreen.instance.DescriptionLabel.text = "You say, " + q + "My friend. Did not the Lord turn water into wine?" + q + " He stares at you hard, and then grabs the whole damn bottle of whatever it was you mixed and slugs the rest back.";
					DeadfallSaloon.FirebrandChain.eventNumber = 9;
					DeadfallSaloon.FirebrandChain.timeCountdown = 0;
					break;
				case "(E:7)(C:2)(False)":
					EventScreen.instance.DescriptionLabel.text = "You say, " + q + "My friend. Did not the Lord turn water into wine?" + q + " He stares at you hard, but seems waylaid by your attempt to tempt him.";
					DeadfallSaloon.FirebrandChain.eventNumber = 8;
					DeadfallSaloon.FirebrandChain.timeCountdown = 0;
					break;
				// The exit step does not end the chain. It sends the chain on to step 76 after the
				// long wait, and EndChain is not called here.
				case "(E:8)(C:0)(True)":
					EventScreen.instance.DescriptionLabel.text = "Hopefully that’s the last you’ve seen of him.";
					DeadfallSaloon.FirebrandChain.eventNumber = 76;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// Steps 9, 10 and 11 all advance after GameData.hoursPassingShort rather than the
				// long wait used by most steps.
				case "(E:9)(C:0)(True)":
					EventScreen.instance.DescriptionLabel.text = "But then again, you may have just earned one very loyal customer.";
					DeadfallSaloon.FirebrandChain.eventNumber = 10;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingShort;
					break;
				// Every step-10 branch lowers town opinion and leads to step 11. The True forms of
				// C:0 to C:2 cost 3, their False forms cost 5, and C:3, which has only a True
				// form, also costs 5.
				case "(E:10)(C:0)(True)":
					EventScreen.instance.DescriptionLabel.text = "You say, " + q + "He that is without sin, let him first cast a stone." + q + " The customer seems deterred, muttering to himself as he turns to leave.";
					EventConsequences.LowerTownOpinion(3);
					DeadfallSaloon.FirebrandChain.eventNumber = 11;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingShort;
					break;
				// A False outcome costs 5 opinion rather than 3 but still reaches step 11, so the
				// route is the same either way.
				case "(E:10)(C:0)(False)":
					EventScreen.instance.DescriptionLabel.text = "You say, " + q + "He that is without sin, let him first cast a stone." + q + " The customer snickers at you, shaking their head as they walk out.";
					EventConsequences.LowerTownOpinion(5);
					DeadfallSaloon.FirebrandChain.eventNumber = 11;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingShort;
					break;
				// C:1 and C:2 share text with each other and the same 3-point cost as C:0 True.
				case "(E:10)(C:1)(True)":
					EventScreen.instance.DescriptionLabel.text = "You say, " + q + "Look fella, let the man blow off some steam, for heaven’s sake!" + q + " The customer seems deterred, muttering to himself as he turns to leave.";
					EventConsequences.LowerTownOpinion(3);
					DeadfallSaloon.FirebrandChain.eventNumber = 11;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingShort;
					break;
				case "(E:10)(C:1)(False)":
					EventScreen.instance.DescriptionLabel.text = "You say, " + q + "Look fella, let the man blow off some steam, for heaven’s sake!" + q + " The customer snickers at you, shaking their head as they walk out.";
					EventConsequences.LowerTownOpinion(5);
					DeadfallSaloon.FirebrandChain.eventNumber = 11;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingShort;
					break;
				case "(E:10)(C:2)(True)":
					EventScreen.instance.DescriptionLabel.text = "You say, " + q + "Look fella, let the man blow off some steam, for heaven’s sake!" + q + " The customer seems deterred, muttering to himself as he turns to leave.";
					EventConsequences.LowerTownOpinion(3);
					DeadfallSaloon.FirebrandChain.eventNumber = 11;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingShort;
					break;
				case "(E:10)(C:2)(False)":
					EventScreen.instance.DescriptionLabel.text = "You say, " + q + "Look fella, let the man blow off some steam, for heaven’s sake!" + q + " The customer snickers at you, shaking their head as they walk out.";
					EventConsequences.LowerTownOpinion(5);
					DeadfallSaloon.FirebrandChain.eventNumber = 11;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingShort;
					break;
				// C:3 has only a True key and costs the full 5, the same as a failed plea.
				case "(E:10)(C:3)(True)":
					EventScreen.instance.DescriptionLabel.text = "You say, " + q + "You’re welcome to fuck right off, yea bottom feedin’ loaf!" + q + " The customer snickers at you, shaking their head as they walk out.";
					EventConsequences.LowerTownOpinion(5);
					DeadfallSaloon.FirebrandChain.eventNumber = 11;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingShort;
					break;
				// C:0 to C:2 are three stake levels where a True result pays twice what a False
				// one costs: 10 against 5, 100 against 50, and 1000 against 500. Every step-11
				// branch ends at step 12 after the short wait.
				case "(E:11)(C:0)(True)":
					EventScreen.instance.DescriptionLabel.text = "You roll against him, and win! He laughs uproariously and hands you your winnings!";
					EventConsequences.GainCash(10f);
					DeadfallSaloon.FirebrandChain.eventNumber = 12;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingShort;
					break;
				// A loss calls PayCash with half the amount the matching win would grant.
				case "(E:11)(C:0)(False)":
					EventScreen.instance.DescriptionLabel.text = "You roll against him, and lose! He laughs uproariously as you hand him your money.";
					EventConsequences.PayCash(5f);
					DeadfallSaloon.FirebrandChain.eventNumber = 12;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingShort;
					break;
				// Stake level two, ten times level one: win 100, lose 50.
				case "(E:11)(C:1)(True)":
					EventScreen.instance.DescriptionLabel.text = "You roll against him, and win! He laughs uproariously and hands you your winnings!";
					EventConsequences.GainCash(100f);
					DeadfallSaloon.FirebrandChain.eventNumber = 12;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingShort;
					break;
				case "(E:11)(C:1)(False)":
					EventScreen.instance.DescriptionLabel.text = "You roll against him, and lose! He laughs uproariously as you hand him your money.";
					EventConsequences.PayCash(50f);
					DeadfallSaloon.FirebrandChain.eventNumber = 12;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingShort;
					break;
				// Stake level three, ten times level two: win 1000, lose 500.
				case "(E:11)(C:2)(True)":
					EventScreen.instance.DescriptionLabel.text = "You roll against him, and win! He laughs uproariously and hands you your winnings!";
					EventConsequences.GainCash(1000f);
					DeadfallSaloon.FirebrandChain.eventNumber = 12;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingShort;
					break;
				case "(E:11)(C:2)(False)":
					EventScreen.instance.DescriptionLabel.text = "You roll against him, and lose! He laughs uproariously as you hand him your money.";
					EventConsequences.PayCash(500f);
					DeadfallSaloon.FirebrandChain.eventNumber = 12;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingShort;
					break;
				// With a True outcome C:3 changes no stats. The False outcome of the same C:3
				// costs 3 opinion.
				case "(E:11)(C:3)(True)":
					EventScreen.instance.DescriptionLabel.text = "You recite, " + q + "The love of money is a root of all kinds of evil." + q + " At your words, the Preacher’s lower lip begins to tremble. He quickly gathers his dice, pockets them, and stammers back out.";
					DeadfallSaloon.FirebrandChain.eventNumber = 12;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingShort;
					break;
				// The only step-11 branch that lowers opinion, by 3, with no cash involved.
				case "(E:11)(C:3)(False)":
					EventScreen.instance.DescriptionLabel.text = "You recite, " + q + "The love of money is a root of all kinds of evil." + q + " At your words, the Preacher looks to you with a stunned look on his face. Then he begins to laugh. " + q + "Well watch us play then." + q + " He goes on to gamble with several other patrons.";
					EventConsequences.LowerTownOpinion(3);
					DeadfallSaloon.FirebrandChain.eventNumber = 12;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingShort;
					break;
				// Letting him gamble is the only step-11 branch that raises opinion, by 5. It has
				// no False key.
				case "(E:11)(C:4)(True)":
					EventScreen.instance.DescriptionLabel.text = "You let him have his kicks, seeing him gamble with several other patrons. You notice that he’s making bets throwing money around like it's candy.";
					EventConsequences.IncreaseTownOpinion(5);
					DeadfallSaloon.FirebrandChain.eventNumber = 12;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingShort;
					break;
				// Step 12 is the only step that waits GameData.hoursPassingMed. All four of its
				// keys go to step 13 with no stat change.
				case "(E:12)(C:0)(True)":
					EventScreen.instance.DescriptionLabel.text = "He tells you, " + q + "Many are eager to pay tithes for the Lord, my son.” He smiles at you, and continues to drink copiously." + q;
					DeadfallSaloon.FirebrandChain.eventNumber = 13;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingMed;
					break;
				// The False form repeats the True text and routing exactly, so step 12's outcome
				// does not matter.
				case "(E:12)(C:0)(False)":
					EventScreen.instance.DescriptionLabel.text = "He tells you, " + q + "Many are eager to pay tithes for the Lord, my son.” He smiles at you, and continues to drink copiously." + q;
					DeadfallSaloon.FirebrandChain.eventNumber = 13;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingMed;
					break;
				// C:1 behaves like C:0 apart from the wording: step 13 after the medium wait, no
				// stats.
				case "(E:12)(C:1)(True)":
					EventScreen.instance.DescriptionLabel.text = "He tells you, " + q + "The Lord can decide when I've had enough, my son.” He smiles at you, and continues to drink copiously." + q;
					DeadfallSaloon.FirebrandChain.eventNumber = 13;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingMed;
					break;
				case "(E:12)(C:1)(False)":
					EventScreen.instance.DescriptionLabel.text = "He tells you, " + q + "The Lord can decide when I've had enough, my son.” He smiles at you, and continues to drink copiously." + q;
					DeadfallSaloon.FirebrandChain.eventNumber = 13;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingMed;
					break;
				// The True forms of C:0 to C:3 add 5 opinion. The False forms, and C:4, which has
				// only a True key, call SaloonBrawl and take 5 opinion. Every branch reaches step
				// 14 after the long wait, so the brawl changes stats but not the route.
				case "(E:13)(C:0)(True)":
					EventScreen.instance.DescriptionLabel.text = "You step forward with arms raised and say, " + q + "This is a saloon, my friends. Where you are all obliged to drink and be merry." + q + " While the tension lessens, you lift a hand to help the preacher down from the tabletop." + q;
					EventConsequences.IncreaseTownOpinion(5);
					DeadfallSaloon.FirebrandChain.eventNumber = 14;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				case "(E:13)(C:0)(False)":
					// Each failed calming attempt pairs SaloonBrawl with a 5-point opinion drop in
					// the same branch.
					EventScreen.instance.DescriptionLabel.text = "You step forward with arms raised and say, " + q + "This is a saloon, my friends. Where you are all obliged to drink and be merry." + q + " But your attempts backfire, and the preacher opens his arms and dives off the table and topples several customers, starting a massive bar brawl.";
					EventConsequences.SaloonBrawl();
					EventConsequences.LowerTownOpinion(5);
					DeadfallSaloon.FirebrandChain.eventNumber = 14;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// C:1 True gives the same +5 opinion as C:0 True.
				case "(E:13)(C:1)(True)":
					EventScreen.instance.DescriptionLabel.text = "You step forward with arms raised and say, " + q + "Tell me that by the Whiskey Evangelist you’re not entertained!" + q + " The saloon erupts in laughter. While the tension lessens, you lift a hand to help the preacher down from the tabletop.";
					EventConsequences.IncreaseTownOpinion(5);
					DeadfallSaloon.FirebrandChain.eventNumber = 14;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// Same brawl and 5-point drop as C:0 False.
				case "(E:13)(C:1)(False)":
					EventScreen.instance.DescriptionLabel.text = "You step forward with arms raised and say, " + q + "Tell me that by the Whiskey Evangelist you’re not entertained!" + q + " But your attempts backfire, and the preacher opens his arms and dives off the table and topples several customers, starting a massive bar brawl.";
					EventConsequences.SaloonBrawl();
					EventConsequences.LowerTownOpinion(5);
					DeadfallSaloon.FirebrandChain.eventNumber = 14;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// C:2 True repeats the +5 opinion reward of the other successes.
				case "(E:13)(C:2)(True)":
					EventScreen.instance.DescriptionLabel.text = "You step forward with arms raised and say, " + q + "My friends, the Lord saith drink thy wine with a merry heart!" + q + " Everyone concurs, and the assembly disperses. You lift a hand to help the preacher down from the tabletop.";
					EventConsequences.IncreaseTownOpinion(5);
					DeadfallSaloon.FirebrandChain.eventNumber = 14;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// C:2 False brawls like the other failures and still reaches step 14.
				case "(E:13)(C:2)(False)":
					EventScreen.instance.DescriptionLabel.text = "You step forward with arms raised and say, " + q + "My friends, the Lord saith drink thy wine with a merry heart!" + q + " But your attempts backfire, boos rising from the crowd. The preacher opens his arms and dives off the table and topples several customers, starting a massive bar brawl.";
					EventConsequences.SaloonBrawl();
					EventConsequences.LowerTownOpinion(5);
					DeadfallSaloon.FirebrandChain.eventNumber = 14;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// The drink in the text has no stock or cash effect in this branch; only the +5
				// opinion is applied.
				case "(E:13)(C:3)(True)":
					EventScreen.instance.DescriptionLabel.text = "You mix a drink hurriedly and take it to the preacher as he continues his tirade. He is thrilled at the sight of free liquor, and moments after he drinks it, his disposition softens. You lift a hand to help the preacher down from the tabletop.";
					EventConsequences.IncreaseTownOpinion(5);
					DeadfallSaloon.FirebrandChain.eventNumber = 14;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// Same brawl outcome as the spoken failures.
				case "(E:13)(C:3)(False)":
					EventScreen.instance.DescriptionLabel.text = "You mix a drink hurriedly and take it to the preacher as he continues his tirade. He is thrilled at the sight of free liquor, but moments after he drinks it, his disposition hardens. He opens his arms and dives off the table and topples several customers, starting a massive bar brawl.";
					EventConsequences.SaloonBrawl();
					EventConsequences.LowerTownOpinion(5);
					DeadfallSaloon.FirebrandChain.eventNumber = 14;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// C:4 has no False key, so this branch always brawls and always lowers opinion by
				// 5.
				case "(E:13)(C:4)(True)":
					EventScreen.instance.DescriptionLabel.text = "You think, fuck it. And leave him to continue making a complete ass of himself. It isn’t long and he begins shouting back at hecklers, opening his arms to dive off the table, toppling several customers and starting a massive bar brawl.";
					EventConsequences.SaloonBrawl();
					EventConsequences.LowerTownOpinion(5);
					DeadfallSaloon.FirebrandChain.eventNumber = 14;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// All step-14 branches go to step 15, and only the stats differ. Opinion drops 5
				// in C:0 False, C:1 False and C:2 True. C:2 False and the other True forms carry
				// no penalty.
				case "(E:14)(C:0)(True)":
					EventScreen.instance.DescriptionLabel.text = "You manage to drag him and lean him sitting up against the wall, leaving him to sleep it off.";
					DeadfallSaloon.FirebrandChain.eventNumber = 15;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// A failed drag costs 5 opinion but leaves the route unchanged.
				case "(E:14)(C:0)(False)":
					EventScreen.instance.DescriptionLabel.text = "Try as you may, you are unable to move him very far from where he lies. He remains an eyesore for all who enter, obstructing most from ordering drinks from the bar.";
					EventConsequences.LowerTownOpinion(5);
					DeadfallSaloon.FirebrandChain.eventNumber = 15;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// No penalty for a successful wake-up; step 15 follows after the long wait.
				case "(E:14)(C:1)(True)":
					EventScreen.instance.DescriptionLabel.text = "He awakens at your shaking him, when you say, " + q + "Nor drunkards shall inherit the Kingdom of Heaven!" + q + " As he hears your words, he suddenly realizes where he is. He clamors to his feet, hurrying outside and out of sight.";
					DeadfallSaloon.FirebrandChain.eventNumber = 15;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// The failed wake-up costs 5 opinion, the same as C:0 False.
				case "(E:14)(C:1)(False)":
					EventScreen.instance.DescriptionLabel.text = "He awakens at your shaking him, when you say, " + q + "Nor drunkards shall inherit the Kingdom of Heaven!" + q + " As he hears your words, he suddenly realizes where he is. He grabs your hands and shoves you away, clamoring to his feet.";
					EventConsequences.LowerTownOpinion(5);
					DeadfallSaloon.FirebrandChain.eventNumber = 15;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// A successful sneak is penalised: it costs 5 opinion.
				case "(E:14)(C:2)(True)":
					EventScreen.instance.DescriptionLabel.text = "You don’t bother him, sneaking away to leave him remaining an eyesore for all who enter, obstructing most from ordering drinks from the bar.";
					EventConsequences.LowerTownOpinion(5);
					DeadfallSaloon.FirebrandChain.eventNumber = 15;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// Here the False outcome is the one without a cost. Being caught sneaking off
				// leaves opinion unchanged, while C:2 True costs 5.
				case "(E:14)(C:2)(False)":
					EventScreen.instance.DescriptionLabel.text = "You attempt to sneak away, but he awakens to suddenly realize where he is. He clamors to his feet, hurrying outside and out of sight.";
					DeadfallSaloon.FirebrandChain.eventNumber = 15;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// Both C:0 outcomes are identical in text and effect, so the result of C:0 does
				// not matter at this step. Each reduces whiskey stock and moves to step 16.
				case "(E:15)(C:0)(True)":
					EventScreen.instance.DescriptionLabel.text = "You pour him a stiff drink on the house and leave the bottle. When you step outside and come back, you find that he’s pillaged a good amount of the booze supply from behind the bar.";
					// The stock field is passed by ref, so DecreaseSaloonInventory receives the
					// variable itself and any write it makes lands on
					// DeadfallSaloon.PlayerSaloon.whiskeyStock directly.
					// GameData.inventoryReduction supplies the amount.
					EventConsequences.DecreaseSaloonInventory(GameText.whiskey, ref DeadfallSaloon.PlayerSaloon.whiskeyStock, GameData.inventoryReduction);
					DeadfallSaloon.FirebrandChain.eventNumber = 16;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				case "(E:15)(C:0)(False)":
					// Duplicate of the True branch, including the inventory reduction.
					EventScreen.instance.DescriptionLabel.text = "You pour him a stiff drink on the house and leave the bottle. When you step outside and come back, you find that he’s pillaged a good amount of the booze supply from behind the bar.";
					EventConsequences.DecreaseSaloonInventory(GameText.whiskey, ref DeadfallSaloon.PlayerSaloon.whiskeyStock, GameData.inventoryReduction);
					DeadfallSaloon.FirebrandChain.eventNumber = 16;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// C:1 at step 15 has only a True key. It sends him to the step-8 exit at no cost.
				case "(E:15)(C:1)(True)":
					EventScreen.instance.DescriptionLabel.text = "As soon as you say it, he seems to turn dark.";
					DeadfallSaloon.FirebrandChain.eventNumber = 8;
					DeadfallSaloon.FirebrandChain.timeCountdown = 0;
					break;
				// One of three places that call PreacherAdded. The others are step 78's C:3 True
				// and step 82's C:2 True, and all three continue at step 17.
				case "(E:16)(C:0)(True)":
					EventScreen.instance.DescriptionLabel.text = "He remains still, making you wonder if he even heard you. But then he nods gently, and says, " + q + "I am a carpenter like the Lord himself." + q + " You nod and tell him he can keep this roof over his head so long as he helps with some upkeep. You have now gained the Whiskey Evangelist as a Staff Member. He will remain living under your roof and your Upkeep will gain a boost, so long as you can put up with his antics.";
					// Only the staff change is applied here. Nothing in this method touches the
					// Upkeep the text mentions.
					EventConsequences.PreacherAdded();
					DeadfallSaloon.FirebrandChain.eventNumber = 17;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// A refusal routes to the step-8 exit with no stat change and a zero countdown.
				case "(E:16)(C:1)(True)":
					EventScreen.instance.DescriptionLabel.text = "He remains still, making you wonder if he even heard you. Then he shakes his head, harder and harder, turning angry.";
					DeadfallSaloon.FirebrandChain.eventNumber = 8;
					DeadfallSaloon.FirebrandChain.timeCountdown = 0;
					break;
				// C:0 keeps him and jumps to step 19, passing over step 18. C:1 below asks him to
				// leave and goes to step 18 with a zero countdown.
				case "(E:17)(C:0)(True)":
					EventScreen.instance.DescriptionLabel.text = "Least he got the floor swept.";
					DeadfallSaloon.FirebrandChain.eventNumber = 19;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// The staff route's first way out; step 18 ends the chain whichever of its keys is
				// used.
				case "(E:17)(C:1)(True)":
					EventScreen.instance.DescriptionLabel.text = "You tell him you can’t have this kinda thing around no more.";
					DeadfallSaloon.FirebrandChain.eventNumber = 18;
					DeadfallSaloon.FirebrandChain.timeCountdown = 0;
					break;
				// Step 18 is reached from steps 17, 19, 20, 22, 23, 24, 26 and 28. Every branch
				// calls PreacherRemoved and then EndChain with false, so no step-18 path sets
				// eventNumber or timeCountdown. The False outcomes also raise stress by
				// GameData.stressIncreaseLarge.
				case "(E:18)(C:0)(True)":
					EventScreen.instance.DescriptionLabel.text = "You share your favorite verses regarding pilgrimage, and fear of the tomorrow. " + q + "Take therefore no thought for the morrow; for the morrow shall take thought for the things of itself." + q + " After calming, you help him gather his belongings, giving him some provisions for the road. He doesn’t look at you as he loads himself up, stepping outside the climb atop his mule. You watch him ride on out of town, and out of sight. You never see nor hear of him again.";
					EventConsequences.PreacherRemoved();
					// EndChain takes the place of the usual eventNumber and timeCountdown update.
					// In this method, every call with false comes without a GainLegendaryTale
					// call, and every call with true comes after one.
					DeadfallSaloon.FirebrandChain.EndChain(EventChains.FirebrandPreacher, false);
					break;
				// The False forms differ from the True ones only by the stress increase added
				// between the removal and the ending.
				case "(E:18)(C:0)(False)":
					EventScreen.instance.DescriptionLabel.text = "You recite, " + q + "Take therefore no thought for the morrow; for the morrow shall take thought for the things of itself." + q + " But he beings shouting and blaspheming, pulling out his trademark pistol, points it into his mouth and fires. He slumps to the floor, blood pooling around him. The scene is so disruptive that every Customer in your saloon is greatly disturbed. Afterward, no matter which way you look at it, the Whiskey Evangelist’s death has an indelible impact on you.";
					EventConsequences.PreacherRemoved();
					// The stress increase sits between PreacherRemoved and EndChain in each
					// step-18 False branch.
					EventConsequences.IncreaseStress(GameData.stressIncreaseLarge);
					DeadfallSaloon.FirebrandChain.EndChain(EventChains.FirebrandPreacher, false);
					break;
				// C:1 through C:4 follow C:0's pattern. True removes him and closes with false.
				// False does the same and adds the large stress increase.
				case "(E:18)(C:1)(True)":
					EventScreen.instance.DescriptionLabel.text = "You talk of the wayward believers on the east coast that are in dire need of the Lord, and that perhaps he can help them. You draw up a detailed map with your knowledge of the road back eastward. When you hand it to him, he seems to be calming. You help him gather his belongings, giving him some provisions for the road. He doesn’t look at you as he loads himself up, stepping outside the climb atop his mule. You watch him ride on out of town, and out of sight. You never see nor hear of him again.";
					EventConsequences.PreacherRemoved();
					DeadfallSaloon.FirebrandChain.EndChain(EventChains.FirebrandPreacher, false);
					break;
				case "(E:18)(C:1)(False)":
					EventScreen.instance.DescriptionLabel.text = "You talk of the wayward believers on the east coast that are in dire need of the Lord, and draw a detailed map of the road back eastward. But he seems baffled by your botched attempt at a coherent map. He begins shouting and blaspheming against you, pulling out his trademark pistol, points it into his mouth and fires. He slumps to the floor, blood pooling around him. The scene is so disruptive that every Customer in your saloon is greatly disturbed. You can feel there will be a lasting impact for this.";
					EventConsequences.PreacherRemoved();
					EventConsequences.IncreaseStress(GameData.stressIncreaseLarge);
					DeadfallSaloon.FirebrandChain.EndChain(EventChains.FirebrandPreacher, false);
					break;
				// C:2 True is another quiet removal with no stat change.
				case "(E:18)(C:2)(True)":
					EventScreen.instance.DescriptionLabel.text = "With a soft cadence and an air of wit, you win him over with remarks on your appreciation of him, but that this is no longer a good idea for either of you. You help him gather his belongings, giving him some provisions for the road. He doesn’t look at you as he loads himself up, stepping outside the climb atop his mule. You watch him ride on out of town, and out of sight. You never see nor hear of him again.";
					EventConsequences.PreacherRemoved();
					DeadfallSaloon.FirebrandChain.EndChain(EventChains.FirebrandPreacher, false);
					break;
				case "(E:18)(C:2)(False)":
					EventScreen.instance.DescriptionLabel.text = "You try to explain gently how this is not working for either of you, but your explanations come out as clear as mud, seeming to make his anger worse. Finally, he explodes, shouting and blaspheming against you, before he pulls out his trademark pistol, and points it into his mouth and fires. He slumps to the floor, blood pooling around him. The scene is so disruptive that every Customer in your saloon is greatly disturbed. You can feel there will be a lasting impact for this.";
					EventConsequences.PreacherRemoved();
					EventConsequences.IncreaseStress(GameData.stressIncreaseLarge);
					DeadfallSaloon.FirebrandChain.EndChain(EventChains.FirebrandPreacher, false);
					break;
				// C:3 True removes him with no stress cost, like the other True forms.
				case "(E:18)(C:3)(True)":
					EventScreen.instance.DescriptionLabel.text = "Summoning all the zeal you can muster, you gaze at him with a murderous intent, and back him up against the wall. At your anger, he doesn’t seem able to keep his nerve, and after gathering his things, he runs out the front door in a fright. You catch sight of him mounting himself atop his mule, hurrying down the road and out of sight. You never see nor hear of him again.";
					EventConsequences.PreacherRemoved();
					DeadfallSaloon.FirebrandChain.EndChain(EventChains.FirebrandPreacher, false);
					break;
				case "(E:18)(C:3)(False)":
					EventScreen.instance.DescriptionLabel.text = "Summoning all the zeal you can muster, you gaze at him with a murderous intent, but your attempt backfires. Finally, he explodes, shouting and blaspheming against you, before he pulls out his trademark pistol, and points it into his mouth and fires. He slumps to the floor, blood pooling around him. The scene is so disruptive that every Customer in your saloon is greatly disturbed. You can feel there will be a lasting impact for this.";
					EventConsequences.PreacherRemoved();
					EventConsequences.IncreaseStress(GameData.stressIncreaseLarge);
					DeadfallSaloon.FirebrandChain.EndChain(EventChains.FirebrandPreacher, false);
					break;
				// C:4 True is the last quiet removal. Its False form below carries the stress
				// increase like every other step-18 failure.
				case "(E:18)(C:4)(True)":
					EventScreen.instance.DescriptionLabel.text = "Grabbing him by the scruff of his robes, you haul him toward the front door, and toss him onto the road. You have the rest of his belongings tossed out with him. He doesn’t look at you as he loads himself up, stepping outside the climb atop his mule. You watch him ride on out of town, and out of sight. You never see nor hear of him again.";
					EventConsequences.PreacherRemoved();
					DeadfallSaloon.FirebrandChain.EndChain(EventChains.FirebrandPreacher, false);
					break;
				case "(E:18)(C:4)(False)":
					EventScreen.instance.DescriptionLabel.text = "You attempt to grab him by the scruff of his robes, but with his size and bullish strength, he overpowers you, knocking you to the floor. He explodes, shouting and blaspheming against you, before he pulls out his trademark pistol, and points it into his mouth and fires. He slumps to the floor, blood pooling around him. The scene is so disruptive that every Customer in your saloon is greatly disturbed. You can feel there will be a lasting impact for this.";
					EventConsequences.PreacherRemoved();
					EventConsequences.IncreaseStress(GameData.stressIncreaseLarge);
					DeadfallSaloon.FirebrandChain.EndChain(EventChains.FirebrandPreacher, false);
					break;
				// C:0 moves to step 20 with +5 opinion on True or -5 on False. C:1 below removes
				// him through step 18.
				case "(E:19)(C:0)(True)":
					EventScreen.instance.DescriptionLabel.text = "The customer nods as you explain, looking sheepish as they leave.";
					EventConsequences.IncreaseTownOpinion(5);
					DeadfallSaloon.FirebrandChain.eventNumber = 20;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// A False outcome costs 5 opinion but keeps him on staff, still moving to step 20.
				case "(E:19)(C:0)(False)":
					EventScreen.instance.DescriptionLabel.text = "The customer shakes their head, repulsed.";
					EventConsequences.LowerTownOpinion(5);
					DeadfallSaloon.FirebrandChain.eventNumber = 20;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// A zero countdown into step 18, where every branch ends the chain.
				case "(E:19)(C:1)(True)":
					EventScreen.instance.DescriptionLabel.text = "You find the Whiskey Evangelist and say you can’t allow this to continue. You ask him to kindly leave.";
					DeadfallSaloon.FirebrandChain.eventNumber = 18;
					DeadfallSaloon.FirebrandChain.timeCountdown = 0;
					break;
				// The True forms of C:0 and C:1 each give +5 opinion and +5 fame, their False
				// forms take 5 opinion, and all four reach step 21. C:2 sends him to step 18.
				case "(E:20)(C:0)(True)":
					EventScreen.instance.DescriptionLabel.text = "You lead him to the back, managing to pry the bottle from his hand, having his robes removed and arranging some food and water for him to recover.";
					EventConsequences.IncreaseTownOpinion(5);
					EventConsequences.IncreaseFame(5);
					DeadfallSaloon.FirebrandChain.eventNumber = 21;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// A failure here costs 5 opinion and still continues to step 21.
				case "(E:20)(C:0)(False)":
					EventScreen.instance.DescriptionLabel.text = "You step forward but he holds his pistol toward you. " + q + "Don’t touch." + q + " Then he scurries out the back and out of sight.";
					EventConsequences.LowerTownOpinion(5);
					DeadfallSaloon.FirebrandChain.eventNumber = 21;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// C:1 True earns the same +5 opinion and +5 fame as C:0 True.
				case "(E:20)(C:1)(True)":
					EventScreen.instance.DescriptionLabel.text = "You point to him and start heckling him like a court jester. All customers present begin laughing uproariously. The preacher looks around, somewhat perturbed, but is overcome by the laughter as well. A smile breaks across his face, and he starts prancing around in all his drunken glory.";
					EventConsequences.IncreaseTownOpinion(5);
					EventConsequences.IncreaseFame(5);
					DeadfallSaloon.FirebrandChain.eventNumber = 21;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// C:1 False takes the same 5 opinion as C:0 False.
				case "(E:20)(C:1)(False)":
					EventScreen.instance.DescriptionLabel.text = "You point to him and start heckling him like a court jester. But the customers seem more disturbed than not, and start heckling the preacher as well. The preacher himself begins to shout back, barking slurred scripture and continuing to retch. It only ends once a customer throws their bottle at him, smashing across his face. He holds his cheek, accosted, and turns to rush out.";
					EventConsequences.LowerTownOpinion(5);
					DeadfallSaloon.FirebrandChain.eventNumber = 21;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// C:2 has only a True key and leads to step 18.
				case "(E:20)(C:2)(True)":
					EventScreen.instance.DescriptionLabel.text = "You make it clear to him that this is the last time you’ll put up with his antics.";
					DeadfallSaloon.FirebrandChain.eventNumber = 18;
					DeadfallSaloon.FirebrandChain.timeCountdown = 0;
					break;
				// C:0 True is the richest result at step 21, +10 opinion and +10 fame. C:0 False
				// is the only step-21 key that ends the chain.
				case "(E:21)(C:0)(True)":
					EventScreen.instance.DescriptionLabel.text = "As you check his vitals, you see that he is exhibiting signs of opium overdose. You mix a tonic and give it to him. Within a few hours, he seems very tired, but his circulation seems to be returning.";
					EventConsequences.IncreaseTownOpinion(10);
					EventConsequences.IncreaseFame(10);
					DeadfallSaloon.FirebrandChain.eventNumber = 22;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// Ends the chain with false. It removes him and adds the large stress increase
				// first, like a step-18 failure.
				case "(E:21)(C:0)(False)":
					EventScreen.instance.DescriptionLabel.text = "You check his vitals, but determine he must have just drank too much. You get some water and let him wait it out. Several hours later, you check on him again and he is unmoving. You shake him gently, causing him to slump over. He is clearly dead. You gather some help to lift him out of there, finding a decent place to bury the poor sod. Afterward, no matter which way you look at it, the Whiskey Evangelist’s death has an indelible impact on you.";
					// This branch and step 30 are the only PreacherRemoved calls outside step 18.
					EventConsequences.PreacherRemoved();
					EventConsequences.IncreaseStress(GameData.stressIncreaseLarge);
					DeadfallSaloon.FirebrandChain.EndChain(EventChains.FirebrandPreacher, false);
					break;
				// C:1 has no False key. It reaches step 22 with no reward, unlike C:0 True's +10
				// opinion and +10 fame.
				case "(E:21)(C:1)(True)":
					EventScreen.instance.DescriptionLabel.text = "Within a few hours, he seems very tired, but his circulation seems to be returning.";
					DeadfallSaloon.FirebrandChain.eventNumber = 22;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// The True forms of C:0 to C:2 add 5 opinion and 5 fame, and the False forms add
				// nothing. All six reach step 23, and C:3 leaves through step 18.
				case "(E:22)(C:0)(True)":
					EventScreen.instance.DescriptionLabel.text = "You recite, " + q + "Trust in the Lord with all thine heart; and lean not unto thine own understand." + q + " He takes in your words, and nods.";
					EventConsequences.IncreaseTownOpinion(5);
					EventConsequences.IncreaseFame(5);
					DeadfallSaloon.FirebrandChain.eventNumber = 23;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// A False outcome at step 22 still moves forward to step 23; only C:3 leaves the
				// staff route.
				case "(E:22)(C:0)(False)":
					EventScreen.instance.DescriptionLabel.text = "You tell him, " + q + "You must know a dozen passages from the Good Book that would temper your doubt." + q + " But he seems to glower, turning away.";
					DeadfallSaloon.FirebrandChain.eventNumber = 23;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// C:1 True carries the same +5 opinion and +5 fame reward as C:0 True.
				case "(E:22)(C:1)(True)":
					EventScreen.instance.DescriptionLabel.text = "You tell him that, " + q + "Courage is knowing what not to fear." + q + " He takes in your words, and nods.";
					EventConsequences.IncreaseTownOpinion(5);
					EventConsequences.IncreaseFame(5);
					DeadfallSaloon.FirebrandChain.eventNumber = 23;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// No penalty for failure here, only the lost reward.
				case "(E:22)(C:1)(False)":
					EventScreen.instance.DescriptionLabel.text = "You say to him, " + q + "Ignorance is the root and stem of every evil." + q + " At your words, his face turns sour, and he turns from you.";
					DeadfallSaloon.FirebrandChain.eventNumber = 23;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// C:2 True is the third rewarding form at this step.
				case "(E:22)(C:2)(True)":
					EventScreen.instance.DescriptionLabel.text = "You put a hand on his shoulder and say to him, " + q + "Know that you need not live alone in your personal Hell." + q + " He takes in your words, and nods.";
					EventConsequences.IncreaseTownOpinion(5);
					EventConsequences.IncreaseFame(5);
					DeadfallSaloon.FirebrandChain.eventNumber = 23;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				case "(E:22)(C:2)(False)":
					EventScreen.instance.DescriptionLabel.text = "You put a hand on his shoulder and say to him, " + q + "I just don’t quite understand why you have all these issues." + q + " At your words, his face turns sour, and he turns from you.";
					DeadfallSaloon.FirebrandChain.eventNumber = 23;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// C:3 has only a True key and moves to step 18 with a zero countdown.
				case "(E:22)(C:3)(True)":
					EventScreen.instance.DescriptionLabel.text = "You put your hands up and say, " + q + "Look. How about time to move on, yeah?" + q;
					DeadfallSaloon.FirebrandChain.eventNumber = 18;
					DeadfallSaloon.FirebrandChain.timeCountdown = 0;
					break;
				// Step 23 has the same shape as step 22. True forms of C:0 to C:2 add 5 opinion
				// and 5 fame, False forms add nothing, all six reach step 24, and C:3 leads to
				// step 18.
				case "(E:23)(C:0)(True)":
					EventScreen.instance.DescriptionLabel.text = "You tell him, " + q + "Now faith is the substance of things hoped for, the evidence of things not seen." + q + " The fear seems usurped from his eyes, and it is as if he is sober. He smiles.";
					EventConsequences.IncreaseTownOpinion(5);
					EventConsequences.IncreaseFame(5);
					DeadfallSaloon.FirebrandChain.eventNumber = 24;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// The False forms here change no stats and still continue to step 24.
				case "(E:23)(C:0)(False)":
					EventScreen.instance.DescriptionLabel.text = "You say to him, " + q + "The unbelieving shall have their part in the lake which burneth with fire and brimstone." + q + " The fear seems to become worse in his eyes. He lets out a powerful sob and rushes out in hysteria.";
					DeadfallSaloon.FirebrandChain.eventNumber = 24;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// C:1 True repeats the +5 opinion and +5 fame reward.
				case "(E:23)(C:1)(True)":
					EventScreen.instance.DescriptionLabel.text = "You clap and tell him, " + q + "Now you see that there is but what is in front of you, and that is all." + q + " At your assuredness, he seems unsettled, but then the fear seems usurped from his eyes, and it is as if he is sober. He smiles.";
					EventConsequences.IncreaseTownOpinion(5);
					EventConsequences.IncreaseFame(5);
					DeadfallSaloon.FirebrandChain.eventNumber = 24;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				case "(E:23)(C:1)(False)":
					EventScreen.instance.DescriptionLabel.text = "You tell him, " + q + "Now you see that your religion was nothing but a pile of horseshit." + q + " The fear seems to become worse in his eyes. He lets out a powerful sob and rushes out in hysteria.";
					DeadfallSaloon.FirebrandChain.eventNumber = 24;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// C:2 True repeats the +5 opinion and +5 fame reward.
				case "(E:23)(C:2)(True)":
					EventScreen.instance.DescriptionLabel.text = "You say, " + q + "You just have to let that religious shit go. It gets better with time." + q + " At your assuredness, he seems unsettled, but then the fear seems usurped from his eyes, and it is as if he is sober. He smiles.";
					EventConsequences.IncreaseTownOpinion(5);
					EventConsequences.IncreaseFame(5);
					DeadfallSaloon.FirebrandChain.eventNumber = 24;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				case "(E:23)(C:2)(False)":
					EventScreen.instance.DescriptionLabel.text = "You say, " + q + "You just have to let that religious shit go.It gets better with time." + q + " The fear seems to become worse in his eyes. He lets out a powerful sob and rushes out in hysteria.";
					DeadfallSaloon.FirebrandChain.eventNumber = 24;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				case "(E:23)(C:3)(True)":
					// C:3 has only a True key and moves to step 18.
					EventScreen.instance.DescriptionLabel.text = "Holding your hands to your hips, you say, " + q + "Now that’s quite enough." + q;
					DeadfallSaloon.FirebrandChain.eventNumber = 18;
					DeadfallSaloon.FirebrandChain.timeCountdown = 0;
					break;
				// C:0 costs 5 opinion but keeps the staff route going at step 25. C:1 below moves
				// to step 18.
				case "(E:24)(C:0)(True)":
					EventScreen.instance.DescriptionLabel.text = "You shrug your shoulders and say, " + q + "He’s having a bad day. Let’s clean it up, leave him be." + q;
					EventConsequences.LowerTownOpinion(5);
					DeadfallSaloon.FirebrandChain.eventNumber = 25;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				case "(E:24)(C:1)(True)":
					// Step 24's only other key, leading to step 18 with a zero countdown.
					EventScreen.instance.DescriptionLabel.text = "You step toward him with rage. " + q + "Get out! Right now!" + q;
					DeadfallSaloon.FirebrandChain.eventNumber = 18;
					DeadfallSaloon.FirebrandChain.timeCountdown = 0;
					break;
				// Step 25 has a single key: +5 fame, then step 26.
				case "(E:25)(C:0)(True)":
					EventScreen.instance.DescriptionLabel.text = "He works hard on your upkeep, making upgrades and keeping it spotless.";
					EventConsequences.IncreaseFame(5);
					DeadfallSaloon.FirebrandChain.eventNumber = 26;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// C:0 adds 5 fame and 5 opinion on the way to step 27. C:1 leads to step 18.
				case "(E:26)(C:0)(True)":
					EventScreen.instance.DescriptionLabel.text = "Tears brim in his eyes. You are doing a good thing.";
					EventConsequences.IncreaseFame(5);
					EventConsequences.IncreaseTownOpinion(5);
					DeadfallSaloon.FirebrandChain.eventNumber = 27;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// Sends the chain to step 18 with a zero countdown and no stat change.
				case "(E:26)(C:1)(True)":
					EventScreen.instance.DescriptionLabel.text = "He’s flabbergasted, having let himself be so vulnerable to you and to be met by such vitriol.";
					DeadfallSaloon.FirebrandChain.eventNumber = 18;
					DeadfallSaloon.FirebrandChain.timeCountdown = 0;
					break;
				// Step 27 has a single key, with stats that repeat at step 28 and step 29's C:0:
				// +5 fame, +5 opinion and a large stress decrease.
				case "(E:27)(C:0)(True)":
					EventScreen.instance.DescriptionLabel.text = "You overhear him mention he may be ready to carry on his pilgrimage soon. It makes you feel awfully good to have made such an impact in this person's life.";
					EventConsequences.IncreaseFame(5);
					EventConsequences.IncreaseTownOpinion(5);
					// LowerStress with GameData.stressDecreaseLarge appears at steps 27 and 28,
					// step 29's C:0, step 66, and step 71's C:0 True.
					EventConsequences.LowerStress(GameData.stressDecreaseLarge);
					DeadfallSaloon.FirebrandChain.eventNumber = 28;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// Same rewards as step 27, then step 29. C:1 below is the last exit to step 18 on
				// this route.
				case "(E:28)(C:0)(True)":
					EventScreen.instance.DescriptionLabel.text = "Boy that feels good!";
					EventConsequences.IncreaseFame(5);
					EventConsequences.IncreaseTownOpinion(5);
					EventConsequences.LowerStress(GameData.stressDecreaseLarge);
					DeadfallSaloon.FirebrandChain.eventNumber = 29;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// Step 28's C:1 is the last branch on the staff route that leads to step 18.
				case "(E:28)(C:1)(True)":
					EventScreen.instance.DescriptionLabel.text = "He’s flabbergasted, having let himself be so vulnerable to you and to be met by such vitriol.";
					DeadfallSaloon.FirebrandChain.eventNumber = 18;
					DeadfallSaloon.FirebrandChain.timeCountdown = 0;
					break;
				// C:0 True repeats step 28's rewards. Both C:1 outcomes are identical and skip
				// them, yet every step-29 branch still reaches step 30.
				case "(E:29)(C:0)(True)":
					EventScreen.instance.DescriptionLabel.text = "He thanks you kindly.";
					EventConsequences.IncreaseFame(5);
					EventConsequences.IncreaseTownOpinion(5);
					EventConsequences.LowerStress(GameData.stressDecreaseLarge);
					DeadfallSaloon.FirebrandChain.eventNumber = 30;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// C:1 True and False share text and routing, so the outcome is ignored here.
				case "(E:29)(C:1)(True)":
					EventScreen.instance.DescriptionLabel.text = "He looks at you with a faint look of gratitude, but only smiles some more. " + q + "My child. You have much to learn." + q;
					DeadfallSaloon.FirebrandChain.eventNumber = 30;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				case "(E:29)(C:1)(False)":
					EventScreen.instance.DescriptionLabel.text = "He looks at you with a faint look of gratitude, but only smiles some more. " + q + "My child. You have much to learn." + q;
					DeadfallSaloon.FirebrandChain.eventNumber = 30;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// Ends the staff route. It removes him, grants legendary tale 8 and closes with
				// true, the only true ending reachable from step 17 onward before any branch leads
				// elsewhere.
				case "(E:30)(C:0)(True)":
					EventScreen.instance.DescriptionLabel.text = "You stand on the front step of your establishment as he loads his mule. He gives you a final nod and rides off toward the horizon. You should proud of yourself, barkeep. You helped a person through something massive, and out the other end. See what a little radical kindness can do? Maybe we ought to have more of that in the world.";
					EventConsequences.PreacherRemoved();
					EventConsequences.GainLegendaryTale(8);
					DeadfallSaloon.FirebrandChain.EndChain(EventChains.FirebrandPreacher, true);
					break;
				// All eight step-31 keys go to step 32. True forms add 5 opinion and False forms
				// add nothing. C:0, C:2 and C:3 True share the same text.
				case "(E:31)(C:0)(True)":
					EventScreen.instance.DescriptionLabel.text = "He responds with enthusiasm. You are sure to gain a percentage of the tithes.";
					EventConsequences.IncreaseTownOpinion(5);
					DeadfallSaloon.FirebrandChain.eventNumber = 32;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// A False outcome gives no reward but the route to step 32 is unchanged.
				case "(E:31)(C:0)(False)":
					EventScreen.instance.DescriptionLabel.text = "He agrees to do what he can. You’re at least sure to gain a percentage of the tithes.";
					DeadfallSaloon.FirebrandChain.eventNumber = 32;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// C:1 True gives the same +5 opinion as the other True forms, with its own text.
				case "(E:31)(C:1)(True)":
					EventScreen.instance.DescriptionLabel.text = "He agrees to your terms favorably. You are sure to gain a percentage of the tithes.";
					EventConsequences.IncreaseTownOpinion(5);
					DeadfallSaloon.FirebrandChain.eventNumber = 32;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// C:1 False, C:2 False and C:3 False share text and effect.
				case "(E:31)(C:1)(False)":
					EventScreen.instance.DescriptionLabel.text = "He seems reluctant, but then agrees. You’re at least sure to gain a percentage of the tithes.";
					DeadfallSaloon.FirebrandChain.eventNumber = 32;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				case "(E:31)(C:2)(True)":
					EventScreen.instance.DescriptionLabel.text = "He responds with enthusiasm. You are sure to gain a percentage of the tithes.";
					EventConsequences.IncreaseTownOpinion(5);
					DeadfallSaloon.FirebrandChain.eventNumber = 32;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				case "(E:31)(C:2)(False)":
					EventScreen.instance.DescriptionLabel.text = "He seems reluctant, but then agrees. You’re at least sure to gain a percentage of the tithes.";
					DeadfallSaloon.FirebrandChain.eventNumber = 32;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				case "(E:31)(C:3)(True)":
					EventScreen.instance.DescriptionLabel.text = "He responds with enthusiasm. You are sure to gain a percentage of the tithes.";
					EventConsequences.IncreaseTownOpinion(5);
					DeadfallSaloon.FirebrandChain.eventNumber = 32;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				case "(E:31)(C:3)(False)":
					EventScreen.instance.DescriptionLabel.text = "He seems reluctant, but then agrees. You’re at least sure to gain a percentage of the tithes.";
					DeadfallSaloon.FirebrandChain.eventNumber = 32;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// Steps 32, 33 and 34, and step 35's C:0, each pay 20 cash, 5 fame and 5 opinion
				// and advance by one. Taking all four rounds yields 80 cash, 20 fame and 20
				// opinion.
				case "(E:32)(C:0)(True)":
					EventScreen.instance.DescriptionLabel.text = "When he’s done, the bar is a flurry of fear and consternation, and tithes.";
					EventConsequences.GainCash(20f);
					EventConsequences.IncreaseFame(5);
					EventConsequences.IncreaseTownOpinion(5);
					DeadfallSaloon.FirebrandChain.eventNumber = 33;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// Second 20-cash round, moving to step 34.
				case "(E:33)(C:0)(True)":
					EventScreen.instance.DescriptionLabel.text = "Least he’s doin’ what was agreed on. And the tithes don't hurt!";
					EventConsequences.GainCash(20f);
					EventConsequences.IncreaseFame(5);
					EventConsequences.IncreaseTownOpinion(5);
					DeadfallSaloon.FirebrandChain.eventNumber = 34;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// Third 20-cash round, moving to step 35.
				case "(E:34)(C:0)(True)":
					EventScreen.instance.DescriptionLabel.text = "It seems to be working! Isn't that smell of money so sweet... ?";
					EventConsequences.GainCash(20f);
					EventConsequences.IncreaseFame(5);
					EventConsequences.IncreaseTownOpinion(5);
					DeadfallSaloon.FirebrandChain.eventNumber = 35;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// The fourth round is paid only if C:0 is taken. It leads to step 36.
				case "(E:35)(C:0)(True)":
					EventScreen.instance.DescriptionLabel.text = "You let it slide, letting him carry on.";
					EventConsequences.GainCash(20f);
					EventConsequences.IncreaseFame(5);
					EventConsequences.IncreaseTownOpinion(5);
					DeadfallSaloon.FirebrandChain.eventNumber = 36;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// Cuts the route short through the step-8 exit with a zero countdown, so step 36's
				// branches are not reached.
				case "(E:35)(C:1)(True)":
					EventScreen.instance.DescriptionLabel.text = "You step forward and point to the door. " + q + "That’s the last of it. You get on outta here now. Scoot!" + q;
					DeadfallSaloon.FirebrandChain.eventNumber = 8;
					DeadfallSaloon.FirebrandChain.timeCountdown = 0;
					break;
				// Step 36 branches three ways with a zero countdown: C:0 to 37, C:1 to 38 and C:2
				// to 39. Only True keys exist, and none changes stats.
				case "(E:36)(C:0)(True)":
					EventScreen.instance.DescriptionLabel.text = "You step to the dirt and kneel down to see the sparkling once again. As you pick up a clump of dirt, the Whiskey Evangelist steps up beside you, and sees the shininess in your hand.";
					DeadfallSaloon.FirebrandChain.eventNumber = 37;
					DeadfallSaloon.FirebrandChain.timeCountdown = 0;
					break;
				// Leads to step 38, which moves on to step 52 and the steps that follow it.
				case "(E:36)(C:1)(True)":
					EventScreen.instance.DescriptionLabel.text = "As the sermon comes to a close, you tell the Whiskey Evangelist that he is a Prophet of the Lord, and that you can help him begin a new church.";
					DeadfallSaloon.FirebrandChain.eventNumber = 38;
					DeadfallSaloon.FirebrandChain.timeCountdown = 0;
					break;
				// Leads to step 39, which moves on to step 70.
				case "(E:36)(C:2)(True)":
					EventScreen.instance.DescriptionLabel.text = "You step forward and smile. " + q + "Thank you for a great eulogy." + q;
					DeadfallSaloon.FirebrandChain.eventNumber = 39;
					DeadfallSaloon.FirebrandChain.timeCountdown = 0;
					break;
				// C:0 True and C:1 False both reach step 40 after the short wait. C:1 True goes to
				// step 39 after the long wait.
				case "(E:37)(C:0)(True)":
					EventScreen.instance.DescriptionLabel.text = "He nods ecstatically, and together you walk from the grave without a peep. You head back to your saloon where you tend to your customers until the sun sinks over the horizon.";
					DeadfallSaloon.FirebrandChain.eventNumber = 40;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingShort;
					break;
				// Joins the step-39 path that C:2 at step 36 also uses.
				case "(E:37)(C:1)(True)":
					EventScreen.instance.DescriptionLabel.text = "You plead with him to forget ever seeing the paydirt, and keep to the Lord’s work. He thinks for a moment, then nods. " + q + "You are right. Let us resist the temptation put before us." + q + " Together you finish burying the corpse.";
					DeadfallSaloon.FirebrandChain.eventNumber = 39;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// Here a False outcome continues to step 40 just as C:0 True does.
				case "(E:37)(C:1)(False)":
					EventScreen.instance.DescriptionLabel.text = "You plead with him to forget ever seeing the paydirt, and keep to the Lord’s work. He thinks for a moment, his eyes fixed on the gold specs. But then he shakes his head. " + q + "No. We would do much better to serve the Lord with this gift from on high." + q + " You head back to your saloon where you tend to your customers until the sun sinks over the horizon.";
					DeadfallSaloon.FirebrandChain.eventNumber = 40;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingShort;
					break;
				// Step 38 has a single key and continues to step 52 after the long wait.
				case "(E:38)(C:0)(True)":
					EventScreen.instance.DescriptionLabel.text = "He walks away from you, perturbed. Well that didn’t go as expected.";
					DeadfallSaloon.FirebrandChain.eventNumber = 52;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// Step 39 is reached from step 36's C:2 and step 37's C:1 True. It continues to
				// step 70.
				case "(E:39)(C:0)(True)":
					EventScreen.instance.DescriptionLabel.text = "He walks calmly into the night.";
					DeadfallSaloon.FirebrandChain.eventNumber = 70;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// Step 40 pays 100 on True and 20 on False, and both continue to step 41 with a
				// zero countdown.
				case "(E:40)(C:0)(True)":
					EventScreen.instance.DescriptionLabel.text = "… seeing that the paydirt is well endowed with golden speckles.";
					EventConsequences.GainCash(100f);
					DeadfallSaloon.FirebrandChain.eventNumber = 41;
					DeadfallSaloon.FirebrandChain.timeCountdown = 0;
					break;
				case "(E:40)(C:0)(False)":
					EventScreen.instance.DescriptionLabel.text = "… seeing that the paydirt is very mild.";
					EventConsequences.GainCash(20f);
					DeadfallSaloon.FirebrandChain.eventNumber = 41;
					DeadfallSaloon.FirebrandChain.timeCountdown = 0;
					break;
				// The True forms of C:0 to C:2 lead on to step 42. Their False forms and C:3 True
				// drop to step 76. No step-41 branch changes stats.
				case "(E:41)(C:0)(True)":
					EventScreen.instance.DescriptionLabel.text = "With your deft knowledge of law, you are able to secure and register your claim. You and the Whiskey Evangelist pound stakes into the ground, and agree to begin panhandling and splitting the earnings.";
					DeadfallSaloon.FirebrandChain.eventNumber = 42;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// Failing to secure the claim abandons the cash run and jumps to step 76.
				case "(E:41)(C:0)(False)":
					EventScreen.instance.DescriptionLabel.text = "Even with your deft knowledge of law, you are unable to secure the claim. The Whiskey Evangelist returns to your saloon with his arms flailing. " + q + "You are by far the most loathsome whoreson sonofabitch I ever saw!" + q + " He leaves you standing there, wondering what might become of him.";
					DeadfallSaloon.FirebrandChain.eventNumber = 76;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				case "(E:41)(C:1)(True)":
					EventScreen.instance.DescriptionLabel.text = "By using your artful methods of persuasion, you are able to secure and register your claim. You and the Whiskey Evangelist pound stakes into the ground, and agree to begin panhandling and splitting the earnings.";
					DeadfallSaloon.FirebrandChain.eventNumber = 42;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				case "(E:41)(C:1)(False)":
					EventScreen.instance.DescriptionLabel.text = "Even with your artful methods of persuasion, you are unable to secure the claim. The Whiskey Evangelist returns to your saloon with his arms flailing. " + q + "You are by far the most loathsome whoreson sonofabitch I ever saw!" + q + " He leaves you standing there, wondering what might become of him.";
					DeadfallSaloon.FirebrandChain.eventNumber = 76;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				case "(E:41)(C:2)(True)":
					EventScreen.instance.DescriptionLabel.text = "By using your artful methods of persuasion, you are able to secure and register your claim. You and the Whiskey Evangelist pound stakes into the ground, and agree to begin panhandling and splitting the earnings.";
					DeadfallSaloon.FirebrandChain.eventNumber = 42;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				case "(E:41)(C:2)(False)":
					EventScreen.instance.DescriptionLabel.text = "Even with your artful methods of persuasion, you are unable to secure the claim. The Whiskey Evangelist returns to your saloon with his arms flailing. " + q + "You are by far the most loathsome whoreson sonofabitch I ever saw!" + q + " He leaves you standing there, wondering what might become of him.";
					DeadfallSaloon.FirebrandChain.eventNumber = 76;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// C:3 has only a True key and always leads to step 76, skipping the cash run.
				case "(E:41)(C:3)(True)":
					EventScreen.instance.DescriptionLabel.text = "The Whiskey Evangelist can’t believe what you just said, his arms flailing. " + q + "You are by far the most loathsome whoreson sonofabitch I ever saw!" + q + " He leaves you standing there, wondering what might become of him.";
					DeadfallSaloon.FirebrandChain.eventNumber = 76;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// Steps 42 to 49 are a run of cash payouts, each advancing by one after the long
				// wait. With every True outcome, steps 42 to 45 yield 150 + 250 + 500 + 1000 =
				// 1900. With False outcomes they yield 50, then 50 or 20, then 50, then 500.
				case "(E:42)(C:0)(True)":
					EventScreen.instance.DescriptionLabel.text = "Looks like about $150 worth!";
					EventConsequences.GainCash(150f);
					DeadfallSaloon.FirebrandChain.eventNumber = 43;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// Step 42's False pays a third of its True amount: 50 against 150.
				case "(E:42)(C:0)(False)":
					EventScreen.instance.DescriptionLabel.text = "Looks like about $50 worth! Better than nothin'!";
					EventConsequences.GainCash(50f);
					DeadfallSaloon.FirebrandChain.eventNumber = 43;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// C:0 and C:1 True both pay 250. Their False forms differ: 50 for C:0 and 20 for
				// C:1.
				case "(E:43)(C:0)(True)":
					EventScreen.instance.DescriptionLabel.text = "Your nose for gold has brought you a nice haul of $250.";
					EventConsequences.GainCash(250f);
					DeadfallSaloon.FirebrandChain.eventNumber = 44;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				case "(E:43)(C:0)(False)":
					EventScreen.instance.DescriptionLabel.text = "Your nose for gold has brought you a decent haul of $50.";
					EventConsequences.GainCash(50f);
					DeadfallSaloon.FirebrandChain.eventNumber = 44;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				case "(E:43)(C:1)(True)":
					EventScreen.instance.DescriptionLabel.text = "Your fervent prayers have been answered as you pan $250 worth.";
					EventConsequences.GainCash(250f);
					DeadfallSaloon.FirebrandChain.eventNumber = 44;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// The smallest payout on this stretch; the chain still advances to step 44.
				case "(E:43)(C:1)(False)":
					EventScreen.instance.DescriptionLabel.text = "Your fervent prayers seem to have bene ignored as you pan only $20 worth.";
					EventConsequences.GainCash(20f);
					DeadfallSaloon.FirebrandChain.eventNumber = 44;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// All four C indices at step 44 pay 500 on True and 50 on False; only the text
				// varies. Each continues to step 45.
				case "(E:44)(C:0)(True)":
					EventScreen.instance.DescriptionLabel.text = "Hell yea! $500 baby!";
					EventConsequences.GainCash(500f);
					DeadfallSaloon.FirebrandChain.eventNumber = 45;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				case "(E:44)(C:0)(False)":
					EventScreen.instance.DescriptionLabel.text = "Not bad. $50!";
					EventConsequences.GainCash(50f);
					DeadfallSaloon.FirebrandChain.eventNumber = 45;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				case "(E:44)(C:1)(True)":
					EventScreen.instance.DescriptionLabel.text = "The Lord is smiling on you as he's blessed each of you with $500 worth of gold!";
					EventConsequences.GainCash(500f);
					DeadfallSaloon.FirebrandChain.eventNumber = 45;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				case "(E:44)(C:1)(False)":
					EventScreen.instance.DescriptionLabel.text = "You wonder whether the Lord was even listening, blessing you with only $50 worth.";
					EventConsequences.GainCash(50f);
					DeadfallSaloon.FirebrandChain.eventNumber = 45;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				case "(E:44)(C:2)(True)":
					EventScreen.instance.DescriptionLabel.text = "Fuck sobriety! Especially when you walk home with $500 worth of nuggets.";
					EventConsequences.GainCash(500f);
					DeadfallSaloon.FirebrandChain.eventNumber = 45;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				case "(E:44)(C:2)(False)":
					EventScreen.instance.DescriptionLabel.text = "Perhaps you should have stayed sober as you walk home with only $50 worth of nuggets.";
					EventConsequences.GainCash(50f);
					DeadfallSaloon.FirebrandChain.eventNumber = 45;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				case "(E:44)(C:3)(True)":
					EventScreen.instance.DescriptionLabel.text = "You have senses like a hawk, spotting $500 worth.";
					EventConsequences.GainCash(500f);
					DeadfallSaloon.FirebrandChain.eventNumber = 45;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				case "(E:44)(C:3)(False)":
					EventScreen.instance.DescriptionLabel.text = "You wonder if you're goin' blind, with only $50 worth of nuggets.";
					EventConsequences.GainCash(50f);
					DeadfallSaloon.FirebrandChain.eventNumber = 45;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// All four C indices at step 45 have the same effect: True pays 1000, False pays
				// 500, and each continues to step 46.
				case "(E:45)(C:0)(True)":
					EventScreen.instance.DescriptionLabel.text = "You do $1000!";
					EventConsequences.GainCash(1000f);
					DeadfallSaloon.FirebrandChain.eventNumber = 46;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				case "(E:45)(C:0)(False)":
					EventScreen.instance.DescriptionLabel.text = "You manage to pull $500.";
					EventConsequences.GainCash(500f);
					DeadfallSaloon.FirebrandChain.eventNumber = 46;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				case "(E:45)(C:1)(True)":
					EventScreen.instance.DescriptionLabel.text = "You do $1000!";
					EventConsequences.GainCash(1000f);
					DeadfallSaloon.FirebrandChain.eventNumber = 46;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				case "(E:45)(C:1)(False)":
					EventScreen.instance.DescriptionLabel.text = "You manage to pull $500.";
					EventConsequences.GainCash(500f);
					DeadfallSaloon.FirebrandChain.eventNumber = 46;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				case "(E:45)(C:2)(True)":
					EventScreen.instance.DescriptionLabel.text = "You do $1000!";
					EventConsequences.GainCash(1000f);
					DeadfallSaloon.FirebrandChain.eventNumber = 46;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				case "(E:45)(C:2)(False)":
					EventScreen.instance.DescriptionLabel.text = "You manage to pull $500.";
					EventConsequences.GainCash(500f);
					DeadfallSaloon.FirebrandChain.eventNumber = 46;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				case "(E:45)(C:3)(True)":
					EventScreen.instance.DescriptionLabel.text = "You do $1000!";
					EventConsequences.GainCash(1000f);
					DeadfallSaloon.FirebrandChain.eventNumber = 46;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				case "(E:45)(C:3)(False)":
					EventScreen.instance.DescriptionLabel.text = "You manage to pull $500.";
					EventConsequences.GainCash(500f);
					DeadfallSaloon.FirebrandChain.eventNumber = 46;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// Step 46 decides whether the claim run continues. C:0 and C:1 True pay 100 and
				// move to step 47.
				case "(E:46)(C:0)(True)":
					EventScreen.instance.DescriptionLabel.text = "As you scold him like a child, he confesses he gave in to temptation, and empties the gold nuggets from his pockets into the bag. He promises to never do it again. You both walk away with $100.";
					EventConsequences.GainCash(100f);
					DeadfallSaloon.FirebrandChain.eventNumber = 47;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// This False form still pays 100, the same as True, but sends the chain to step 76
				// instead of step 47.
				case "(E:46)(C:0)(False)":
					EventScreen.instance.DescriptionLabel.text = "You try to scold him like a child, but he denies any wrongdoing. When pressed further, he erupts, his arms flailing. " + q + "You are by far the most loathsome whoreson sonofabitch I ever saw!" + q + " He leaves you standing there, wondering what might become of him. You spend several more days panning for gold, until it seems you have emptied the claim of its reserves.";
					EventConsequences.GainCash(100f);
					DeadfallSaloon.FirebrandChain.eventNumber = 76;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// C:1 True mirrors C:0 True: 100 cash and step 47.
				case "(E:46)(C:1)(True)":
					EventScreen.instance.DescriptionLabel.text = "At the mention of the Lord, he confesses he gave in to temptation, and empties the gold nuggets from his pockets into the bag. He promises to never do it again. You both walk away with $100.";
					EventConsequences.GainCash(100f);
					DeadfallSaloon.FirebrandChain.eventNumber = 47;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// C:1 False also pays 100 and leaves the claim route for step 76.
				case "(E:46)(C:1)(False)":
					EventScreen.instance.DescriptionLabel.text = "You strike him with scripture, but he denies any wrongdoing. When pressed further, he erupts, his arms flailing. " + q + "You are by far the most loathsome whoreson sonofabitch I ever saw!" + q + " He leaves you standing there, wondering what might become of him. You spend several more days panning for gold, until it seems you have emptied the claim of its reserves.";
					EventConsequences.GainCash(100f);
					DeadfallSaloon.FirebrandChain.eventNumber = 76;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// C:2 has only a True key, pays 20 and stays on the claim route.
				case "(E:46)(C:2)(True)":
					EventScreen.instance.DescriptionLabel.text = "You turn a blind eye. Your take out of what’s left is $20.";
					EventConsequences.GainCash(20f);
					DeadfallSaloon.FirebrandChain.eventNumber = 47;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// Step 47 pays 250 on True and 20 on False, and both continue to step 48.
				case "(E:47)(C:0)(True)":
					EventScreen.instance.DescriptionLabel.text = "You manage to come out with $250 worth!";
					EventConsequences.GainCash(250f);
					DeadfallSaloon.FirebrandChain.eventNumber = 48;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				case "(E:47)(C:0)(False)":
					EventScreen.instance.DescriptionLabel.text = "You manage to come out with $20 worth.";
					EventConsequences.GainCash(20f);
					DeadfallSaloon.FirebrandChain.eventNumber = 48;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// Steps 48 and 49 each pay 500 on True and 200 on False, and each advances by one.
				case "(E:48)(C:0)(True)":
					EventScreen.instance.DescriptionLabel.text = "Fuckin' $500 today!";
					EventConsequences.GainCash(500f);
					DeadfallSaloon.FirebrandChain.eventNumber = 49;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				case "(E:48)(C:0)(False)":
					EventScreen.instance.DescriptionLabel.text = "Fuckin' $200 today!";
					EventConsequences.GainCash(200f);
					DeadfallSaloon.FirebrandChain.eventNumber = 49;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// Step 49's payouts match step 48's, leading to step 50.
				case "(E:49)(C:0)(True)":
					EventScreen.instance.DescriptionLabel.text = "Accumulating $500 worth!";
					EventConsequences.GainCash(500f);
					DeadfallSaloon.FirebrandChain.eventNumber = 50;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				case "(E:49)(C:0)(False)":
					EventScreen.instance.DescriptionLabel.text = "Accumulating $200 worth!";
					EventConsequences.GainCash(200f);
					DeadfallSaloon.FirebrandChain.eventNumber = 50;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// Step 50 holds the claim's outcomes. C:0, C:1 and C:3 True pay 200, 200 and 300
				// and move to step 51. Their False forms pay nothing but also reach step 51. C:2
				// ends the chain here.
				case "(E:50)(C:0)(True)":
					EventScreen.instance.DescriptionLabel.text = "You explain that the claim he is talking about is up the river and out of town. You can tell they believe you by how quickly they walk out to find it. When you return to your claim, you find it untouched, and with the Whiskey Evangelist come out with a good haul.";
					EventConsequences.GainCash(200f);
					DeadfallSaloon.FirebrandChain.eventNumber = 51;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// Losing the pay dirt costs no cash directly; this branch simply grants nothing
				// before step 51.
				case "(E:50)(C:0)(False)":
					EventScreen.instance.DescriptionLabel.text = "You explain that the claim he is talking about is up the river and out of town. But with how slowly they leave, you’re not sure if they believed you. When you return to your claim, you find it dug out, with dirt and bootprints all over. You’ve been cleaned out of a good amount of pay dirt.";
					DeadfallSaloon.FirebrandChain.eventNumber = 51;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				case "(E:50)(C:1)(True)":
					EventScreen.instance.DescriptionLabel.text = "You tell them to stay away from your claim or there’ll be hell to pay. They’re quick to leave, looking sheepish. When you return to your claim, you find it untouched, and with the Whiskey Evangelist come out with a good haul.";
					EventConsequences.GainCash(200f);
					DeadfallSaloon.FirebrandChain.eventNumber = 51;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				case "(E:50)(C:1)(False)":
					EventScreen.instance.DescriptionLabel.text = "You tell them to stay away from your claim or there’ll be hell to pay. But with how slowly they leave, you’re not sure if they believed you. When you return to your claim, you find it dug out, with dirt and bootprints all over. You’ve been cleaned out of a good amount of pay dirt.";
					DeadfallSaloon.FirebrandChain.eventNumber = 51;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// Sale at full price: 20 fame, 1000 cash, legendary tale 9 and EndChain with true.
				// Step 51 is skipped entirely.
				case "(E:50)(C:2)(True)":
					EventScreen.instance.DescriptionLabel.text = "You offer to sell it off, and settle on a whopping $1000 a piece to you and the Whiskey Evangelist! You celebrate in unison, pouring celebratory wine and drinking all the way to sunrise. In the morning, the Whiskey Evangelist is swept by emotion. He shakes your hand, and with his small fortune, climbs atop his donkey and rides off into the sunset. You never see nor hear from him ever again.";
					EventConsequences.IncreaseFame(20);
					EventConsequences.GainCash(1000f);
					EventConsequences.GainLegendaryTale(9);
					DeadfallSaloon.FirebrandChain.EndChain(EventChains.FirebrandPreacher, true);
					break;
				// The lower sale pays 200 and closes with false and no tale, in line with the
				// false endings elsewhere in this method.
				case "(E:50)(C:2)(False)":
					EventScreen.instance.DescriptionLabel.text = "You offer to sell it off, but they only agree to $200 a piece to you and the Whiskey Evangelist. You take the money and count your losses. The Whiskey Evangelist seems distant, almost sad. By morning, the Whiskey Evangelist shakes your hand, climbs atop his donkey and rides off into the sunset. You never see nor hear from him ever again.";
					EventConsequences.GainCash(200f);
					DeadfallSaloon.FirebrandChain.EndChain(EventChains.FirebrandPreacher, false);
					break;
				// C:3 True pays the most of the three continuing keys, 300.
				case "(E:50)(C:3)(True)":
					EventScreen.instance.DescriptionLabel.text = "You tell them to stay away from your claim or there’ll be hell to pay. They’re quick to leave, looking sheepish. When you return to your claim, you find it untouched, and with the Whiskey Evangelist come out with a good haul.";
					EventConsequences.GainCash(300f);
					DeadfallSaloon.FirebrandChain.eventNumber = 51;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				case "(E:50)(C:3)(False)":
					EventScreen.instance.DescriptionLabel.text = "You tell them to stay away from your claim or there’ll be hell to pay. But with how slowly they leave, you’re not sure if they believed you. When you return to your claim, you find it dug out, with dirt and bootprints all over. You’ve been cleaned out of a good amount of pay dirt.";
					DeadfallSaloon.FirebrandChain.eventNumber = 51;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// Every step-51 branch ends the chain with true. True outcomes give 20 fame, 1000
				// cash and tale 10. False outcomes give 10 fame, 200 cash and tale 11, so the tale
				// index differs with the outcome.
				case "(E:51)(C:0)(True)":
					EventScreen.instance.DescriptionLabel.text = "After praying, you sure enough come across a rich gold vein! For the love of the Lord! You’ve struck it rich! You celebrate in unison, pouring celebratory wine and drinking all the way to sunrise. In the morning, the Whiskey Evangelist is swept by emotion. He shakes your hand, and with his generous fortune, climbs atop his donkey and rides off into the sunset. You never see nor hear from him ever again.";
					EventConsequences.IncreaseFame(20);
					EventConsequences.GainCash(1000f);
					EventConsequences.GainLegendaryTale(10);
					DeadfallSaloon.FirebrandChain.EndChain(EventChains.FirebrandPreacher, true);
					break;
				// The False form pays a fifth of the True cash, 200 against 1000, and half the
				// fame.
				case "(E:51)(C:0)(False)":
					EventScreen.instance.DescriptionLabel.text = "After praying, you sure enough come across a rich gold vein! For the love of the Lord! You’ve struck it mildly rich! You celebrate in unison, pouring celebratory wine and drinking all the way to sunrise. In the morning, the Whiskey Evangelist is swept by emotion. He shakes your hand, and with his small fortune, climbs atop his donkey and rides off into the sunset. You never see nor hear from him ever again.";
					EventConsequences.IncreaseFame(10);
					EventConsequences.GainCash(200f);
					EventConsequences.GainLegendaryTale(11);
					DeadfallSaloon.FirebrandChain.EndChain(EventChains.FirebrandPreacher, true);
					break;
				// C:1 and C:2 repeat C:0's payouts and tale indices exactly.
				case "(E:51)(C:1)(True)":
					EventScreen.instance.DescriptionLabel.text = "You sure enough come across a rich gold vein! For the love of the Lord! You’ve struck it rich! You celebrate in unison, pouring celebratory wine and drinking all the way to sunrise. In the morning, the Whiskey Evangelist is swept by emotion. He shakes your hand, and with his generous fortune, climbs atop his donkey and rides off into the sunset. You never see nor hear from him ever again.";
					EventConsequences.IncreaseFame(20);
					EventConsequences.GainCash(1000f);
					EventConsequences.GainLegendaryTale(10);
					DeadfallSaloon.FirebrandChain.EndChain(EventChains.FirebrandPreacher, true);
					break;
				case "(E:51)(C:1)(False)":
					EventScreen.instance.DescriptionLabel.text = "You sure enough come across a rich gold vein! For the love of the Lord! You’ve struck it mildly rich! You celebrate in unison, pouring celebratory wine and drinking all the way to sunrise. In the morning, the Whiskey Evangelist is swept by emotion. He shakes your hand, and with his small fortune, climbs atop his donkey and rides off into the sunset. You never see nor hear from him ever again.";
					EventConsequences.IncreaseFame(10);
					EventConsequences.GainCash(200f);
					EventConsequences.GainLegendaryTale(11);
					DeadfallSaloon.FirebrandChain.EndChain(EventChains.FirebrandPreacher, true);
					break;
				case "(E:51)(C:2)(True)":
					EventScreen.instance.DescriptionLabel.text = "You sure enough come across a rich gold vein! For the love of the Lord! You’ve struck it rich! You celebrate in unison, pouring celebratory wine and drinking all the way to sunrise. In the morning, the Whiskey Evangelist is swept by emotion. He shakes your hand, and with his generous fortune, climbs atop his donkey and rides off into the sunset. You never see nor hear from him ever again.";
					EventConsequences.IncreaseFame(20);
					EventConsequences.GainCash(1000f);
					EventConsequences.GainLegendaryTale(10);
					DeadfallSaloon.FirebrandChain.EndChain(EventChains.FirebrandPreacher, true);
					break;
				case "(E:51)(C:2)(False)":
					EventScreen.instance.DescriptionLabel.text = "You sure enough come across a rich gold vein! For the love of the Lord! You’ve struck it mildly rich! You celebrate in unison, pouring celebratory wine and drinking all the way to sunrise. In the morning, the Whiskey Evangelist is swept by emotion. He shakes your hand, and with his small fortune, climbs atop his donkey and rides off into the sunset. You never see nor hear from him ever again.";
					EventConsequences.IncreaseFame(10);
					EventConsequences.GainCash(200f);
					EventConsequences.GainLegendaryTale(11);
					DeadfallSaloon.FirebrandChain.EndChain(EventChains.FirebrandPreacher, true);
					break;
				// The True forms of C:0 to C:2 continue to step 54 after the long wait. The False
				// forms go to step 53 with a zero countdown. No step-52 branch changes stats.
				case "(E:52)(C:0)(True)":
					EventScreen.instance.DescriptionLabel.text = "You explain that the Lord came to you in a bright halo of light. His eyes dance, but you are unable to determine what it means. He tells you, " + q + "I must pray on this." + q + " He leaves as harriedly as he came.";
					DeadfallSaloon.FirebrandChain.eventNumber = 54;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// A False outcome here goes to step 53, whose single key sends the chain to step
				// 76.
				case "(E:52)(C:0)(False)":
					EventScreen.instance.DescriptionLabel.text = "You explain that the Lord came to you in a bright halo of light. His eyes dance, but you are unable to determine what it means.";
					DeadfallSaloon.FirebrandChain.eventNumber = 53;
					DeadfallSaloon.FirebrandChain.timeCountdown = 0;
					break;
				case "(E:52)(C:1)(True)":
					EventScreen.instance.DescriptionLabel.text = "You explain how by leading the Lord’s people, you may receive abundance to help many. His eyes dance, but you are unable to determine what it means. He tells you, " + q + "I must pray on this." + q + " He leaves as harriedly as he came.";
					DeadfallSaloon.FirebrandChain.eventNumber = 54;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				case "(E:52)(C:1)(False)":
					EventScreen.instance.DescriptionLabel.text = "You explain how by leading the Lord’s people, you may receive abundance to help many. His eyes dance, but you are unable to determine what it means.";
					DeadfallSaloon.FirebrandChain.eventNumber = 53;
					DeadfallSaloon.FirebrandChain.timeCountdown = 0;
					break;
				case "(E:52)(C:2)(True)":
					EventScreen.instance.DescriptionLabel.text = "Reciting passages, you explain how he has a responsibility to lead as many sheep to the Lord as possible. His eyes dance, but you are unable to determine what it means. He tells you, " + q + "I must pray on this." + q + " He leaves as harriedly as he came.";
					DeadfallSaloon.FirebrandChain.eventNumber = 54;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				case "(E:52)(C:2)(False)":
					EventScreen.instance.DescriptionLabel.text = "Reciting passages, you explain how he has a responsibility to lead as many sheep to the Lord as possible. His eyes dance, but you are unable to determine what it means.";
					DeadfallSaloon.FirebrandChain.eventNumber = 53;
					DeadfallSaloon.FirebrandChain.timeCountdown = 0;
					break;
				// Step 53 is reached from the False forms of steps 52, 54 and 56. Its single key
				// continues to step 76 after the long wait.
				case "(E:53)(C:0)(True)":
					EventScreen.instance.DescriptionLabel.text = "But he turns on you, storming off into the distance. You’re not sure what is to become of him.";
					DeadfallSaloon.FirebrandChain.eventNumber = 76;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// Step 54 has the same shape as step 52: True continues to step 55 after the long
				// wait, and False goes to step 53 with a zero countdown.
				case "(E:54)(C:0)(True)":
					EventScreen.instance.DescriptionLabel.text = "You pretend to be stricken by a force unseen, dropping to your knees. At your marvelous performance, the Whiskey Evangelist lifts his hands toward the sky shouting, " + q + "My Lord! I am yours!" + q + " He heartily proclaims to lead the people of the county.";
					DeadfallSaloon.FirebrandChain.eventNumber = 55;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// Zero countdown into step 53, as with every move into that step.
				case "(E:54)(C:0)(False)":
					EventScreen.instance.DescriptionLabel.text = "You pretend to be stricken by a force unseen, dropping to your knees. But at your pathetic attempt to convince him, the Whiskey Evangelist stands with his mouth gaping.";
					DeadfallSaloon.FirebrandChain.eventNumber = 53;
					DeadfallSaloon.FirebrandChain.timeCountdown = 0;
					break;
				// C:1 True reaches step 55 like C:0 True, with no stat change.
				case "(E:54)(C:1)(True)":
					EventScreen.instance.DescriptionLabel.text = "You manage to slip the toxin in a drink, watching as the Whiskey Evangelist sips it down. He leaves seemingly normal, but hours later he returns. His eyes are stricken, pupils massive. " + q + "The Lord has revealed it to me. Let us lead!" + q + " He heartily proclaims to lead the people of the county.";
					DeadfallSaloon.FirebrandChain.eventNumber = 55;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				case "(E:54)(C:1)(False)":
					EventScreen.instance.DescriptionLabel.text = "You manage to slip the toxin in a drink, watching as the Whiskey Evangelist sips it down. He leaves seemingly normal, but hours later he returns. His eyes are stricken, pupils massive.";
					DeadfallSaloon.FirebrandChain.eventNumber = 53;
					DeadfallSaloon.FirebrandChain.timeCountdown = 0;
					break;
				// C:2 True is the third way on to step 55.
				case "(E:54)(C:2)(True)":
					EventScreen.instance.DescriptionLabel.text = "Pointing out happenings from the time he arrived, you coincide with your knowledge of scripture to prove that this is no mistake. At the temerity of your claims,  the Whiskey Evangelist lifts his hands toward the sky shouting, " + q + "My Lord! I am yours!" + q + " He heartily proclaims to lead the people of the county.";
					DeadfallSaloon.FirebrandChain.eventNumber = 55;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				case "(E:54)(C:2)(False)":
					EventScreen.instance.DescriptionLabel.text = "Pointing out happenings from the time he arrived, you try to coincide with snippets of scripture to prove that this is no mistake. At the stupidity of your claims, the Whiskey Evangelist stands with his mouth gaping.";
					DeadfallSaloon.FirebrandChain.eventNumber = 53;
					DeadfallSaloon.FirebrandChain.timeCountdown = 0;
					break;
				// Step 55's True forms give 5 fame and 5 opinion and go to step 57. The False
				// forms go to step 56 with a zero countdown and no stats.
				case "(E:55)(C:0)(True)":
					EventScreen.instance.DescriptionLabel.text = "You share how much the Whiskey Evangelist has led you in your own journey. The hecklers listen to your account, and instead stop to listen to everything the Evangelist has to say.";
					EventConsequences.IncreaseFame(5);
					EventConsequences.IncreaseTownOpinion(5);
					DeadfallSaloon.FirebrandChain.eventNumber = 57;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// A failure here gives a second chance at step 56 rather than leaving the route.
				case "(E:55)(C:0)(False)":
					EventScreen.instance.DescriptionLabel.text = "You share how much the Whiskey Evangelist has led you in your own journey. The hecklers listen to your account, but go back to shouting amongst those gathered. " + q + "Why are you all here listenin’ to this quack?" + q;
					DeadfallSaloon.FirebrandChain.eventNumber = 56;
					DeadfallSaloon.FirebrandChain.timeCountdown = 0;
					break;
				case "(E:55)(C:1)(True)":
					EventScreen.instance.DescriptionLabel.text = "You share how much the Whiskey Evangelist has led you in your own journey. The hecklers listen to your account, and instead stop to listen to everything the Evangelist has to say.";
					EventConsequences.IncreaseFame(5);
					EventConsequences.IncreaseTownOpinion(5);
					DeadfallSaloon.FirebrandChain.eventNumber = 57;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				case "(E:55)(C:1)(False)":
					EventScreen.instance.DescriptionLabel.text = "You share how much the Whiskey Evangelist has led you in your own journey. The hecklers listen to your account, but go back to shouting amongst those gathered. " + q + "Why are you all here listenin’ to this quack?" + q;
					DeadfallSaloon.FirebrandChain.eventNumber = 56;
					DeadfallSaloon.FirebrandChain.timeCountdown = 0;
					break;
				// C:2 True is the third rewarding form and also reaches step 57.
				case "(E:55)(C:2)(True)":
					EventScreen.instance.DescriptionLabel.text = "You don’t waste any time, grabbing the hecklers by the scruff of the neck and strong-arming them away from the assembly. Without their influence, anyone else around has the opportunity to listen.";
					EventConsequences.IncreaseFame(5);
					EventConsequences.IncreaseTownOpinion(5);
					DeadfallSaloon.FirebrandChain.eventNumber = 57;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				case "(E:55)(C:2)(False)":
					EventScreen.instance.DescriptionLabel.text = "You don’t waste any time, attempting to grab the hecklers by the scruff of the neck to strong arm them away from the assembly. But they overpower you, knocking you to the ground before shouting to the rest of the crowd, " + q + "Why are you all here listenin’ to this quack?" + q;
					DeadfallSaloon.FirebrandChain.eventNumber = 56;
					DeadfallSaloon.FirebrandChain.timeCountdown = 0;
					break;
				// Step 56's True forms rejoin the route at step 57 with no reward. Its False forms
				// go to step 53 and from there to step 76.
				case "(E:56)(C:0)(True)":
					EventScreen.instance.DescriptionLabel.text = "You revisit how many great spiritual leaders, even the Lord, faced persecution and self doubt. He nods in agreement, and agrees to carry on.";
					DeadfallSaloon.FirebrandChain.eventNumber = 57;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// A False outcome here leaves the route through step 53.
				case "(E:56)(C:0)(False)":
					EventScreen.instance.DescriptionLabel.text = "You revisit how many great spiritual leaders, even the Lord, faced persecution and self doubt.";
					DeadfallSaloon.FirebrandChain.eventNumber = 53;
					DeadfallSaloon.FirebrandChain.timeCountdown = 0;
					break;
				case "(E:56)(C:1)(True)":
					EventScreen.instance.DescriptionLabel.text = "You explain to him how he transfixes a crowd that he speaks in front of. He nods in agreement, and agrees to carry on.";
					DeadfallSaloon.FirebrandChain.eventNumber = 57;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				case "(E:56)(C:1)(False)":
					EventScreen.instance.DescriptionLabel.text = "You explain to him how he transfixes a crowd that he speaks in front of.";
					DeadfallSaloon.FirebrandChain.eventNumber = 53;
					DeadfallSaloon.FirebrandChain.timeCountdown = 0;
					break;
				case "(E:56)(C:2)(True)":
					EventScreen.instance.DescriptionLabel.text = "You go on and on about how great he is, not sparing anything, true or not. After a while, he nods, and agrees to carry on.";
					DeadfallSaloon.FirebrandChain.eventNumber = 57;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				case "(E:56)(C:2)(False)":
					EventScreen.instance.DescriptionLabel.text = "You go on and on about how great he is, not sparing anything, true or not.";
					DeadfallSaloon.FirebrandChain.eventNumber = 53;
					DeadfallSaloon.FirebrandChain.timeCountdown = 0;
					break;
				// Step 57's True forms give 5 fame, 5 opinion and 100 cash, and the False forms
				// give nothing. All six keys reach step 58.
				case "(E:57)(C:0)(True)":
					EventScreen.instance.DescriptionLabel.text = "You step forward with a hand raised, reciting, " + q + "Believe his prophets, so shall ye prosper!" + q + " The crowd seems to grow more engaged, many staying until the very end of his sermon. Several go as far as to declare themselves disciples of the Whiskey Evangelist. Many give much for tithes.";
					EventConsequences.IncreaseFame(5);
					EventConsequences.IncreaseTownOpinion(5);
					EventConsequences.GainCash(100f);
					DeadfallSaloon.FirebrandChain.eventNumber = 58;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// The False form forfeits the reward but keeps the route.
				case "(E:57)(C:0)(False)":
					EventScreen.instance.DescriptionLabel.text = "You step forward with a hand raised, reciting, " + q + "Believe his prophets, so shall ye prosper!" + q + " But the crowd seems disturbed by your interruption, many walking out before the sermon is finished.";
					DeadfallSaloon.FirebrandChain.eventNumber = 58;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				case "(E:57)(C:1)(True)":
					EventScreen.instance.DescriptionLabel.text = "You step forward and begin shaking as if stricken by another force, reciting, " + q + "Believe his prophets, so shall ye prosper!" + q + " The crowd seems to grow more engaged, many staying until the very end of his sermon. Several go as far as to declare themselves disciples of the Whiskey Evangelist. Many give much for tithes.";
					EventConsequences.IncreaseFame(5);
					EventConsequences.IncreaseTownOpinion(5);
					EventConsequences.GainCash(100f);
					DeadfallSaloon.FirebrandChain.eventNumber = 58;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				case "(E:57)(C:1)(False)":
					EventScreen.instance.DescriptionLabel.text = "You step forward and begin shaking as if stricken by another force, reciting, " + q + "Believe his prophets, so shall ye prosper!" + q + " But the crowd seems disturbed by your interruption, many walking out before the sermon is finished.";
					DeadfallSaloon.FirebrandChain.eventNumber = 58;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				case "(E:57)(C:2)(True)":
					EventScreen.instance.DescriptionLabel.text = "You step forward with a hand raised, reciting, " + q + "Believe his prophets, so shall ye prosper!" + q + " The crowd seems to grow more engaged, many staying until the very end of his sermon. Several go as far as to declare themselves disciples of the Whiskey Evangelist. Many give much for tithes.";
					EventConsequences.IncreaseFame(5);
					EventConsequences.IncreaseTownOpinion(5);
					EventConsequences.GainCash(100f);
					DeadfallSaloon.FirebrandChain.eventNumber = 58;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				case "(E:57)(C:2)(False)":
					EventScreen.instance.DescriptionLabel.text = "You step forward with a hand raised, reciting, " + q + "Believe his prophets, so shall ye prosper!" + q + " But the crowd seems disturbed by your interruption, many walking out before the sermon is finished.";
					DeadfallSaloon.FirebrandChain.eventNumber = 58;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// All three C indices at step 58 pay the same: 10 fame, 10 opinion and 150 cash on
				// True, and 5, 5 and 50 on False. Every branch reaches step 59.
				case "(E:58)(C:0)(True)":
					EventScreen.instance.DescriptionLabel.text = "You see continued growth in the size of the crowds assembling.";
					EventConsequences.IncreaseFame(10);
					EventConsequences.IncreaseTownOpinion(10);
					EventConsequences.GainCash(150f);
					DeadfallSaloon.FirebrandChain.eventNumber = 59;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// At step 58 even the False forms pay, at a third of the True cash.
				case "(E:58)(C:0)(False)":
					EventScreen.instance.DescriptionLabel.text = "You see the size of the crowds beginning to thin a little, though new people continue to trickle in.";
					EventConsequences.IncreaseFame(5);
					EventConsequences.IncreaseTownOpinion(5);
					EventConsequences.GainCash(50f);
					DeadfallSaloon.FirebrandChain.eventNumber = 59;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				case "(E:58)(C:1)(True)":
					EventScreen.instance.DescriptionLabel.text = "You see continued growth in the size of the crowds assembling.";
					EventConsequences.IncreaseFame(10);
					EventConsequences.IncreaseTownOpinion(10);
					EventConsequences.GainCash(150f);
					DeadfallSaloon.FirebrandChain.eventNumber = 59;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				case "(E:58)(C:1)(False)":
					EventScreen.instance.DescriptionLabel.text = "You see the size of the crowds beginning to thin a little, though new people continue to trickle in.";
					EventConsequences.IncreaseFame(5);
					EventConsequences.IncreaseTownOpinion(5);
					EventConsequences.GainCash(50f);
					DeadfallSaloon.FirebrandChain.eventNumber = 59;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				case "(E:58)(C:2)(True)":
					EventScreen.instance.DescriptionLabel.text = "You see continued growth in the size of the crowds assembling.";
					EventConsequences.IncreaseFame(10);
					EventConsequences.IncreaseTownOpinion(10);
					EventConsequences.GainCash(150f);
					DeadfallSaloon.FirebrandChain.eventNumber = 59;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				case "(E:58)(C:2)(False)":
					EventScreen.instance.DescriptionLabel.text = "You see the size of the crowds beginning to thin a little, though new people continue to trickle in.";
					EventConsequences.IncreaseFame(5);
					EventConsequences.IncreaseTownOpinion(5);
					EventConsequences.GainCash(50f);
					DeadfallSaloon.FirebrandChain.eventNumber = 59;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// Step 59's True forms go to step 61 with 10 fame, 10 opinion and 200 cash. The
				// False forms go to step 60 with a zero countdown and no stats.
				case "(E:59)(C:0)(True)":
					EventScreen.instance.DescriptionLabel.text = "You point and shout, " + q + "He’s got a knife!" + q + " Everyone present rallies to protect the Whiskey Evangelist from harm, and also to restrain the man with the knife. Incredibly, no one is hurt. Everyone gives more money out of praise.";
					EventConsequences.IncreaseFame(10);
					EventConsequences.IncreaseTownOpinion(10);
					EventConsequences.GainCash(200f);
					DeadfallSaloon.FirebrandChain.eventNumber = 61;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// Zero countdown straight into step 60, where the outcome can end the chain.
				case "(E:59)(C:0)(False)":
					EventScreen.instance.DescriptionLabel.text = "You eye the man, but you don’t call him out in time. He manages to creep up behind the Whiskey Evangelist and knifes him in the back! The crowd scrambles, restraining the man and rushing to the aid of their fallen prophet.";
					DeadfallSaloon.FirebrandChain.eventNumber = 60;
					DeadfallSaloon.FirebrandChain.timeCountdown = 0;
					break;
				case "(E:59)(C:1)(True)":
					EventScreen.instance.DescriptionLabel.text = "You come up behind the man quickly, asking what he’s doing here, when he turns, revealing the knife. You scramble forward, knocking the knife from his hand and pummeling him to the floor. Incredibly, no one is hurt. Everyone gives more money out of praise.";
					EventConsequences.IncreaseFame(10);
					EventConsequences.IncreaseTownOpinion(10);
					EventConsequences.GainCash(200f);
					DeadfallSaloon.FirebrandChain.eventNumber = 61;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				case "(E:59)(C:1)(False)":
					EventScreen.instance.DescriptionLabel.text = "You come up behind the man quickly, asking what he’s doing here, when he turns, revealing the knife. You scramble forward, trying to knock the knife from his hand, but he shoves you off, and manages to lunge toward the Whiskey Evangelist, and knifes him in the back! The crowd scrambles, restraining the man and rushing to the aid of their fallen prophet.";
					DeadfallSaloon.FirebrandChain.eventNumber = 60;
					DeadfallSaloon.FirebrandChain.timeCountdown = 0;
					break;
				case "(E:59)(C:2)(True)":
					EventScreen.instance.DescriptionLabel.text = "You come up behind the man quickly, asking what he’s doing here, when he turns, revealing the knife. You scramble forward, knocking the knife from his hand and pummeling him to the floor. Incredibly, no one is hurt. Everyone gives more money out of praise.";
					EventConsequences.IncreaseFame(10);
					EventConsequences.IncreaseTownOpinion(10);
					EventConsequences.GainCash(200f);
					DeadfallSaloon.FirebrandChain.eventNumber = 61;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				case "(E:59)(C:2)(False)":
					EventScreen.instance.DescriptionLabel.text = "You come up behind the man quickly, asking what he’s doing here, when he turns, revealing the knife. You scramble forward, trying to knock the knife from his hand, but he shoves you off, and manages to lunge toward the Whiskey Evangelist, and knifes him in the back! The crowd scrambles, restraining the man and rushing to the aid of their fallen prophet.";
					DeadfallSaloon.FirebrandChain.eventNumber = 60;
					DeadfallSaloon.FirebrandChain.timeCountdown = 0;
					break;
				// Step 60's True forms rejoin step 61 with the same 10, 10 and 200 reward as step
				// 59's True forms. The False forms end the chain.
				case "(E:60)(C:0)(True)":
					EventScreen.instance.DescriptionLabel.text = "With skilled hands, you are able to stop the bleeding and nurse the Whiskey Evangelist toward a brisk recovery. All of the followers are grateful, blessing you and their prophet with tithes and gifts.";
					EventConsequences.IncreaseFame(10);
					EventConsequences.IncreaseTownOpinion(10);
					EventConsequences.GainCash(200f);
					DeadfallSaloon.FirebrandChain.eventNumber = 61;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// Ends the chain with true and legendary tale 12, the same tale index step 67
				// grants.
				case "(E:60)(C:0)(False)":
					EventScreen.instance.DescriptionLabel.text = " Try as you might, you are not able to patch the wound well enough to stop the bleeding. He dies in your arms, surrounded by all of the followers. Everyone mourns gravely. You gather everyone for a burial outside of town, with a stone cross for a headstone.";
					EventConsequences.GainLegendaryTale(12);
					DeadfallSaloon.FirebrandChain.EndChain(EventChains.FirebrandPreacher, true);
					break;
				case "(E:60)(C:1)(True)":
					EventScreen.instance.DescriptionLabel.text = "Bringing everyone close, you all put your hands atop the wound, and hold it from bleeding. After hours of prayer, and several followers gathering cloth to dress the wound, the Whiskey Evangelist begins a brisk recovery. All of the followers are grateful, blessing you and their prophet with tithes and gifts.";
					EventConsequences.IncreaseFame(10);
					EventConsequences.IncreaseTownOpinion(10);
					EventConsequences.GainCash(200f);
					DeadfallSaloon.FirebrandChain.eventNumber = 61;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// C:1 False ends the chain exactly as C:0 False does.
				case "(E:60)(C:1)(False)":
					EventScreen.instance.DescriptionLabel.text = "Bringing everyone close, you all put your hands atop the wound, and hold it from bleeding. After hours of prayer, the Whiskey Evangelist begins to look pale. He dies in your arms, surrounded by all of the followers. Everyone mourns gravely. You gather everyone for a burial outside of town, with a stone cross for a headstone.";
					EventConsequences.GainLegendaryTale(12);
					DeadfallSaloon.FirebrandChain.EndChain(EventChains.FirebrandPreacher, true);
					break;
				// C:0 True pays 200 cash and C:1 True pays 100, both with 10 fame and 10 opinion.
				// The False forms pay nothing. Every branch reaches step 62.
				case "(E:61)(C:0)(True)":
					EventScreen.instance.DescriptionLabel.text = "The people listen to your words, inspired and keen to join the growing congregation.";
					EventConsequences.IncreaseFame(10);
					EventConsequences.IncreaseTownOpinion(10);
					EventConsequences.GainCash(200f);
					DeadfallSaloon.FirebrandChain.eventNumber = 62;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				case "(E:61)(C:0)(False)":
					EventScreen.instance.DescriptionLabel.text = "The people listen to your words, but they aren’t convinced. They carry on out of town, refusing to join the assembly.";
					DeadfallSaloon.FirebrandChain.eventNumber = 62;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// C:1 True pays half of C:0 True's cash, 100 against 200, with the same fame and
				// opinion.
				case "(E:61)(C:1)(True)":
					EventScreen.instance.DescriptionLabel.text = "The people listen to your words, inspired and keen to join the growing congregation.";
					EventConsequences.IncreaseFame(10);
					EventConsequences.IncreaseTownOpinion(10);
					EventConsequences.GainCash(100f);
					DeadfallSaloon.FirebrandChain.eventNumber = 62;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				case "(E:61)(C:1)(False)":
					EventScreen.instance.DescriptionLabel.text = "The people listen to your words, but they aren’t convinced. They carry on out of town, refusing to join the assembly.";
					DeadfallSaloon.FirebrandChain.eventNumber = 62;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// C:0 to C:3 all land on step 68. Their True forms give 10 fame, 10 opinion and
				// 100 cash, or 150 cash for C:2. Their False forms take 5 fame and 5 opinion. Only
				// C:4 diverts, to step 63.
				case "(E:62)(C:0)(True)":
					EventScreen.instance.DescriptionLabel.text = "After discussing deep matters of religion, the leaders of this new band agree that you are in good alignment and that it would be best to meld your faiths. They agree to follow the Whiskey Evangelist as their prophet, setting up camp close by.";
					EventConsequences.IncreaseFame(10);
					EventConsequences.IncreaseTownOpinion(10);
					EventConsequences.GainCash(100f);
					DeadfallSaloon.FirebrandChain.eventNumber = 68;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// One of the few branches in this method that calls DecreaseFame. The route to
				// step 68 is unchanged.
				case "(E:62)(C:0)(False)":
					EventScreen.instance.DescriptionLabel.text = "After discussing deep matters of religion, they call you a deceiver, disavowing your faith and the Whiskey Evangelist as a false prophet. As they set up camp several miles out from town, they deter many from following the Whiskey Evangelist.";
					EventConsequences.DecreaseFame(5);
					EventConsequences.LowerTownOpinion(5);
					DeadfallSaloon.FirebrandChain.eventNumber = 68;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				case "(E:62)(C:1)(True)":
					EventScreen.instance.DescriptionLabel.text = "After showing them good hospitality, and a warm reception, the leaders of this new band agree that you are in good alignment and that it would be best to meld your faiths. They agree to follow the Whiskey Evangelist as their prophet, setting up camp close by.";
					EventConsequences.IncreaseFame(10);
					EventConsequences.IncreaseTownOpinion(10);
					EventConsequences.GainCash(100f);
					DeadfallSaloon.FirebrandChain.eventNumber = 68;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				case "(E:62)(C:1)(False)":
					EventScreen.instance.DescriptionLabel.text = "After showing them good hospitality, and a warm reception, the leaders of this new band call you a deceiver, disavowing your faith and the Whiskey Evangelist as a false prophet. As they set up camp several miles out from town, they deter many from following the Whiskey Evangelist.";
					EventConsequences.DecreaseFame(5);
					EventConsequences.LowerTownOpinion(5);
					DeadfallSaloon.FirebrandChain.eventNumber = 68;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// C:2 True is the only step-62 branch paying 150.
				case "(E:62)(C:2)(True)":
					EventScreen.instance.DescriptionLabel.text = "After appealing to the band with stories of how influential the Whiskey Evangelist is to the region and its people, the leaders of this new band agree that you are in good alignment and that it would be best to meld your faiths. They agree to follow the Whiskey Evangelist as their prophet, setting up camp close by.";
					EventConsequences.IncreaseFame(10);
					EventConsequences.IncreaseTownOpinion(10);
					EventConsequences.GainCash(150f);
					DeadfallSaloon.FirebrandChain.eventNumber = 68;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				case "(E:62)(C:2)(False)":
					EventScreen.instance.DescriptionLabel.text = "After appealing to the band with stories of how influential the Whiskey Evangelist is to the region and its people, the leaders of this new band call you a deceiver, disavowing your faith and the Whiskey Evangelist as a false prophet. As they set up camp several miles out from town, they deter many from following the Whiskey Evangelist.";
					EventConsequences.DecreaseFame(5);
					EventConsequences.LowerTownOpinion(5);
					DeadfallSaloon.FirebrandChain.eventNumber = 68;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// C:3 True gives the standard step-62 reward of 10, 10 and 100.
				case "(E:62)(C:3)(True)":
					EventScreen.instance.DescriptionLabel.text = "You serve the leaders drinks fetched with poisonous brew while welcoming them to the region. By morning, all of them are lying breathless, their faces blue. The remaining followers are baffled, and some find their way into town to ask for help. You are quick to embrace them into the fray, bringing them to the Whiskey Evangelist for prayers and consolation. Nearly all of them stay as new members of your faith.";
					EventConsequences.IncreaseFame(10);
					EventConsequences.IncreaseTownOpinion(10);
					EventConsequences.GainCash(100f);
					DeadfallSaloon.FirebrandChain.eventNumber = 68;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				case "(E:62)(C:3)(False)":
					EventScreen.instance.DescriptionLabel.text = "You serve the leaders drinks fetched with poisonous brew while welcoming them to the region. But when morning comes, most are weary, albeit still alive. Your poison has failed. It isn’t long before the leaders of this new band call you a deceiver, disavowing your faith and the Whiskey Evangelist as a false prophet. As they set up camp several miles out from town, they deter many from following the Whiskey Evangelist.";
					EventConsequences.DecreaseFame(5);
					EventConsequences.LowerTownOpinion(5);
					DeadfallSaloon.FirebrandChain.eventNumber = 68;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// C:4 has only a True key. It changes no stats and starts the step 63 to 65
				// sequence with a zero countdown.
				case "(E:62)(C:4)(True)":
					EventScreen.instance.DescriptionLabel.text = "Assembling other followers of the Whiskey Evangelist, you dress like filthy bandits, arm yourselves with rifles, and descend upon the wagon train.";
					DeadfallSaloon.FirebrandChain.eventNumber = 63;
					DeadfallSaloon.FirebrandChain.timeCountdown = 0;
					break;
				// Steps 63 to 65 form a chain of single-key steps with zero countdowns. A True
				// outcome moves on to the next step, and any False outcome sends the chain to step
				// 67. Only three True outcomes in a row reach step 66.
				case "(E:63)(C:0)(True)":
					EventScreen.instance.DescriptionLabel.text = "… remaining undetected as you close in around the band.";
					DeadfallSaloon.FirebrandChain.eventNumber = 64;
					DeadfallSaloon.FirebrandChain.timeCountdown = 0;
					break;
				// The first of three exits to step 67.
				case "(E:63)(C:0)(False)":
					EventScreen.instance.DescriptionLabel.text = "… but are detected! You are overwhelmed by gunfire and shouting, seeing many of your fellow followers dropping dead around you. You manage to get away by the skin of your teeth.";
					DeadfallSaloon.FirebrandChain.eventNumber = 67;
					DeadfallSaloon.FirebrandChain.timeCountdown = 0;
					break;
				// A True outcome continues to step 65, and the False form below drops to step 67.
				case "(E:64)(C:0)(True)":
					EventScreen.instance.DescriptionLabel.text = "Dropping many to the ground before they have a chance to retaliate. As gunsmoke fills the air, you manage to slink away.";
					DeadfallSaloon.FirebrandChain.eventNumber = 65;
					DeadfallSaloon.FirebrandChain.timeCountdown = 0;
					break;
				case "(E:64)(C:0)(False)":
					EventScreen.instance.DescriptionLabel.text = "Dropping some to the ground, but not fast enough for them to grab their own rifles in retaliation. You are overwhelmed by gunfire and shouting, seeing many of your fellow followers dropping dead around you. You manage to get away by the skin of your teeth.";
					DeadfallSaloon.FirebrandChain.eventNumber = 67;
					DeadfallSaloon.FirebrandChain.timeCountdown = 0;
					break;
				// The last check: True reaches step 66, which lowers stress and rejoins step 68.
				case "(E:65)(C:0)(True)":
					EventScreen.instance.DescriptionLabel.text = "… when you hear several shout, " + q + "It's some bandits, but I can't make out who!" + q + " You rush back to town, knowing that you haven’t been found out.";
					DeadfallSaloon.FirebrandChain.eventNumber = 66;
					DeadfallSaloon.FirebrandChain.timeCountdown = 0;
					break;
				// The third exit to step 67, again with a zero countdown.
				case "(E:65)(C:0)(False)":
					EventScreen.instance.DescriptionLabel.text = " … when you hear several shout, " + q + "It’s some townsfolk dressed like bandits!" + q + " You rush back to town, knowing that you’ve been found out.";
					DeadfallSaloon.FirebrandChain.eventNumber = 67;
					DeadfallSaloon.FirebrandChain.timeCountdown = 0;
					break;
				// Step 66 lowers stress by the large amount and rejoins the route at step 68, the
				// same step that step 62's other branches reach.
				case "(E:66)(C:0)(True)":
					EventScreen.instance.DescriptionLabel.text = "You are flooded with relief.";
					EventConsequences.LowerStress(GameData.stressDecreaseLarge);
					DeadfallSaloon.FirebrandChain.eventNumber = 68;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// Step 67 is reached from any failed check at steps 63 to 65. It raises stress by
				// the medium amount, adds 10 fame, grants tale 12 and closes with true.
				case "(E:67)(C:0)(True)":
					EventScreen.instance.DescriptionLabel.text = "After he is dead, they leave him to hang for all to see. A horribly lynching bring the end to an era, and the prosperous time in the region. The wagon train moves along, claiming that this land is not as fertile spiritually as depicted. Everyone mourns the Whiskey Evangelist. You gather everyone for a burial outside of town, with a stone cross for a headstone.";
					EventConsequences.IncreaseStress(GameData.stressIncreaseMedium);
					EventConsequences.IncreaseFame(10);
					EventConsequences.GainLegendaryTale(12);
					DeadfallSaloon.FirebrandChain.EndChain(EventChains.FirebrandPreacher, true);
					break;
				// Step 68 is reached from steps 62 and 66. Its single key is the largest payout on
				// the route: 20 fame, 20 opinion and 1000 cash, then step 69.
				case "(E:68)(C:0)(True)":
					EventScreen.instance.DescriptionLabel.text = "What to do with so much money?";
					EventConsequences.IncreaseFame(20);
					EventConsequences.IncreaseTownOpinion(20);
					EventConsequences.GainCash(1000f);
					DeadfallSaloon.FirebrandChain.eventNumber = 69;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// Step 69 ends the chain with true and legendary tale 13.
				case "(E:69)(C:0)(True)":
					EventScreen.instance.DescriptionLabel.text = "You stand on the front step of your establishment as he loads his mule. He gives you a final nod and rides off toward the horizon.";
					EventConsequences.GainLegendaryTale(13);
					DeadfallSaloon.FirebrandChain.EndChain(EventChains.FirebrandPreacher, true);
					break;
				// Step 70 is reached only from step 39. It pays 100 cash and 10 opinion, then
				// moves to step 71.
				case "(E:70)(C:0)(True)":
					EventScreen.instance.DescriptionLabel.text = "You share in the tithes and the pious townspeople seem happy.";
					EventConsequences.GainCash(100f);
					EventConsequences.IncreaseTownOpinion(10);
					DeadfallSaloon.FirebrandChain.eventNumber = 71;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// All three step-71 keys reach step 72. C:0 True lowers stress by the large amount
				// and adds 10 opinion, C:0 False takes 10 opinion, and C:1 True changes nothing.
				case "(E:71)(C:0)(True)":
					EventScreen.instance.DescriptionLabel.text = "You lead the way out the door, following the Whiskey Evangelist down to the river. There, you partake in your baptism before the townspeople. They clap at your devotion.";
					EventConsequences.LowerStress(GameData.stressDecreaseLarge);
					EventConsequences.IncreaseTownOpinion(10);
					DeadfallSaloon.FirebrandChain.eventNumber = 72;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// The False form costs twice the opinion that most failures in this method cost,
				// 10 points.
				case "(E:71)(C:0)(False)":
					EventScreen.instance.DescriptionLabel.text = "You lead the way out the door, following the Whiskey Evangelist down to the river. There, you partake in your baptism before the townspeople. But there are some who seem to doubt your sincerity.";
					EventConsequences.LowerTownOpinion(10);
					DeadfallSaloon.FirebrandChain.eventNumber = 72;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// C:1 has only a True key and no stat effect.
				case "(E:71)(C:1)(True)":
					EventScreen.instance.DescriptionLabel.text = "He leads those that wish to be baptized out the door, casting a look to you as if you might light on fire.";
					DeadfallSaloon.FirebrandChain.eventNumber = 72;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// Step 72 repeats step 70's reward of 100 cash and 10 opinion, then moves to step
				// 73.
				case "(E:72)(C:0)(True)":
					EventScreen.instance.DescriptionLabel.text = "You share in the tithes and the pious townspeople seem happy.";
					EventConsequences.GainCash(100f);
					EventConsequences.IncreaseTownOpinion(10);
					DeadfallSaloon.FirebrandChain.eventNumber = 73;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// Step 73 pays 100 on True and 20 on False, and both continue to step 74.
				case "(E:73)(C:0)(True)":
					EventScreen.instance.DescriptionLabel.text = "You look about your clientele. Some look guilty after that one. But they seem to drink on in spite of his ruse.";
					EventConsequences.GainCash(100f);
					DeadfallSaloon.FirebrandChain.eventNumber = 74;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				case "(E:73)(C:0)(False)":
					EventScreen.instance.DescriptionLabel.text = "You look about your clientele. Some look guilty after that one. Your tithes take a hit.";
					EventConsequences.GainCash(20f);
					DeadfallSaloon.FirebrandChain.eventNumber = 74;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// Step 74 has a single key, paying 100 cash and 10 opinion before step 75.
				case "(E:74)(C:0)(True)":
					EventScreen.instance.DescriptionLabel.text = "Seems to be lots of love being passed around between the shots of whiskey, the drunken revelry, and the scandalous affairs. Sure, let’s go with that.";
					EventConsequences.GainCash(100f);
					EventConsequences.IncreaseTownOpinion(10);
					DeadfallSaloon.FirebrandChain.eventNumber = 75;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// Ends the route from step 39 with true and legendary tale 14.
				case "(E:75)(C:0)(True)":
					EventScreen.instance.DescriptionLabel.text = "You stand on the front step of your establishment as he loads his mule. He gives you a final nod and rides off toward the horizon.";
					EventConsequences.GainLegendaryTale(14);
					DeadfallSaloon.FirebrandChain.EndChain(EventChains.FirebrandPreacher, true);
					break;
				// C:1 sends the chain through the step-8 exit and on to step 76 instead of ending
				// it here.
				case "(E:75)(C:1)(True)":
					EventScreen.instance.DescriptionLabel.text = "Your words strike him like a hammer.";
					DeadfallSaloon.FirebrandChain.eventNumber = 8;
					DeadfallSaloon.FirebrandChain.timeCountdown = 0;
					break;
				// Step 76 is reached from steps 8, 41, 46 and 53. The True forms of C:0 to C:2 add
				// 5 opinion and the False forms take 5. C:3 and C:4 have only True keys and each
				// take 5. Every branch then moves to step 77.
				case "(E:76)(C:0)(True)":
					EventScreen.instance.DescriptionLabel.text = "They are persuaded by your assuredness, and talk of other things.";
					EventConsequences.IncreaseTownOpinion(5);
					DeadfallSaloon.FirebrandChain.eventNumber = 77;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// A False outcome costs 5 opinion and still reaches step 77.
				case "(E:76)(C:0)(False)":
					EventScreen.instance.DescriptionLabel.text = "They remain unpersuaded, and continue to discuss it right in front of you.";
					EventConsequences.LowerTownOpinion(5);
					DeadfallSaloon.FirebrandChain.eventNumber = 77;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				case "(E:76)(C:1)(True)":
					EventScreen.instance.DescriptionLabel.text = "You recite, " + q + "Thou believest that there is one God; thou doest well: the devils also believe, and tremble." + q + " They are persuaded by your assuredness, and talk of other things.";
					EventConsequences.IncreaseTownOpinion(5);
					DeadfallSaloon.FirebrandChain.eventNumber = 77;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				case "(E:76)(C:1)(False)":
					EventScreen.instance.DescriptionLabel.text = "You recite, " + q + "Thou believest that there is one God; thou doest well: the devils also believe, and tremble." + q + " TBut they remain unpersuaded, and continue to discuss it right in front of you.";
					EventConsequences.LowerTownOpinion(5);
					DeadfallSaloon.FirebrandChain.eventNumber = 77;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				case "(E:76)(C:2)(True)":
					EventScreen.instance.DescriptionLabel.text = "They are persuaded by your assuredness, and talk of other things.";
					EventConsequences.IncreaseTownOpinion(5);
					DeadfallSaloon.FirebrandChain.eventNumber = 77;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				case "(E:76)(C:2)(False)":
					EventScreen.instance.DescriptionLabel.text = "They remain unpersuaded, and continue to discuss it right in front of you.";
					EventConsequences.LowerTownOpinion(5);
					DeadfallSaloon.FirebrandChain.eventNumber = 77;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// Saying nothing costs the same 5 opinion as a failed attempt.
				case "(E:76)(C:3)(True)":
					EventScreen.instance.DescriptionLabel.text = "You let the rumors fly, saying nothing to stop them from continuing to spread.";
					EventConsequences.LowerTownOpinion(5);
					DeadfallSaloon.FirebrandChain.eventNumber = 77;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// The only branch that lowers stress with the literal 3 rather than a GameData
				// constant. It also costs 5 opinion.
				case "(E:76)(C:4)(True)":
					EventScreen.instance.DescriptionLabel.text = "The looks on their faces was worth the fucking indulgence. Their loss of opinion might not be.";
					EventConsequences.LowerTownOpinion(5);
					EventConsequences.LowerStress(3);
					DeadfallSaloon.FirebrandChain.eventNumber = 77;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// Every step-77 branch goes to step 78 after the long wait and none changes stats.
				// True and False differ only in the text shown.
				case "(E:77)(C:0)(True)":
					EventScreen.instance.DescriptionLabel.text = "The townspeople seem to favor your perspective of the situation right then. The Whiskey Evangelist begins cursing more animatedly. " + q + "Yer all sinners! All of yea!" + q + " And he runs outward toward the edge of town.";
					DeadfallSaloon.FirebrandChain.eventNumber = 78;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// Same route and lack of effects as the True form.
				case "(E:77)(C:0)(False)":
					EventScreen.instance.DescriptionLabel.text = "Try as you might, the townspeople seem to favor his perspective of the situation right then. The Whiskey Evangelist begins cursing more animatedly. " + q + "Yer a filthy rotten sinner! You can’t deny it!" + q + " And he runs outward toward the edge of town.";
					DeadfallSaloon.FirebrandChain.eventNumber = 78;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				case "(E:77)(C:1)(True)":
					EventScreen.instance.DescriptionLabel.text = "The townspeople seem to favor your perspective of the situation right then. The Whiskey Evangelist begins cursing more animatedly. " + q + "Yer all sinners! All of yea!" + q + " And he runs outward toward the edge of town.";
					DeadfallSaloon.FirebrandChain.eventNumber = 78;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				case "(E:77)(C:1)(False)":
					EventScreen.instance.DescriptionLabel.text = "Try as you might, the townspeople seem to favor his perspective of the situation right then. The Whiskey Evangelist begins cursing more animatedly. " + q + "Yer a filthy rotten sinner! You can’t deny it!" + q + " And he runs outward toward the edge of town.";
					DeadfallSaloon.FirebrandChain.eventNumber = 78;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				case "(E:77)(C:2)(True)":
					EventScreen.instance.DescriptionLabel.text = "The townspeople seem to favor your perspective of the situation right then. The Whiskey Evangelist begins cursing more animatedly. " + q + "Yer all sinners! All of yea!" + q + " And he runs outward toward the edge of town.";
					DeadfallSaloon.FirebrandChain.eventNumber = 78;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				case "(E:77)(C:2)(False)":
					EventScreen.instance.DescriptionLabel.text = "Try as you might, the townspeople seem to favor his perspective of the situation right then. The Whiskey Evangelist begins cursing more animatedly. " + q + "Yer a filthy rotten sinner! You can’t deny it!" + q + " And he runs outward toward the edge of town.";
					DeadfallSaloon.FirebrandChain.eventNumber = 78;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				case "(E:77)(C:3)(True)":
					EventScreen.instance.DescriptionLabel.text = "The townspeople seem to favor your perspective of the situation right then. The Whiskey Evangelist begins cursing more animatedly. " + q + "Yer all sinners! All of yea!" + q + " And he runs outward toward the edge of town.";
					DeadfallSaloon.FirebrandChain.eventNumber = 78;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				case "(E:77)(C:3)(False)":
					EventScreen.instance.DescriptionLabel.text = "Try as you might, the townspeople seem to favor his perspective of the situation right then. The Whiskey Evangelist begins cursing more animatedly. " + q + "Yer a filthy rotten sinner! You can’t deny it!" + q + " And he runs outward toward the edge of town.";
					DeadfallSaloon.FirebrandChain.eventNumber = 78;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				case "(E:77)(C:4)(True)":
					EventScreen.instance.DescriptionLabel.text = "The townspeople seem to favor your perspective of the situation right then. The Whiskey Evangelist begins cursing more animatedly. " + q + "Yer all sinners! All of yea!" + q + " And he runs outward toward the edge of town.";
					DeadfallSaloon.FirebrandChain.eventNumber = 78;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				case "(E:77)(C:4)(False)":
					EventScreen.instance.DescriptionLabel.text = "Try as you might, the townspeople seem to favor his perspective of the situation right then. The Whiskey Evangelist begins cursing more animatedly. " + q + "Yer a filthy rotten sinner! You can’t deny it!" + q + " And he runs outward toward the edge of town.";
					DeadfallSaloon.FirebrandChain.eventNumber = 78;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// Most step-78 branches meet at step 80, True adding 10 opinion and 10 fame and
				// False taking 10 of each. Two keys break that pattern: C:3 True, which moves to
				// step 17, and C:4 False, which moves to step 79.
				case "(E:78)(C:0)(True)":
					EventScreen.instance.DescriptionLabel.text = "You recite, " + q + "But I say unto you, Love your enemies, bless them that curse you, do good to them that hate you, and pray for them which despitefully use you, and persecute you." + q + " Many of the zealots begin to back away from the Whiskey Evangelist, as if awoken by an unseen force. Some even begin to walk away. There is murderous rage in the Whiskey Evangelist’s eyes, as he points and says, " + q + "This be far from over." + q;
					EventConsequences.IncreaseTownOpinion(10);
					EventConsequences.IncreaseFame(10);
					DeadfallSaloon.FirebrandChain.eventNumber = 80;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// One of the step-78 failures, each taking 10 opinion and 10 fame.
				case "(E:78)(C:0)(False)":
					EventScreen.instance.DescriptionLabel.text = "You recite, " + q + "But I say unto you, Love your enemies, bless them that curse you, do good to them that hate you, and pray for them which despitefully use you, and persecute you." + q + " But the zealots remain by their leader. There is murderous rage in the Whiskey Evangelist’s eyes, as he points and says, " + q + "This be far from over." + q;
					EventConsequences.LowerTownOpinion(10);
					EventConsequences.DecreaseFame(10);
					DeadfallSaloon.FirebrandChain.eventNumber = 80;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				case "(E:78)(C:1)(True)":
					EventScreen.instance.DescriptionLabel.text = "You kneel down and ask for deliverance. Many of the zealots begin to back away from the Whiskey Evangelist, as if awoken by an unseen force. Some even begin to walk away. There is murderous rage in the Whiskey Evangelist’s eyes, as he points and says, " + q + "This be far from over." + q;
					EventConsequences.IncreaseTownOpinion(10);
					EventConsequences.IncreaseFame(10);
					DeadfallSaloon.FirebrandChain.eventNumber = 80;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				case "(E:78)(C:1)(False)":
					EventScreen.instance.DescriptionLabel.text = "You kneel down and ask for deliverance. But the zealots remain by their leader. There is murderous rage in the Whiskey Evangelist’s eyes, as he points and says, " + q + "This be far from over." + q;
					EventConsequences.LowerTownOpinion(10);
					EventConsequences.DecreaseFame(10);
					DeadfallSaloon.FirebrandChain.eventNumber = 80;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				case "(E:78)(C:2)(True)":
					EventScreen.instance.DescriptionLabel.text = "You stand before the assembly and renounce the Whiskey Evangelist, imploring the zealots to abandon their leader. Many of the zealots begin to back away from the Whiskey Evangelist, as if awoken by an unseen force. Some even begin to walk away. There is murderous rage in the Whiskey Evangelist’s eyes, as he points and says, " + q + "This be far from over." + q;
					EventConsequences.IncreaseTownOpinion(10);
					EventConsequences.IncreaseFame(10);
					DeadfallSaloon.FirebrandChain.eventNumber = 80;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				case "(E:78)(C:2)(False)":
					EventScreen.instance.DescriptionLabel.text = "You stand before the assembly and renounce the Whiskey Evangelist, imploring the zealots to abandon their leader. But the zealots remain by their leader. There is murderous rage in the Whiskey Evangelist’s eyes, as he points and says, " + q + "This be far from over." + q;
					EventConsequences.LowerTownOpinion(10);
					EventConsequences.DecreaseFame(10);
					DeadfallSaloon.FirebrandChain.eventNumber = 80;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				case "(E:78)(C:3)(True)":
					// Calls PreacherAdded and moves to step 17, so the chain continues on the
					// staff route of steps 17 onward from here.
					EventScreen.instance.DescriptionLabel.text = "You say, " + q + "My friend. I have a whole backbar waiting for you. Anything you want. If you’ll lend me any special skills and help me tend to my saloon." + q + " He remains still, making you wonder if he even heard you. But then he nods gently, and says, " + q + "I am a carpenter like the Lord himself." + q + " You nod and tell him he can keep this roof over his head so long as he helps with some upkeep. He will now remain living under your roof, granting a boost to Upkeep.";
					EventConsequences.IncreaseTownOpinion(10);
					EventConsequences.IncreaseFame(10);
					EventConsequences.PreacherAdded();
					DeadfallSaloon.FirebrandChain.eventNumber = 17;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// The False form of C:3 rejoins the other failures at step 80 with the 10-point
				// losses.
				case "(E:78)(C:3)(False)":
					EventScreen.instance.DescriptionLabel.text = "You look directly into the Whiskey Evangelist’s eyes and say, " + q + "My friend. I have a whole backbar waiting for you. Anything you want. If you’ll lend me any special skills and help me tend to my saloon." + q + " He remains still, making you wonder if he even heard you. But then there is murderous rage in the Whiskey Evangelist’s eyes, as he points and says, " + q + "This be far from over." + q;
					EventConsequences.LowerTownOpinion(10);
					EventConsequences.DecreaseFame(10);
					DeadfallSaloon.FirebrandChain.eventNumber = 80;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// A success here reaches step 80 with the standard +10 opinion and +10 fame.
				case "(E:78)(C:4)(True)":
					EventScreen.instance.DescriptionLabel.text = "You rain hellfire upon the zealots. The Whiskey Evangelist lets out a whistle, and they scatter, fleeing from the town. There is murderous rage in the Whiskey Evangelist’s eyes as he runs. " + q + "This be far from over!" + q;
					EventConsequences.IncreaseTownOpinion(10);
					EventConsequences.IncreaseFame(10);
					DeadfallSaloon.FirebrandChain.eventNumber = 80;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// Goes to step 79 with a zero countdown and no stat change yet.
				case "(E:78)(C:4)(False)":
					EventScreen.instance.DescriptionLabel.text = "You attempt to rain hellfire upon the zealots, but they pull their own pistols, and open fire back!";
					DeadfallSaloon.FirebrandChain.eventNumber = 79;
					DeadfallSaloon.FirebrandChain.timeCountdown = 0;
					break;
				// Both step-79 outcomes continue to step 80. True gives 10 opinion and 10 fame;
				// False adds an injury and takes 5 opinion.
				case "(E:79)(C:0)(True)":
					EventScreen.instance.DescriptionLabel.text = "You lunge out of the way, dodging the bullets that sing all around you! The Whiskey Evangelist lets out a whistle, and they scatter, fleeing from the town. There is murderous rage in the Whiskey Evangelist’s eyes as he runs. " + q + "This be far from over!" + q;
					EventConsequences.IncreaseTownOpinion(10);
					EventConsequences.IncreaseFame(10);
					DeadfallSaloon.FirebrandChain.eventNumber = 80;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// AddInjury also appears at step 81, in every branch there except C:1 True.
				case "(E:79)(C:0)(False)":
					EventScreen.instance.DescriptionLabel.text = "You attempt to lunge out of the way, but you take a bullet amongst all the shots firing around you! The Whiskey Evangelist lets out a whistle, and they scatter, fleeing from the town. There is murderous rage in the Whiskey Evangelist’s eyes as he runs. " + q + "This be far from over!" + q;
					EventConsequences.AddInjury();
					EventConsequences.LowerTownOpinion(5);
					DeadfallSaloon.FirebrandChain.eventNumber = 80;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// Step 80 has a single key: medium stress increase, then step 81.
				case "(E:80)(C:0)(True)":
					EventScreen.instance.DescriptionLabel.text = "At the news, you feel a chill creep up your spine.";
					EventConsequences.IncreaseStress(GameData.stressIncreaseMedium);
					DeadfallSaloon.FirebrandChain.eventNumber = 81;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// Every step-81 branch lowers opinion by 10 and leads to step 82. All but C:1 True
				// also call AddInjury.
				case "(E:81)(C:0)(True)":
					EventScreen.instance.DescriptionLabel.text = "When you step forward to admit your heresy, the Whiskey Evangelist is delighted. " + q + "Heresy indeed." + q + " He has you manhandled by the zealots to where they strip you down and have you whipped for your transgressions for the whole town to see.";
					EventConsequences.LowerTownOpinion(10);
					EventConsequences.AddInjury();
					DeadfallSaloon.FirebrandChain.eventNumber = 82;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// The False form repeats the True text and effects exactly.
				case "(E:81)(C:0)(False)":
					EventScreen.instance.DescriptionLabel.text = "When you step forward to admit your heresy, the Whiskey Evangelist is delighted. " + q + "Heresy indeed." + q + " He has you manhandled by the zealots to where they strip you down and have you whipped for your transgressions for the whole town to see.";
					EventConsequences.LowerTownOpinion(10);
					EventConsequences.AddInjury();
					DeadfallSaloon.FirebrandChain.eventNumber = 82;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// The only step-81 branch without an injury; the 10-point opinion loss still
				// applies.
				case "(E:81)(C:1)(True)":
					EventScreen.instance.DescriptionLabel.text = "You slip out back and wait until you see the Whiskey Evangelist and his zealots have left. When you return, you see many people broken or maimed. Apparently when the Whiskey Evangelist couldn’t find you, he spoke of your heresy and cowardice.";
					EventConsequences.LowerTownOpinion(10);
					DeadfallSaloon.FirebrandChain.eventNumber = 82;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// Failing to slip out adds the injury that the True form avoids.
				case "(E:81)(C:1)(False)":
					EventScreen.instance.DescriptionLabel.text = "You attempt to slip out back, but run headlong into several of the Whiskey Evangelist zealot followers. " + q + "Heresy indeed." + q + " He has you manhandled by the zealots to where they strip you down and have you whipped for your transgressions for the whole town to see.";
					EventConsequences.LowerTownOpinion(10);
					EventConsequences.AddInjury();
					DeadfallSaloon.FirebrandChain.eventNumber = 82;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// C:2 has only a True key and carries both the opinion loss and the injury.
				case "(E:81)(C:2)(True)":
					EventScreen.instance.DescriptionLabel.text = "You say out loud, “I ain’t admitting to shit!” The Whiskey Evangelist seems delighted. " + q + "Heresy indeed." + q + " He has you manhandled by the zealots to where they strip you down and have you whipped for your transgressions for the whole town to see.";
					EventConsequences.LowerTownOpinion(10);
					EventConsequences.AddInjury();
					DeadfallSaloon.FirebrandChain.eventNumber = 82;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// Most step-82 branches lead to step 83. The True forms of C:0 and C:1 add 10 fame
				// and 10 opinion. The remaining branches take 5 opinion and add the large stress
				// increase. C:2 True instead moves to step 17.
				case "(E:82)(C:0)(True)":
					EventScreen.instance.DescriptionLabel.text = "You look directly into the Whiskey Evangelist’s eyes and say, " + q + "Deep down you know you’re a coward, and that your Lord would not approve of this." + q + " He remains still, making you wonder if he even heard you. Then he points to his followers, " + q + "Let us go. This is not our time." + q + " The Townspeople let out a collective gasp of relief. Even if it isn’t over yet…";
					EventConsequences.IncreaseFame(10);
					EventConsequences.IncreaseTownOpinion(10);
					DeadfallSaloon.FirebrandChain.eventNumber = 83;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// The penalty applied by most step-82 branches: 5 opinion and the large stress
				// increase.
				case "(E:82)(C:0)(False)":
					EventScreen.instance.DescriptionLabel.text = "You look directly into the Whiskey Evangelist’s eyes and say, " + q + "Deep down you know you’re a coward, and that your Lord would not approve of this." + q + " He remains still, making you wonder if he even heard you. Then he points to his followers, " + q + "Let us go. This is not our time." + q + " The Townspeople look amongst each other. This isn’t over yet.";
					EventConsequences.LowerTownOpinion(5);
					EventConsequences.IncreaseStress(GameData.stressIncreaseLarge);
					DeadfallSaloon.FirebrandChain.eventNumber = 83;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// C:1 True gives the same reward as C:0 True.
				case "(E:82)(C:1)(True)":
					EventScreen.instance.DescriptionLabel.text = "You look directly into the Whiskey Evangelist’s eyes and say, " + q + "Deep down you know you’re a coward, and that your Lord would not approve of this." + q + " He remains still, making you wonder if he even heard you. Then he points to his followers, " + q + "Let us go. This is not our time." + q + " The Townspeople let out a collective gasp of relief. Even if it isn’t over yet…";
					EventConsequences.IncreaseFame(10);
					EventConsequences.IncreaseTownOpinion(10);
					DeadfallSaloon.FirebrandChain.eventNumber = 83;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				case "(E:82)(C:1)(False)":
					EventScreen.instance.DescriptionLabel.text = "You look directly into the Whiskey Evangelist’s eyes and say, " + q + "Deep down you know you’re a coward, and that your Lord would not approve of this." + q + " He remains still, making you wonder if he even heard you. Then he points to his followers, " + q + "Let us go. This is not our time." + q + " The Townspeople look amongst each other. This isn’t over yet.";
					EventConsequences.LowerTownOpinion(5);
					EventConsequences.IncreaseStress(GameData.stressIncreaseLarge);
					DeadfallSaloon.FirebrandChain.eventNumber = 83;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// The second PreacherAdded branch on this route, moving to step 17 like step 78's
				// C:3 True.
				case "(E:82)(C:2)(True)":
					EventScreen.instance.DescriptionLabel.text = "You say, " + q + "My friend. I have a whole backbar waiting for you. Anything you want. If you’ll lend me any special skills and help me tend to my saloon." + q + " He remains still, making you wonder if he even heard you. But then he nods gently, and says, " + q + "I am a carpenter like the Lord himself." + q + " You nod and tell him he can keep this roof over his head so long as he helps with some upkeep. He will remain living under your roof, granting a boost to Upkeep.";
					EventConsequences.IncreaseTownOpinion(10);
					EventConsequences.IncreaseFame(10);
					EventConsequences.PreacherAdded();
					DeadfallSaloon.FirebrandChain.eventNumber = 17;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// A failed offer carries the usual step-82 penalty and goes on to step 83.
				case "(E:82)(C:2)(False)":
					EventScreen.instance.DescriptionLabel.text = "You look directly into the Whiskey Evangelist’s eyes and say, " + q + "My friend. I have a whole backbar waiting for you. Anything you want. If you’ll lend me any special skills and help me tend to my saloon." + q + " He remains still, making you wonder if he even heard you. Then he points to his followers, " + q + "Let us go. This is not our time." + q + " The Townspeople look amongst each other. This isn’t over yet.";
					EventConsequences.LowerTownOpinion(5);
					EventConsequences.IncreaseStress(GameData.stressIncreaseLarge);
					DeadfallSaloon.FirebrandChain.eventNumber = 83;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// This True form carries the penalty: 5 opinion and the large stress increase, the
				// same as its False form.
				case "(E:82)(C:3)(True)":
					EventScreen.instance.DescriptionLabel.text = "You look directly into the Whiskey Evangelist’s eyes and say, " + q + "Deep down you know you’re a coward, and that your Lord would not approve of this." + q + " He remains still, making you wonder if he even heard you. Then he points to his followers, " + q + "Let us go. This is not our time." + q + " The Townspeople look amongst each other. This isn’t over yet.";
					EventConsequences.LowerTownOpinion(5);
					EventConsequences.IncreaseStress(GameData.stressIncreaseLarge);
					DeadfallSaloon.FirebrandChain.eventNumber = 83;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				case "(E:82)(C:3)(False)":
					EventScreen.instance.DescriptionLabel.text = "You look directly into the Whiskey Evangelist’s eyes and say, " + q + "My friend. I have a whole backbar waiting for you. Anything you want. If you’ll lend me any special skills and help me tend to my saloon." + q + " He remains still, making you wonder if he even heard you. Then he points to his followers, " + q + "Let us go. This is not our time." + q + " The Townspeople look amongst each other. This isn’t over yet.";
					EventConsequences.LowerTownOpinion(5);
					EventConsequences.IncreaseStress(GameData.stressIncreaseLarge);
					DeadfallSaloon.FirebrandChain.eventNumber = 83;
					DeadfallSaloon.FirebrandChain.timeCountdown = GameData.hoursPassingLong;
					break;
				// Step 83 has only endings. Every True key gives 20 fame, 20 opinion and tale 15
				// and closes with true. Every False key closes with false and nothing else. C:0 to
				// C:3 differ only in wording.
				case "(E:83)(C:0)(True)":
					EventScreen.instance.DescriptionLabel.text = "You carry your Good Book like a lightning rod. " + q + "Where within these pages does it say you must murder me?" + q + " He says, " + q + "The Lord laid waste to entire cities. What is one lowly barkeep?" + q + " But there is a sudden stir in the air, as thunder clasps and a violent storm grips the countryside. A lightning bolt from the heavens strikes the Whiskey Evangelist, falling to the sodden ground, vanquished, as if the Lord Himself desired it. Only, the townspeople and anyone else in the region look at you with reverence.";
					EventConsequences.IncreaseFame(20);
					EventConsequences.IncreaseTownOpinion(20);
					EventConsequences.GainLegendaryTale(15);
					DeadfallSaloon.FirebrandChain.EndChain(EventChains.FirebrandPreacher, true);
					break;
				// A False ending here grants nothing before closing with false.
				case "(E:83)(C:0)(False)":
					EventScreen.instance.DescriptionLabel.text = "You carry your Good Book like a lightning rod. " + q + "Where within these pages does it say you must murder me?" + q + " He says, " + q + "The Lord laid waste to entire cities. What is one lowly barkeep?" + q + " But there is a sudden stir in the air, as thunder clasps and a violent storm grips the countryside. A lightning bolt from the heavens strikes the Whiskey Evangelist, falling to the sodden ground, vanquished, as if the Lord Himself desired it. Too bad it the townspeople and anyone else in the region give the Lord all the credit.";
					DeadfallSaloon.FirebrandChain.EndChain(EventChains.FirebrandPreacher, false);
					break;
				// C:1 True matches C:0 True in every effect.
				case "(E:83)(C:1)(True)":
					EventScreen.instance.DescriptionLabel.text = "You carry your Good Book like a lightning rod. " + q + "Where within these pages does it say you must murder me?" + q + " He says, " + q + "The Lord laid waste to entire cities. What is one lowly barkeep?" + q + " But there is a sudden stir in the air, as thunder clasps and a violent storm grips the countryside. A lightning bolt from the heavens strikes the Whiskey Evangelist, falling to the sodden ground, vanquished, as if the Lord Himself desired it. Only, the townspeople and anyone else in the region look at you with reverence.";
					EventConsequences.IncreaseFame(20);
					EventConsequences.IncreaseTownOpinion(20);
					EventConsequences.GainLegendaryTale(15);
					DeadfallSaloon.FirebrandChain.EndChain(EventChains.FirebrandPreacher, true);
					break;
				case "(E:83)(C:1)(False)":
					EventScreen.instance.DescriptionLabel.text = "You carry your Good Book like a lightning rod. " + q + "Where within these pages does it say you must murder me?" + q + " He says, " + q + "The Lord laid waste to entire cities. What is one lowly barkeep?" + q + " But there is a sudden stir in the air, as thunder clasps and a violent storm grips the countryside. A lightning bolt from the heavens strikes the Whiskey Evangelist, falling to the sodden ground, vanquished, as if the Lord Himself desired it. Too bad it the townspeople and anyone else in the region give the Lord all the credit.";
					DeadfallSaloon.FirebrandChain.EndChain(EventChains.FirebrandPreacher, false);
					break;
				// C:2 True matches C:0 True in every effect.
				case "(E:83)(C:2)(True)":
					EventScreen.instance.DescriptionLabel.text = "You carry a Good Book in your hand like a lightning rod. " + q + "Where within these pages does it say you must murder me?" + q + " He says, " + q + "The Lord laid waste to entire cities. What is one lowly barkeep?" + q + " But there is a sudden stir in the air, as thunder clasps and a violent storm grips the countryside. A lightning bolt from the heavens strikes the Whiskey Evangelist, falling to the sodden ground, vanquished, as if the Lord Himself desired it. Only, the townspeople and anyone else in the region look at you with reverence.";
					EventConsequences.IncreaseFame(20);
					EventConsequences.IncreaseTownOpinion(20);
					EventConsequences.GainLegendaryTale(15);
					DeadfallSaloon.FirebrandChain.EndChain(EventChains.FirebrandPreacher, true);
					break;
				case "(E:83)(C:2)(False)":
					EventScreen.instance.DescriptionLabel.text = "You carry a Good Book in your hand like a lightning rod. " + q + "Where within these pages does it say you must murder me?" + q + " He says, " + q + "The Lord laid waste to entire cities. What is one lowly barkeep?" + q + " But there is a sudden stir in the air, as thunder clasps and a violent storm grips the countryside. A lightning bolt from the heavens strikes the Whiskey Evangelist, falling to the sodden ground, vanquished, as if the Lord Himself desired it. Too bad it the townspeople and anyone else in the region give the Lord all the credit.";
					DeadfallSaloon.FirebrandChain.EndChain(EventChains.FirebrandPreacher, false);
					break;
				// C:3 True matches C:0 True in every effect.
				case "(E:83)(C:3)(True)":
					EventScreen.instance.DescriptionLabel.text = "You carry a Good Book in your hand like a lightning rod. " + q + "Where within these pages does it say you must murder me?" + q + " He says, " + q + "The Lord laid waste to entire cities. What is one lowly barkeep?" + q + " But there is a sudden stir in the air, as thunder clasps and a violent storm grips the countryside. A lightning bolt from the heavens strikes the Whiskey Evangelist, falling to the sodden ground, vanquished, as if the Lord Himself desired it. Only, the townspeople and anyone else in the region look at you with reverence.";
					EventConsequences.IncreaseFame(20);
					EventConsequences.IncreaseTownOpinion(20);
					EventConsequences.GainLegendaryTale(15);
					DeadfallSaloon.FirebrandChain.EndChain(EventChains.FirebrandPreacher, true);
					break;
				case "(E:83)(C:3)(False)":
					EventScreen.instance.DescriptionLabel.text = "You carry a Good Book in your hand like a lightning rod. " + q + "Where within these pages does it say you must murder me?" + q + " He says, " + q + "The Lord laid waste to entire cities. What is one lowly barkeep?" + q + " But there is a sudden stir in the air, as thunder clasps and a violent storm grips the countryside. A lightning bolt from the heavens strikes the Whiskey Evangelist, falling to the sodden ground, vanquished, as if the Lord Himself desired it. Too bad it the townspeople and anyone else in the region give the Lord all the credit.";
					DeadfallSaloon.FirebrandChain.EndChain(EventChains.FirebrandPreacher, false);
					break;
			}
		}
		// Runs after the switch whether or not a key matched. It is skipped only when
		// eventAttribute is -1, -2, -3, -4 or -5. With eventAttribute 0 or 2 the text gains
		// reportRoll, with -3 it does not, and with -6 it does again, because only those five
		// values are excluded.
		if (eventAttribute != -1 && eventAttribute != -2 && eventAttribute != -3 && eventAttribute != -4 && eventAttribute != -5)
		{
			// Uses += on the label, so the report follows the text the matching branch has just
			// written instead of replacing it.
			TextMeshProUGUI descriptionLabel = EventScreen.instance.DescriptionLabel;
			descriptionLabel.text += EventScreen.instance.reportRoll;
		}
	}
}
