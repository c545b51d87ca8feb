/*
 * Shows a short-lived speech bubble above a character. GetSpeechBlurb stores the speaking NPC,
 * picks one Formulate method by BlurbType, and then starts a coroutine that destroys the bubble's
 * GameObject three seconds later. Most Formulate methods draw a uniform index with Random.Range,
 * choose a fixed line from a switch, write it into SpeechBubbleText and call ResizeBubble so the
 * background fits the new text. The only state shared between the dispatcher and the formulators
 * is the NPC field, so it has to be set before dispatch. The text also has to be written before
 * ResizeBubble runs, because the resize reads the text's preferred size. A few lines insert a
 * drink or food name, which GetBooze and GetFood turn from the NPC's numeric preferences into
 * GameText strings.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

    /// <summary>
    /// Sits on a GameObject that has its own RectTransform and a reference to a Text component. The
    /// whole GameObject is destroyed when the bubble closes, so an instance lasts at most three
    /// seconds after its first GetSpeechBlurb call.
    /// </summary>
    public class SpeechBubble : MonoBehaviour
    {
        /// <summary>
        /// Every Formulate method writes this Text, and its preferredWidth and preferredHeight
        /// drive ResizeBubble. It must be assigned before GetSpeechBlurb is called, or the first
        /// text write fails with a null reference.
        /// </summary>
        public Text SpeechBubbleText;

        /// <summary>
        /// The RectTransform of this same GameObject, which serves as the bubble's background. Only
        /// its sizeDelta is changed, and only in ResizeBubble. It is cached in Awake and fetched
        /// again on each resize.
        /// </summary>
        private RectTransform BackgroundRectTransform;
        /// <summary>
        /// The character whose line is being built. GetSpeechBlurb sets it on every call. It is
        /// read only by the formulators that insert a drink or food name (drink and food orders,
        /// not-on-menu and out-of-stock lines), either directly or through GetBooze and GetFood.
        /// Other blurb types never touch it, so a null speaker works for them.
        /// </summary>
        private NonPlayerCharacter NPC;

        /// <summary>
        /// Unity calls Awake once, when the object is first activated. This caches the background
        /// transform before any outside code can call GetSpeechBlurb on a freshly created bubble.
        /// </summary>
        private void Awake()
        {
            this.BackgroundRectTransform = GetComponent<RectTransform>();
        }
            
        /// <summary>
        /// Public entry point that builds one line of speech and schedules the bubble's removal.
        /// _npc becomes the speaker stored in NPC. _npcSpeakingTo is passed on only for
        /// BlurbType.BartenderTownsperson and is ignored by every other type, so callers can pass
        /// null for them. If _npc is null, the types that read NPC (DrinkOrder, FoodOrder,
        /// NoDrinkOnMenu, NoFoodOnMenu, OutDrink and OutFood) throw when they dereference it. The
        /// remaining types never read NPC.
        /// </summary>
        public void GetSpeechBlurb(BlurbType _type, NonPlayerCharacter _npc, NonPlayerCharacter _npcSpeakingTo)
        {
            // This is assigned before the switch because the formulators take the speaker from
            // this field, not from a parameter. Moving the line below the switch would make them
            // read the previous call's speaker, or null on a new bubble.
            this.NPC = _npc;
            // Each case calls exactly one formulator. A BlurbType value with no case here leaves
            // the Text as it was and skips ResizeBubble, but the close timer below still starts.
            // That means such a bubble still disappears after three seconds, showing whatever text
            // it already held.
            switch (_type)
            {
                case (BlurbType.DrinkOrder): this.FormulateDrinkBlurb(); break;
                case (BlurbType.FoodOrder): this.FormulateFoodBlurb(); break;
                case (BlurbType.ExitSaloon): this.FormulateExitBlurb(); break;
                case (BlurbType.NoRoom): this.FormulateNoRoomBlurb(); break;
                case (BlurbType.OpenBar): this.FormulateOpenBarBlurb(); break;
                case (BlurbType.NoDrinkOnMenu): this.FormulateDrinknNotOnMenuBlurb(); break;
                case (BlurbType.NoFoodOnMenu): this.FormulateFoodNotOnMenuBlurb(); break;
                case (BlurbType.ClosedBar): this.FormulateClosedBlurb(); break;
                case (BlurbType.OutDrink): this.FormulateDrinkStockBlurb(); break;
                case (BlurbType.OutFood): this.FormulateFoodStockBlurb(); break;
                case (BlurbType.OutOpium): this.FormulateOpiumStockBlurb(); break;
                case (BlurbType.Alcoholic): this.FormulateDrinkAlcoholicBlurb(); break;
                case (BlurbType.FoodAddict): this.FormulateFoodAddictBlurb(); break;
                case (BlurbType.OpiumAddict): this.FormulateOpiumAddictBlurb(); break;
                case (BlurbType.Brawl): this.FormulateBrawlBlurb(); break;
                case (BlurbType.NoPath): this.FormulateNoPathAvailable(); break;
                case (BlurbType.Prostitute): this.FormulateProstituteBlurb(); break;
                case (BlurbType.Gambling): this.FormulateGamblingBlurb(); break;
                case (BlurbType.StaffHire): this.FormulateStaffHireBlurb(); break;
                case (BlurbType.StaffFire): this.FormulateStaffFireBlurb(); break;
                case (BlurbType.NoProstitute): this.FormulateNoProstituteBlurb(); break;
                case (BlurbType.NoGambling): this.FormulateNoGamblingBlurb(); break;
                case (BlurbType.NoCook): this.FormulateNoCookBlurb(); break;
                case (BlurbType.NoBartender): this.FormulateNoBartenderBlurb(); break;
                case (BlurbType.NoCounter): this.FormulateNoCounterBlurb(); break;
                case (BlurbType.NoStove): this.FormulateNoStoveBlurb(); break;
                case (BlurbType.WaitingOutside): this.FormulateWaitingOutsideBlurb(); break;
                case (BlurbType.ChairDeleted): this.FormulateChairDeletedBlurb(); break;
                case (BlurbType.CustomerGambling): this.FormulateCustomerGamblingBlurb(); break;
                case (BlurbType.CustomerLone): this.FormulateCustomerLoneBlurb(); break;
                case (BlurbType.CustomerServed): this.FormulateCustomerServedBlurb(); break;
                case (BlurbType.CustomerServedBar): this.FormulateCustomerServedBarBlurb(); break;
                case (BlurbType.CustomerSexing): this.FormulateCustomerSexingBlurb(); break;
                case (BlurbType.StaffBartender): this.FormulateBartenderStaffBlurb(); break;
                case (BlurbType.StaffBouncer): this.FormulateBouncerStaffBlurb(); break;
                case (BlurbType.StaffCook): this.FormulateCookStaffBlurb(); break;
                case (BlurbType.StaffCroupier): this.FormulateCroupierStaffBlurb(); break;
                case (BlurbType.StaffProstitute): this.FormulateProstituteStaffBlurb(); break;
                case (BlurbType.StaffServer): this.FormulateServerStaffBlurb(); break;
                // This is the only branch that uses the second character. The bartender greets
                // that character by given name, while NPC, the bartender here, is not read.
                case (BlurbType.BartenderTownsperson): this.FormulateBartenderServeTownsperson(_npcSpeakingTo); break;
                case (BlurbType.BartenderTraveler): this.FormulateBartenderServeTraveler(); break;
                case (BlurbType.Kicked): this.FormulateKickedBlurb(); break;
                case (BlurbType.Blocked): this.FormulateBlockedBlurb(); break;
                case (BlurbType.ProposedSuccess): this.FormulateProposedSuccess(); break;
            }
            // The timer starts after whichever branch ran, including the early return in
            // FormulateBartenderServeTownsperson, so every call schedules destruction. The delay
            // is fixed and does not depend on text length. Calling GetSpeechBlurb again on the
            // same bubble replaces the text and starts a second timer, and the earlier timer still
            // destroys the object at its own three-second mark.
            this.StartCoroutine(this.CloseBubble());
        }

        /// <summary>
        /// Sets the background size to the text's preferred size plus padding of 14 times _amount
        /// on each axis. Example: with the _amount of 2 that every caller passes, the padding is
        /// 28. A line whose preferred size is 200 by 40 then gives a sizeDelta of 228 by 68.
        /// Because preferredWidth and preferredHeight are computed from the current text, this must
        /// run after the text is assigned.
        /// </summary>
        private void ResizeBubble(float _amount)
        {
            // The transform is fetched again here rather than relying only on the Awake cache, so
            // the field is set even if this runs before Awake has.
            this.BackgroundRectTransform = GetComponent<RectTransform>();
            // Base padding unit. It is multiplied by _amount and added equally to width and
            // height, so the text keeps an equal margin on each axis.
            float num = 14f;
            // Both dimensions use the same padding, and no clamping is applied. A very long line
            // produces an equally wide bubble, limited only by how the Text component lays out its
            // preferred size.
            Vector2 vector = new Vector2(this.SpeechBubbleText.preferredWidth + (num * _amount), this.SpeechBubbleText.preferredHeight + (num * _amount));
            // Only sizeDelta changes. Anchors and position stay as set elsewhere, so how the
            // growth is distributed depends on the RectTransform's pivot.
            this.BackgroundRectTransform.sizeDelta = vector;
        }

        /// <summary>
        /// Builds a drink order. It inserts the specific recipe the NPC has selected when there is
        /// one, and otherwise the NPC's general drink preference.
        /// </summary>
        private void FormulateDrinkBlurb()
        {
            // Random.Range with int arguments excludes the upper bound, so this yields 0 to 10,
            // one value for each of the eleven cases below. Each line has a one-in-eleven chance.
            int num = Random.Range(0, 11);
            // Initialized before the branch so the variable is always assigned, even though both
            // branches overwrite it.
            string char_preferred = "";
            // A selected recipe takes priority, and its recipeName is used as shown. Without one,
            // GetBooze maps the numeric preferredDrink to a GameText name. Example: no selection
            // and preferredDrink 4 gives GameText.beer. Note that the fallback can return an empty
            // string for a code outside 0 to 7, which would leave the name slot blank.
            if (this.NPC.DrinkSelected != null) char_preferred = this.NPC.DrinkSelected.recipeName;
            else char_preferred = this.GetBooze(this.NPC);
            // Every case only sets the text. The article "a" or "some" is fixed per template and
            // is not adapted to the inserted name.
            switch (num)
            {
                case 0:
                    this.SpeechBubbleText.text = "Pour me a " + char_preferred + " you got and make it pronto!";
                    break;
                case 1:
                    this.SpeechBubbleText.text = "I'm dyin' for a " + char_preferred + "!";
                    break;
                case 2:
                    this.SpeechBubbleText.text = "I want to see a " + char_preferred + " in my hand in about two seconds...";
                    break;
                case 3:
                    this.SpeechBubbleText.text = "Can I please get a " + char_preferred + "?";
                    break;
                case 4:
                    this.SpeechBubbleText.text = "Chrissakes, do I ever need some " + char_preferred + ".";
                    break;
                case 5:
                    this.SpeechBubbleText.text = "Barkeep. May I get a " + char_preferred + ", please?";
                    break;
                case 6:
                    this.SpeechBubbleText.text = "Been a day alright. Time for a " + char_preferred + " to keep my head above water.";
                    break;
                case 7:
                    this.SpeechBubbleText.text = "Some " + char_preferred + ", if you'd be so kind.";
                    break;
                case 8:
                    this.SpeechBubbleText.text = "Hey look. A " + char_preferred + " would make my day right about now.";
                    break;
                case 9:
                    this.SpeechBubbleText.text = "Just get me some " + char_preferred + ".";
                    break;
                case 10:
                    this.SpeechBubbleText.text = "First get me some " + char_preferred + ", then I'll stop askin'.";
                    break;
            }
            // Called after the switch so the preferred size reflects the chosen line. The same
            // call with 2 closes every Formulate method, giving all bubbles identical padding.
            this.ResizeBubble(2f);
        }

        /// <summary>
        /// Food order counterpart of FormulateDrinkBlurb. It uses the NPC's selected food recipe if
        /// present, otherwise the food preference from GetFood.
        /// </summary>
        private void FormulateFoodBlurb()
        {
            // Draws 0 to 10, one index for each of the eleven templates.
            int num = Random.Range(0, 11);
            string char_preferred = "";
            // As with drinks, FoodSelected wins. Without it, GetFood translates preferredFood
            // codes 10 to 14 into names, and any other code yields an empty name.
            if (this.NPC.FoodSelected != null) char_preferred = this.NPC.FoodSelected.recipeName;
            else char_preferred = this.GetFood(this.NPC);
            switch (num)
            {
                case 0:
                    this.SpeechBubbleText.text = "Serve me up some " + char_preferred + "!";
                    break;
                case 1:
                    this.SpeechBubbleText.text = "I could eat the ass out of a horse. Serve up some " + char_preferred + "!";
                    break;
                case 2:
                    this.SpeechBubbleText.text = "Pretty hungry here. Gimme a plate of " + char_preferred + "!";
                    break;
                case 3:
                    this.SpeechBubbleText.text = "Starvin' here! I'll have a " + char_preferred + ".";
                    break;
                case 4:
                    this.SpeechBubbleText.text = "I'll grab the " + char_preferred + ", if you will.";
                    break;
                case 5:
                    this.SpeechBubbleText.text = "The key to my heart would be one of them " + char_preferred + ".";
                    break;
                case 6:
                    this.SpeechBubbleText.text = "All I need is a belly full of " + char_preferred + " and I'll be right dandy.";
                    break;
                case 7:
                    // Two templates start with the name itself. With an empty name from GetFood,
                    // the text starts directly with the following words.
                    this.SpeechBubbleText.text = char_preferred + " please!";
                    break;
                case 8:
                    this.SpeechBubbleText.text = char_preferred + " seems just right for me!";
                    break;
                case 9:
                    this.SpeechBubbleText.text = "Alright! " + char_preferred + " is my favourite dish from back home.";
                    break;
                case 10:
                    this.SpeechBubbleText.text = "I'll take a " + char_preferred + ", barkeep!";
                    break;
            }
            this.ResizeBubble(2f);
        }

        /// <summary>
        /// Drink request from an NPC in the alcoholic state. No drink name is inserted and NPC is
        /// not read, so this works with any speaker, including null.
        /// </summary>
        private void FormulateDrinkAlcoholicBlurb()
        {
            // The bound of 12 excludes 12, so the draw covers cases 0 to 11, one for each of the
            // twelve lines.
            switch (Random.Range(0, 12))
            {
                case 0:
                    this.SpeechBubbleText.text = "I need to get pissed! Pour me anything!";
                    break;
                case 1:
                    this.SpeechBubbleText.text = "I'll drink whatever horse piss you got on tap!";
                    break;
                case 2:
                    this.SpeechBubbleText.text = "Booze. Need booze. I ain't discriminatin'...";
                    break;
                case 3:
                    this.SpeechBubbleText.text = "Don't fuck around now barkeep. Pour up!";
                    break;
                case 4:
                    this.SpeechBubbleText.text = "I got me the jitters. Nothin' to do but drink.";
                    break;
                case 5:
                    this.SpeechBubbleText.text = "You know what to do barkeep!";
                    break;
                case 6:
                    this.SpeechBubbleText.text = "You know exactly what I'm here for!";
                    break;
                case 7:
                    this.SpeechBubbleText.text = "Tip it barkeep, and keep 'em comin'.";
                    break;
                case 8:
                    this.SpeechBubbleText.text = "Holy shit, I might get so pie eyed I go blind.";
                    break;
                case 9:
                    this.SpeechBubbleText.text = "I swear, one sip and life just becomes so clear.";
                    break;
                case 10:
                    this.SpeechBubbleText.text = "I need me a drink ta light my hair on fire!";
                    break;
                case 11:
                    this.SpeechBubbleText.text = "Hose me down with liquor like it's a Thanksgivin' Tuesday!";
                    break;
            }
            this.ResizeBubble(2f);
        }

        /// <summary>
        /// Food request from an NPC in the food-addict state. It uses a twelve-line pool, drawn as
        /// 0 to 11, and reads no NPC data.
        /// </summary>
        private void FormulateFoodAddictBlurb()
        {
            switch (Random.Range(0, 12))
            {
                case 0:
                    this.SpeechBubbleText.text = "I'm tremblin'! I need food right now!";
                    break;
                case 1:
                    this.SpeechBubbleText.text = "I'll eat my goddamn stress away!";
                    break;
                case 2:
                    this.SpeechBubbleText.text = "Food. Now. Right now.";
                    break;
                case 3:
                    this.SpeechBubbleText.text = "I don't care if I eat so much I explode!";
                    break;
                case 4:
                    this.SpeechBubbleText.text = "I've eaten so much today I might hurl. Gimme some more!";
                    break;
                case 5:
                    this.SpeechBubbleText.text = "Let's do this. I could just about eat my own arm off.";
                    break;
                case 6:
                    this.SpeechBubbleText.text = "Your cookin' is somethin' special barkeep!";
                    break;
                case 7:
                    this.SpeechBubbleText.text = "Goddamn beauty!";
                    break;
                case 8:
                    this.SpeechBubbleText.text = "With your cookin', I might just eat my way to Heaven.";
                    break;
                case 9:
                    this.SpeechBubbleText.text = "Dig me a grave if you don't cook finest food I ever had!";
                    break;
                case 10:
                    this.SpeechBubbleText.text = "You know what I'm here for. Food.";
                    break;
                case 11:
                    this.SpeechBubbleText.text = "Fill this orifice on my face!";

                    break;
            }
            this.ResizeBubble(2f);
        }

        /// <summary>
        /// Opium request from an NPC in the opium-addict state. It uses twelve fixed lines, drawn
        /// as 0 to 11. No item name is looked up because opium has no preference mapping here.
        /// </summary>
        private void FormulateOpiumAddictBlurb()
        {
            switch (Random.Range(0, 12))
            {
                case 0:
                    this.SpeechBubbleText.text = "I need to float! Gimme some opium!";
                    break;
                case 1:
                    this.SpeechBubbleText.text = "Gimme some of that sweet, sweet poppy!";
                    break;
                case 2:
                    this.SpeechBubbleText.text = "Can't see straight. Need some opium...";
                    break;
                case 3:
                    this.SpeechBubbleText.text = "If don't get some of that sweet shit in me, I might just die.";
                    break;
                case 4:
                    this.SpeechBubbleText.text = "Is it bad that I want so much more?";
                    break;
                case 5:
                    this.SpeechBubbleText.text = "Life just doesn't make sense without this shit no more.";
                    break;
                case 6:
                    this.SpeechBubbleText.text = "Yep. Snake bit by the opium. What else is new?";
                    break;
                case 7:
                    this.SpeechBubbleText.text = "They weren't lyin' about this stuff, were they?";
                    break;
                case 8:
                    this.SpeechBubbleText.text = "Let's go! I'm ready to lay like a corpse.";
                    break;
                case 9:
                    this.SpeechBubbleText.text = "Think if I do enough opium, I'll dream myself away...";
                    break;
                case 10:
                    this.SpeechBubbleText.text = "Opium. Quickly.";
                    break;
                case 11:
                    this.SpeechBubbleText.text = "It ain't the smell. It's the delectation.";
                    break;
            }
            this.ResizeBubble(2f);
        }

        /// <summary>
        /// Farewell when an NPC leaves the saloon. This is the largest customer pool:
        /// Random.Range(0, 21) gives 0 to 20, matching the twenty-one cases. Some lines repeat with
        /// small differences in punctuation, so the same wording can come up more often than one in
        /// twenty-one.
        /// </summary>
        private void FormulateExitBlurb()
        {
            switch (Random.Range(0, 21))
            {
                case 0:
                    this.SpeechBubbleText.text = "Well, time for me to fuck off into the blue yonder.";
                    break;
                case 1:
                    this.SpeechBubbleText.text = "Time to go.";
                    break;
                case 2:
                    this.SpeechBubbleText.text = "Time to hit the road.";
                    break;
                case 3:
                    this.SpeechBubbleText.text = "As if I got better places to be...";
                    break;
                case 4:
                    this.SpeechBubbleText.text = "So long barkeep!";
                    break;
                case 5:
                    this.SpeechBubbleText.text = "Have a good one barkeep.";
                    break;
                case 6:
                    this.SpeechBubbleText.text = "'Nother day in paradise.";
                    break;
                case 7:
                    this.SpeechBubbleText.text = "So long partner!";
                    break;
                case 8:
                    this.SpeechBubbleText.text = "Till next time.";
                    break;
                case 9:
                    this.SpeechBubbleText.text = "Gotta head on out lickety split.";
                    break;
                case 10:
                    this.SpeechBubbleText.text = "Thank you kindly for your service.";
                    break;
                case 11:
                    this.SpeechBubbleText.text = "Thank you!";
                    break;
                case 12:
                    this.SpeechBubbleText.text = "Farewell!";
                    break;
                case 13:
                    this.SpeechBubbleText.text = "So long.";
                    break;
                case 14:
                    this.SpeechBubbleText.text = "I may be back before you know it.";
                    break;
                case 15:
                    this.SpeechBubbleText.text = "Wish I didn't have to go, but.";
                    break;
                case 16:
                    this.SpeechBubbleText.text = "So long!";
                    break;
                case 17:
                    this.SpeechBubbleText.text = "Be well.";
                    break;
                case 18:
                    this.SpeechBubbleText.text = "Bye bye.";
                    break;
                case 19:
                    this.SpeechBubbleText.text = "I'm just gonna turn toward that open range and spur my horse and ride off into the sunset.";
                    break;
                case 20:
                    this.SpeechBubbleText.text = "See you later.";
                    break;
            }
            this.ResizeBubble(2f);
        }

        /// <summary>
        /// Complaint when there is no room for the NPC. The lines change if the saloon is closed,
        /// with the same random index reused for both pools.
        /// </summary>
        private void FormulateNoRoomBlurb()
        {
            // The draw is stored because it is used twice: once for the crowding lines and again
            // for the closed-saloon lines below. Both pools have twelve entries, so any value from
            // 0 to 11 is valid in either.
            int rndseed = Random.Range(0, 12);
            // This first switch always sets a crowding line. When the saloon is closed, the block
            // below overwrites it before the resize.
            switch (rndseed)
            {
                case 0:
                    this.SpeechBubbleText.text = "Grab a hammer and start building more rooms, asshole.";
                    break;
                case 1:
                    this.SpeechBubbleText.text = "No room? You fucking people...";
                    break;
                case 2:
                    this.SpeechBubbleText.text = "Build a bigger saloon, jackass.";
                    break;
                case 3:
                    this.SpeechBubbleText.text = "Where am I supposed to sit?";
                    break;
                case 4:
                    this.SpeechBubbleText.text = "Packed like a can of sardines.";
                    break;
                case 5:
                    this.SpeechBubbleText.text = "This place ain't big enough for the two of us.";
                    break;
                case 6:
                    this.SpeechBubbleText.text = "No space ta shit in here!";
                    break;
                case 7:
                    this.SpeechBubbleText.text = "This place is tighter than a puckered asshole.";
                    break;
                case 8:
                    this.SpeechBubbleText.text = "I think I frisked every single person in here, it's so tight.";
                    break;
                case 9:
                    this.SpeechBubbleText.text = "Mind making things a lil less cluttered in here?";
                    break;
                case 10:
                    this.SpeechBubbleText.text = "Fuck this place. I can't even breathe, it's so tight.";
                    break;
                case 11:
                    this.SpeechBubbleText.text = "Did someone just grab my ass?";
                    break;
            }

            // Reads the static saloon's isClosed flag at the moment the blurb is built. When it is
            // true, the crowding line is replaced by the closed-saloon line at the same index.
            // Example: rndseed 5 first sets "This place ain't big enough for the two of us." and
            // is then replaced by "No... closed? It can't be so!". Only the closed text is ever
            // shown in that case.
            if (DeadfallSaloon.PlayerSaloon.isClosed)
            {
                // Same index as above. The two lists are paired position by position, so
                // reordering one list changes which line replaces which.
                switch (rndseed)
                {
                    case 0:
                        this.SpeechBubbleText.text = "What kind of chicken-shit operation is this?";
                        break;
                    case 1:
                        this.SpeechBubbleText.text = "Closed, huh? Fuckers.";
                        break;
                    case 2:
                        this.SpeechBubbleText.text = "A closed saloon is a travesty.";
                        break;
                    case 3:
                        this.SpeechBubbleText.text = "The fuck?";
                        break;
                    case 4:
                        this.SpeechBubbleText.text = "Is this place ever open?!";
                        break;
                    case 5:
                        this.SpeechBubbleText.text = "No... closed? It can't be so!";
                        break;
                    case 6:
                        this.SpeechBubbleText.text = "Great. What am I supposed to do now?";
                        break;
                    case 7:
                        this.SpeechBubbleText.text = "Well ain't this a bitch.";
                        break;
                    case 8:
                        this.SpeechBubbleText.text = "I guess I'll go drink in a gulley.";
                        break;
                    case 9:
                        this.SpeechBubbleText.text = "Frequenting this salloon outta be a right!";
                        break;
                    case 10:
                        this.SpeechBubbleText.text = "Fuckssakes! Not open?! What are yea good for?";
                        break;
                    case 11:
                        this.SpeechBubbleText.text = "Fuckin' clownville.";
                        break;
                }
            }
            // Resizing happens once, after both switches, so the size always matches the final
            // text, whichever pool supplied it.
            this.ResizeBubble(2f);
        }

        /// <summary>
        /// Complaint for a closed bar. It uses a fresh twelve-way draw, 0 to 11, over its own copy
        /// of the closed-saloon lines that the closed branch of FormulateNoRoomBlurb also holds.
        /// Changing the wording in one list does not update the other.
        /// </summary>
        private void FormulateClosedBlurb()
        {
            switch (Random.Range(0, 12))
            {
                case 0:
                    this.SpeechBubbleText.text = "What kind of chicken-shit operation is this?";
                    break;
                case 1:
                    this.SpeechBubbleText.text = "Closed, huh? Fuckers.";
                    break;
                case 2:
                    this.SpeechBubbleText.text = "A closed saloon is a travesty.";
                    break;
                case 3:
                    this.SpeechBubbleText.text = "The fuck?";
                    break;
                case 4:
                    this.SpeechBubbleText.text = "Is this place ever open?!";
                    break;
                case 5:
                    this.SpeechBubbleText.text = "No... closed? It can't be so!";
                    break;
                case 6:
                    this.SpeechBubbleText.text = "Great. What am I supposed to do now?";
                    break;
                case 7:
                    this.SpeechBubbleText.text = "Well ain't this a bitch.";
                    break;
                case 8:
                    this.SpeechBubbleText.text = "I guess I'll go drink in a gulley.";
                    break;
                case 9:
                    this.SpeechBubbleText.text = "Frequenting this saloon outta be a right!";
                    break;
                case 10:
                    this.SpeechBubbleText.text = "Fuckssakes! Not open?! What are yea good for?";
                    break;
                case 11:
                    this.SpeechBubbleText.text = "Fuckin' clownville.";
                    break;
            }
            this.ResizeBubble(2f);
        }

        /// <summary>
        /// Reaction to a brawl in the saloon. It has twelve lines, drawn as 0 to 11, and no NPC
        /// data is used.
        /// </summary>
        private void FormulateBrawlBlurb()
        {
            switch (Random.Range(0, 12))
            {
                case 0:
                    this.SpeechBubbleText.text = "This place ain't safe...";
                    break;
                case 1:
                    this.SpeechBubbleText.text = "This asshole can't even control his own customers.";
                    break;
                case 2:
                    this.SpeechBubbleText.text = "Ain't in any mood for a brawl today...";
                    break;
                case 3:
                    this.SpeechBubbleText.text = "Another brawl?";
                    break;
                case 4:
                    this.SpeechBubbleText.text = "Do we really have to put up with this shit?";
                    break;
                case 5:
                    this.SpeechBubbleText.text = "I feel like I got a target on my back in here.";
                    break;
                case 6:
                    this.SpeechBubbleText.text = "Maybe I'll stop comin' here.";
                    break;
                case 7:
                    this.SpeechBubbleText.text = "Place needs more bouncers...";
                    break;
                case 8:
                    this.SpeechBubbleText.text = "This place is dangerous.";
                    break;
                case 9:
                    this.SpeechBubbleText.text = "Fightin' fuckin' lunatics.";
                    break;
                case 10:
                    this.SpeechBubbleText.text = "I don't have time for brawls.";
                    break;
                case 11:
                    this.SpeechBubbleText.text = "I forgot my mits at home.";
                    break;
            }
            this.ResizeBubble(2f);
        }

        /// <summary>
        /// Complaint when the NPC cannot find a path. The pool is smaller: Random.Range(0, 7) gives
        /// 0 to 6, covering all seven cases.
        /// </summary>
        private void FormulateNoPathAvailable()
        {
            switch (Random.Range(0, 7))
            {
                case 0:
                    this.SpeechBubbleText.text = "I'm stuck here you fool!";
                    break;
                case 1:
                    this.SpeechBubbleText.text = "Hey barkeep! A little help here?";
                    break;
                case 2:
                    this.SpeechBubbleText.text = "I can't even get out of here!";
                    break;
                case 3:
                    this.SpeechBubbleText.text = "You tryin' to stock me from gettin' by?!";
                    break;
                case 4:
                    this.SpeechBubbleText.text = "Barkeep, I got no way out!";
                    break;
                case 5:
                    this.SpeechBubbleText.text = "Guess what? I can't move around this piece of shit!";
                    break;
                case 6:
                    this.SpeechBubbleText.text = "Can you please just provide a way for me to fuck off?";
                    break;
            }
            this.ResizeBubble(2f);
        }

        /// <summary>
        /// Complaint that the NPC's drink is not on the menu. Unlike FormulateDrinkBlurb, the name
        /// always comes from GetBooze, the NPC's general preferredDrink, and never from
        /// DrinkSelected.
        /// </summary>
        private void FormulateDrinknNotOnMenuBlurb()
        {
            switch (Random.Range(0, 11))
            {
                case 0:
                    // GetBooze is called inside each case rather than once up front. Only the
                    // chosen case runs, so it is still evaluated once per blurb.
                    this.SpeechBubbleText.text = "You don't have any " + this.GetBooze(this.NPC) + "? I'll take my custom somewhere else.";
                    break;
                case 1:
                    this.SpeechBubbleText.text = "Expand your menu and get some " + this.GetBooze(this.NPC) + ".";
                    break;
                case 2:
                    this.SpeechBubbleText.text = "No goddamned " + this.GetBooze(this.NPC) + "? I shall take my leave.";
                    break;
                case 3:
                    this.SpeechBubbleText.text = "No " + this.GetBooze(this.NPC) + "?";
                    break;
                case 4:
                    this.SpeechBubbleText.text = "Dammit. You don't have any " + this.GetBooze(this.NPC) + "?";
                    break;
                case 5:
                    // Two templates begin with the drink name. For preferredDrink 0 this shows the
                    // rotgut name, because GetBooze substitutes it for crude.
                    this.SpeechBubbleText.text = this.GetBooze(this.NPC) + " is what I wanted.";
                    break;
                case 6:
                    this.SpeechBubbleText.text = "You don't have any " + this.GetBooze(this.NPC) + ", do yea?";
                    break;
                case 7:
                    this.SpeechBubbleText.text = "Since you don't have any " + this.GetBooze(this.NPC) + ", I'll take my business elsewhere.";
                    break;
                case 8:
                    this.SpeechBubbleText.text = "Fuckssakes barkeep! Get some goddamned " + this.GetBooze(this.NPC) + "!";
                    break;
                case 9:
                    this.SpeechBubbleText.text = "Okay. I get it. You just don't wanna provide " + this.GetBooze(this.NPC) + ". Have it your way.";
                    break;
                case 10:
                    this.SpeechBubbleText.text = this.GetBooze(this.NPC) + "! Shit!";
                    break;
                case 11:
                    this.SpeechBubbleText.text = "You even ever heard of " + this.GetBooze(this.NPC) + "? Fuckin' troglodyte.";
                    break;
            }
            this.ResizeBubble(2f);
        }

        /// <summary>
        /// Complaint that the NPC's preferred food is not on the menu. The name always comes from
        /// GetFood on preferredFood, even when a FoodSelected recipe exists. If the code is outside
        /// 10 to 14, the name slot is empty.
        /// </summary>
        private void FormulateFoodNotOnMenuBlurb()
        {
            // The upper bound of 11 excludes 11, so the draw covers cases 0 to 10, all eleven
            // templates.
            switch (Random.Range(0, 11))
            {
                case 0:
                    this.SpeechBubbleText.text = "I'm hungry for some " + this.GetFood(this.NPC) + "!";
                    break;
                case 1:
                    this.SpeechBubbleText.text = "Expand your menu and get some " + this.GetFood(this.NPC) + ".";
                    break;
                case 2:
                    this.SpeechBubbleText.text = "No " + this.GetFood(this.NPC) + " to eat, then I shall take my leave.";
                    break;
                case 3:
                    this.SpeechBubbleText.text = "Really? You don't serve " + this.GetFood(this.NPC) + "?";
                    break;
                case 4:
                    this.SpeechBubbleText.text = "Ever heard of " + this.GetFood(this.NPC) + "? It's my favourite. You shout get some.";
                    break;
                case 5:
                    this.SpeechBubbleText.text = "What a shithole. Don't even have " + this.GetFood(this.NPC) + ".";
                    break;
                case 6:
                    this.SpeechBubbleText.text = "I guess they don't got " + this.GetFood(this.NPC) + " west of the Mississippi.";
                    break;
                case 7:
                    this.SpeechBubbleText.text = "What does a person have to do to get some " + this.GetFood(this.NPC) + " around here?";
                    break;
                case 8:
                    this.SpeechBubbleText.text = "My god. No " + this.GetFood(this.NPC) + ". Why did I ever come out west?";
                    break;
                case 9:
                    this.SpeechBubbleText.text = "Fine. I'll go find " + this.GetFood(this.NPC) + " someplace else!";
                    break;
                case 10:
                    this.SpeechBubbleText.text = "Was hopin' for a plate of " + this.GetFood(this.NPC) + ".";
                    break;
            }
            this.ResizeBubble(2f);
        }

        /// <summary>
        /// Complaint that the NPC's drink is out of stock. It uses the same name lookup as the
        /// not-on-menu lines, GetBooze on preferredDrink, with eleven templates drawn as 0 to 10.
        /// </summary>
        private void FormulateDrinkStockBlurb()
        {
            switch (Random.Range(0, 11))
            {
                case 0:
                    this.SpeechBubbleText.text = "Looks like you're out of " + this.GetBooze(this.NPC) + "!";
                    break;
                case 1:
                    this.SpeechBubbleText.text = "Out of " + this.GetBooze(this.NPC) + "? Then I'm out of here.";
                    break;
                case 2:
                    this.SpeechBubbleText.text = "Your " + this.GetBooze(this.NPC) + " is exhausted? I'll leave then.";
                    break;
                case 3:
                    this.SpeechBubbleText.text = "Oh. You're out of " + this.GetBooze(this.NPC) + ".";
                    break;
                case 4:
                    this.SpeechBubbleText.text = "What do ya mean you're out of " + this.GetBooze(this.NPC) + "?";
                    break;
                case 5:
                    this.SpeechBubbleText.text = "You're out of " + this.GetBooze(this.NPC) + "? Fuck this then.";
                    break;
                case 6:
                    this.SpeechBubbleText.text = "You're a fuckin' amateur, barkeep. How can you be out of " + this.GetBooze(this.NPC) + "?";
                    break;
                case 7:
                    this.SpeechBubbleText.text = "Can't believe you're out of " + this.GetBooze(this.NPC) + ".";
                    break;
                case 8:
                    this.SpeechBubbleText.text = "Get some " + this.GetBooze(this.NPC) + " already!";
                    break;
                case 9:
                    this.SpeechBubbleText.text = "I don't even know why I got up this morning if there's no " + this.GetBooze(this.NPC) + ".";
                    break;
                case 10:
                    this.SpeechBubbleText.text = "I'm so sad there's no " + this.GetBooze(this.NPC) + " left, I could just cry.";
                    break;
            }
            this.ResizeBubble(2f);
        }

        /// <summary>
        /// Complaint that opium is out of stock. No lookup is needed because every line names opium
        /// or poppy directly, so NPC is not read and a null speaker is fine.
        /// </summary>
        private void FormulateOpiumStockBlurb()
        {
            switch (Random.Range(0, 11))
            {
                case 0:
                    this.SpeechBubbleText.text = "Looks like you're out of opium!";
                    break;
                case 1:
                    this.SpeechBubbleText.text = "I need the poppy, friend. I need opium!";
                    break;
                case 2:
                    this.SpeechBubbleText.text = "Your opium stock is exhausted? Then I'm leaving.";
                    break;
                case 3:
                    this.SpeechBubbleText.text = "My hands are trembling! I need more opium!";
                    break;
                case 4:
                    this.SpeechBubbleText.text = "When do you expect to get more of the good shit?";
                    break;
                case 5:
                    this.SpeechBubbleText.text = "Look, you don't understand! I need the poppy now!";
                    break;
                case 6:
                    this.SpeechBubbleText.text = "No opium? What am I supposed to do then?";
                    break;
                case 7:
                    this.SpeechBubbleText.text = "It's your fault that I need the poopy, barkeep! And you can't even provide?";
                    break;
                case 8:
                    this.SpeechBubbleText.text = "Where is it? Where is the opium?";
                    break;
                case 9:
                    this.SpeechBubbleText.text = "What do you mean you don't have an opium left?";
                    break;
                case 10:
                    this.SpeechBubbleText.text = "If you can't provide the poppy, I might just kill you.";
                    break;
            }
            this.ResizeBubble(2f);
        }

        /// <summary>
        /// Complaint that the NPC's food is out of stock. It has eleven templates drawn as 0 to 10,
        /// and each one takes its name from GetFood on preferredFood.
        /// </summary>
        private void FormulateFoodStockBlurb()
        {
            switch (Random.Range(0, 11))
            {
                case 0:
                    this.SpeechBubbleText.text = "Looks like you're out of " + this.GetFood(this.NPC) + "!";
                    break;
                case 1:
                    this.SpeechBubbleText.text = "Out of " + this.GetFood(this.NPC) + "? Then I'm out of here.";
                    break;
                case 2:
                    this.SpeechBubbleText.text = "Your " + this.GetFood(this.NPC) + " is exhausted? I'll leave then.";
                    break;
                case 3:
                    // Starts with the food name. With preferredFood 13 it begins with the
                    // GameText.heavyMeat string.
                    this.SpeechBubbleText.text = this.GetFood(this.NPC) + " or I walk.";
                    break;
                case 4:
                    this.SpeechBubbleText.text = "When do you expect to get more " + this.GetFood(this.NPC) + "?";
                    break;
                case 5:
                    this.SpeechBubbleText.text = "No " + this.GetFood(this.NPC) + "? You're gonna have to try harder than this, barkeep.";
                    break;
                case 6:
                    this.SpeechBubbleText.text = "I was hopin' for some " + this.GetFood(this.NPC) + ". But I got shit luck it seems.";
                    break;
                case 7:
                    this.SpeechBubbleText.text = "I had my heart set on " + this.GetFood(this.NPC) + ". Dammit.";
                    break;
                case 8:
                    this.SpeechBubbleText.text = "I understand. You don't have any " + this.GetFood(this.NPC) + ".";
                    break;
                case 9:
                    this.SpeechBubbleText.text = "If only you had " + this.GetFood(this.NPC) + ", I might stay.";
                    break;
                case 10:
                    this.SpeechBubbleText.text = "Might you think about gettin' some fuckin' " + this.GetFood(this.NPC) + " round here?";
                    break;
            }
            this.ResizeBubble(2f);
        }

        /// <summary>
        /// Reaction to an open bar, meaning free drinks. It has eleven fixed lines, drawn as 0 to
        /// 10, and uses no NPC data.
        /// </summary>
        private void FormulateOpenBarBlurb()
        {
            switch (Random.Range(0, 11))
            {
                case 0:
                    this.SpeechBubbleText.text = "Free drinks?! Holy shit!";
                    break;
                case 1:
                    this.SpeechBubbleText.text = "An open bar? Too kind!";
                    break;
                case 2:
                    this.SpeechBubbleText.text = "Bring on the free drinks!";
                    break;
                case 3:
                    this.SpeechBubbleText.text = "I'm here for it!";
                    break;
                case 4:
                    this.SpeechBubbleText.text = "Best barkeep ever.";
                    break;
                case 5:
                    this.SpeechBubbleText.text = "What's better than free drinks?";
                    break;
                case 6:
                    this.SpeechBubbleText.text = "Open bar!";
                    break;
                case 7:
                    this.SpeechBubbleText.text = "Whooo!";
                    break;
                case 8:
                    this.SpeechBubbleText.text = "Free drinks. Hot damn!";
                    break;
                case 9:
                    this.SpeechBubbleText.text = "Let's get rip roarin' loaded!";
                    break;
                case 10:
                    this.SpeechBubbleText.text = "Yes! Open bar!";
                    break;
            }
            this.ResizeBubble(2f);
        }

        /// <summary>
        /// Line a staff member says when hired. It has eleven fixed lines drawn as 0 to 10. The
        /// speaker passed in is stored in NPC but not read.
        /// </summary>
        private void FormulateStaffHireBlurb()
        {
            switch (Random.Range(0, 11))
            {
                case 0:
                    this.SpeechBubbleText.text = "Thanks for hirin' me.";
                    break;
                case 1:
                    this.SpeechBubbleText.text = "Won't let you down.";
                    break;
                case 2:
                    this.SpeechBubbleText.text = "I'll do the best damn job I can for you.";
                    break;
                case 3:
                    this.SpeechBubbleText.text = "Hope you're happy with my work";
                    break;
                case 4:
                    this.SpeechBubbleText.text = "It's a pleasure.";
                    break;
                case 5:
                    this.SpeechBubbleText.text = "Ready to go!";
                    break;
                case 6:
                    this.SpeechBubbleText.text = "Here for you, barkeep.";
                    break;
                case 7:
                    this.SpeechBubbleText.text = "Let's do this!";
                    break;
                case 8:
                    this.SpeechBubbleText.text = "I am ready.";
                    break;
                case 9:
                    this.SpeechBubbleText.text = "You won't be disappointed.";
                    break;
                case 10:
                    this.SpeechBubbleText.text = "Yee haw!";
                    break;
            }
            this.ResizeBubble(2f);
        }

        /// <summary>
        /// Line a staff member says when fired. It has eleven fixed lines drawn as 0 to 10 and uses
        /// no NPC data.
        /// </summary>
        private void FormulateStaffFireBlurb()
        {
            switch (Random.Range(0, 11))
            {
                case 0:
                    this.SpeechBubbleText.text = "Firing me? Fuck you, chump.";
                    break;
                case 1:
                    this.SpeechBubbleText.text = "What the hell did I do wrong?";
                    break;
                case 2:
                    this.SpeechBubbleText.text = "Me and my kin won't forget this!";
                    break;
                case 3:
                    this.SpeechBubbleText.text = "Fuck you!";
                    break;
                case 4:
                    this.SpeechBubbleText.text = "Go to Hell!";
                    break;
                case 5:
                    this.SpeechBubbleText.text = "Cocksuckin' barkeep!";
                    break;
                case 6:
                    this.SpeechBubbleText.text = "I didn't wanna work here anyways.";
                    break;
                case 7:
                    this.SpeechBubbleText.text = "You won't get away with this.";
                    break;
                case 8:
                    this.SpeechBubbleText.text = "Watch your back then, barkeep!";
                    break;
                case 9:
                    this.SpeechBubbleText.text = "What? Are you serious?";
                    break;
                case 10:
                    this.SpeechBubbleText.text = "Please don't do this.";
                    break;
            }
            this.ResizeBubble(2f);
        }

        /// <summary>
        /// Request for a prostitute from a customer. The draw uses Random.Range(0, 11), so the
        /// chosen index is 0 to 10 and the line comes from those cases.
        /// </summary>
        private void FormulateProstituteBlurb()
        {
            switch (Random.Range(0, 11))
            {
                case 0:
                    this.SpeechBubbleText.text = "I need me some companionship.";
                    break;
                case 1:
                    this.SpeechBubbleText.text = "I hope you got some workin' folks in there.";
                    break;
                case 2:
                    this.SpeechBubbleText.text = "Lookin' forward to lyin' down and havin' some fun.";
                    break;
                case 3:
                    this.SpeechBubbleText.text = "Need me some lovin'!";
                    break;
                case 4:
                    this.SpeechBubbleText.text = "No better way to pass the time.";
                    break;
                case 5:
                    this.SpeechBubbleText.text = "Show me to the brothel please.";
                    break;
                case 6:
                    this.SpeechBubbleText.text = "Just here to get my rocks off.";
                    break;
                case 7:
                    this.SpeechBubbleText.text = "Don't look at me.";
                    break;
                case 8:
                    this.SpeechBubbleText.text = "Let's get it on!";
                    break;
                case 9:
                    this.SpeechBubbleText.text = "Need me something sexy fine.";
                    break;
                case 10:
                    this.SpeechBubbleText.text = "I need to get off.";
                    break;
                case 11:
                    this.SpeechBubbleText.text = "Let's do some whorin'!";
                    break;
                case 12:
                    this.SpeechBubbleText.text = "Let's get these whores earnin' their keep!";
                    break;
            }
            this.ResizeBubble(2f);
        }

        /// <summary>
        /// Request to gamble from a customer. It has eleven fixed lines, drawn as 0 to 10.
        /// </summary>
        private void FormulateGamblingBlurb()
        {
            switch (Random.Range(0, 11))
            {
                case 0:
                    this.SpeechBubbleText.text = "Got some money to spend on gamblin'!";
                    break;
                case 1:
                    this.SpeechBubbleText.text = "This is my day! I'm gonna strike it rich at cards.";
                    break;
                case 2:
                    this.SpeechBubbleText.text = "Time for a little bit of gamblin'.";
                    break;
                case 3:
                    this.SpeechBubbleText.text = "I'm feelin' lucky!";
                    break;
                case 4:
                    this.SpeechBubbleText.text = "I can feel it. I'm gonna win.";
                    break;
                case 5:
                    this.SpeechBubbleText.text = "Time to gamble!";
                    break;
                case 6:
                    this.SpeechBubbleText.text = "I'm wagerin' everything I got.";
                    break;
                case 7:
                    this.SpeechBubbleText.text = "Here's a wager for yea.";
                    break;
                case 8:
                    this.SpeechBubbleText.text = "It's my day to win it all, I swear.";
                    break;
                case 9:
                    this.SpeechBubbleText.text = "Look out! I got a lucky streak in me today.";
                    break;
                case 10:
                    this.SpeechBubbleText.text = "You're gonna get cleaned out today, barkeep.";
                    break;
            }
            this.ResizeBubble(2f);
        }

        /// <summary>
        /// Complaint that no prostitute is available. It has eleven fixed lines, drawn as 0 to 10.
        /// </summary>
        private void FormulateNoProstituteBlurb()
        {
            switch (Random.Range(0, 11))
            {
                case 0:
                    this.SpeechBubbleText.text = "I need a good lay, asshole.";
                    break;
                case 1:
                    this.SpeechBubbleText.text = "I need some lovin' you son of a bitch.";
                    break;
                case 2:
                    this.SpeechBubbleText.text = "I came lookin' for a companion for the night! What am I supposed to do now?";
                    break;
                case 3:
                    this.SpeechBubbleText.text = "What do you expect of me? I can't fuck myself.";
                    break;
                case 4:
                    this.SpeechBubbleText.text = "Whose gonna get me off?";
                    break;
                case 5:
                    this.SpeechBubbleText.text = "No whores? You kiddin' me?";
                    break;
                case 6:
                    this.SpeechBubbleText.text = "Where are the whores?";
                    break;
                case 7:
                    this.SpeechBubbleText.text = "No whores? I came for nothin' I guess.";
                    break;
                case 8:
                    this.SpeechBubbleText.text = "Can you get some workin' whores in here please?";
                    break;
                case 9:
                    this.SpeechBubbleText.text = "If I don't get my rocks off, I'm gonna murder somebody, I swear.";
                    break;
                case 10:
                    this.SpeechBubbleText.text = "Christ, I haven't been laid in a blue moon.";
                    break;
            }
            this.ResizeBubble(2f);
        }

        /// <summary>
        /// Complaint that no gambling is available. It has eleven fixed lines, drawn as 0 to 10.
        /// </summary>
        private void FormulateNoGamblingBlurb()
        {
            switch (Random.Range(0, 11))
            {
                case 0:
                    this.SpeechBubbleText.text = "Damn! I was hopin' to piss some chips away!";
                    break;
                case 1:
                    this.SpeechBubbleText.text = "It was my day to win a fortune, You son of a bitch.";
                    break;
                case 2:
                    this.SpeechBubbleText.text = "My life ain't shit if I can't gamble...";
                    break;
                case 3:
                    this.SpeechBubbleText.text = "What am I supposed to place bets on?";
                    break;
                case 4:
                    this.SpeechBubbleText.text = "This is bullshit barkeep! Get some games goin' in here.";
                    break;
                case 5:
                    this.SpeechBubbleText.text = "I came all the way down here to gamble.";
                    break;
                case 6:
                    this.SpeechBubbleText.text = "Hey, I'll put a wager on your pants.";
                    break;
                case 7:
                    this.SpeechBubbleText.text = "Shall we place bets on who can drink the most?";
                    break;
                case 8:
                    this.SpeechBubbleText.text = "You are shit gambling institution.";
                    break;
                case 9:
                    this.SpeechBubbleText.text = "Not a game to be seen anywhere.";
                    break;
                case 10:
                    this.SpeechBubbleText.text = "Guess I gotta head back east to gamble.";
                    break;
            }
            this.ResizeBubble(2f);
        }

        /// <summary>
        /// One fixed line with no draw: no bartender is present to serve. It is still resized like
        /// the random lines, so padding stays consistent.
        /// </summary>
        private void FormulateNoBartenderBlurb()
        {
            this.SpeechBubbleText.text = "Ain't no bartender to serve me!";
            this.ResizeBubble(2f);
        }

        /// <summary>
        /// One fixed line with no draw: no cook is present to serve. Resized with the usual
        /// padding.
        /// </summary>
        private void FormulateNoCookBlurb()
        {
            this.SpeechBubbleText.text = "Ain't no cook to serve me!";
            this.ResizeBubble(2f);
        }

        /// <summary>
        /// One fixed line: the saloon lacks a counter for mixing drinks. No randomness and no NPC
        /// data.
        /// </summary>
        private void FormulateNoCounterBlurb()
        {
            this.SpeechBubbleText.text = "You ain't got no counter to mix a drink on!";
            this.ResizeBubble(2f);
        }

        /// <summary>
        /// One fixed line: the saloon lacks a stove for cooking. No randomness and no NPC data.
        /// </summary>
        private void FormulateNoStoveBlurb()
        {
            this.SpeechBubbleText.text = "You ain't got no stove to cook food on!";
            this.ResizeBubble(2f);
        }

        /// <summary>
        /// One fixed line spoken by staff waiting outside for a work place. Resized with the same
        /// padding as the other blurbs.
        /// </summary>
        private void FormulateWaitingOutsideBlurb()
        {
            this.SpeechBubbleText.text = "I'll just wait outside here until you have a place for me to work...";
            this.ResizeBubble(2f);
        }

        /// <summary>
        /// Reaction when the chair an NPC was using is removed. It has twelve lines, drawn as 0 to
        /// 11.
        /// </summary>
        private void FormulateChairDeletedBlurb()
        {
            switch (Random.Range(0, 12))
            {
                case 0:
                    this.SpeechBubbleText.text = "I was sitting there!";
                    break;
                case 1:
                    this.SpeechBubbleText.text = "What the hell did you take away my chair for?";
                    break;
                case 2:
                    this.SpeechBubbleText.text = "That was my chair!";
                    break;
                case 3:
                    this.SpeechBubbleText.text = "Thanks a lot.";
                    break;
                case 4:
                    this.SpeechBubbleText.text = "Kinda liked that chair...";
                    break;
                case 5:
                    this.SpeechBubbleText.text = "Fine, guess I'll stand.";
                    break;
                case 6:
                    this.SpeechBubbleText.text = "Was I sitting somewhere I shouldn't?";
                    break;
                case 7:
                    this.SpeechBubbleText.text = "Why did you take my chair?";
                    break;
                case 8:
                    this.SpeechBubbleText.text = "Guess I'll stand then.";
                    break;
                case 9:
                    this.SpeechBubbleText.text = "Ugh.";
                    break;
                case 10:
                    this.SpeechBubbleText.text = "Why?";
                    break;
                case 11:
                    this.SpeechBubbleText.text = "Fuckin' asshole barkeeps round these parts.";
                    break;
            }

            // Resizing still follows the switch, so short lines get a small bubble and long
            // complaints a wide one.
            this.ResizeBubble(2f);
        }

        /// <summary>
        /// Acceptance of a proposal. This is a small pool: Random.Range(0, 4) gives 0 to 3,
        /// matching the four cases.
        /// </summary>
        private void FormulateProposedSuccess()
        {
            switch (Random.Range(0, 4))
            {
                case 0:
                    this.SpeechBubbleText.text = "Yes! I accept!";
                    break;
                case 1:
                    this.SpeechBubbleText.text = "I accept your proposal!";
                    break;
                case 2:
                    this.SpeechBubbleText.text = "Of course! I say yes!";
                    break;
                case 3:
                    this.SpeechBubbleText.text = "Thank you! Yes! I accept.";
                    break;
            }
            this.ResizeBubble(2f);
        }

        /// <summary>
        /// Line for a customer who is gambling. It has eleven lines, drawn as 0 to 10, and uses no
        /// NPC data.
        /// </summary>
        private void FormulateCustomerGamblingBlurb()
        {
            switch (Random.Range(0, 11))
            {
                case 0:
                    this.SpeechBubbleText.text = "C'mon dice! I needs me a brand new wagon!";
                    break;
                case 1:
                    this.SpeechBubbleText.text = "Piss!";
                    break;
                case 2:
                    this.SpeechBubbleText.text = "I can't win shit!";
                    break;
                case 3:
                    this.SpeechBubbleText.text = "Fuckin' buncha cheats...";
                    break;
                case 4:
                    this.SpeechBubbleText.text = "Why the hell do I bother?";
                    break;
                case 5:
                    this.SpeechBubbleText.text = "Come on! Big win! Big win!";
                    break;
                case 6:
                    this.SpeechBubbleText.text = "Don't let me down now!";
                    break;
                case 7:
                    this.SpeechBubbleText.text = "Luck be a goddamned bitch.";
                    break;
                case 8:
                    this.SpeechBubbleText.text = "Yeah. Why would I win?";
                    break;
                case 9:
                    this.SpeechBubbleText.text = "I need a big win here...";
                    break;
                case 10:
                    this.SpeechBubbleText.text = "Almost tapped out.";
                    break;
            }
            this.ResizeBubble(2f);
        }

        /// <summary>
        /// Line for a customer sitting alone. It has eleven lines, drawn as 0 to 10.
        /// </summary>
        private void FormulateCustomerLoneBlurb()
        {
            switch (Random.Range(0, 11))
            {
                case 0:
                    this.SpeechBubbleText.text = "Fuck my life...";
                    break;
                case 1:
                    this.SpeechBubbleText.text = "I need a hobby or somethin'...";
                    break;
                case 2:
                    this.SpeechBubbleText.text = "I'd welcome me a little bit of oblivion.";
                    break;
                case 3:
                    this.SpeechBubbleText.text = "At least I got booze...";
                    break;
                case 4:
                    this.SpeechBubbleText.text = "Better drunk than sober...";
                    break;
                case 5:
                    this.SpeechBubbleText.text = "I'm gonna blind myself with this shit.";
                    break;
                case 6:
                    this.SpeechBubbleText.text = "Sittin' in paradise, mindin' my own business...";
                    break;
                case 7:
                    this.SpeechBubbleText.text = "Hope I don't piss myself...";
                    break;
                case 8:
                    this.SpeechBubbleText.text = "Glum bastard...";
                    break;
                case 9:
                    this.SpeechBubbleText.text = "What are you lookin' at?";
                    break;
                case 10:
                    this.SpeechBubbleText.text = "Tolerance ain't what it used to be...";
                    break;
            }
            this.ResizeBubble(2f);
        }

        /// <summary>
        /// Thanks from a customer who was served at a table. It has eleven lines, drawn as 0 to 10.
        /// The first and last few overlap in wording with the bar-service pool below, but the two
        /// lists are separate.
        /// </summary>
        private void FormulateCustomerServedBlurb()
        {
            switch (Random.Range(0, 11))
            {
                case 0:
                    this.SpeechBubbleText.text = "Thank ye...";
                    break;
                case 1:
                    this.SpeechBubbleText.text = "Good service around here!";
                    break;
                case 2:
                    this.SpeechBubbleText.text = "Keep 'em comin'!";
                    break;
                case 3:
                    this.SpeechBubbleText.text = "You line 'em up, I'll knock 'em down.";
                    break;
                case 4:
                    this.SpeechBubbleText.text = "Thanks.";
                    break;
                case 5:
                    this.SpeechBubbleText.text = "Just what the doctor ordered!";
                    break;
                case 6:
                    this.SpeechBubbleText.text = "Right on time!";
                    break;
                case 7:
                    this.SpeechBubbleText.text = "Much obliged.";
                    break;
                case 8:
                    this.SpeechBubbleText.text = "I thank you.";
                    break;
                case 9:
                    this.SpeechBubbleText.text = "Well, well, well...";
                    break;
                case 10:
                    this.SpeechBubbleText.text = "Look what just got delivered.";
                    break;
            }
            this.ResizeBubble(2f);
        }

        /// <summary>
        /// Thanks from a customer served at the bar. This is its own eleven-line pool, drawn as 0
        /// to 10. Several lines address the barkeep directly, which the table-service pool does
        /// not.
        /// </summary>
        private void FormulateCustomerServedBarBlurb()
        {
            switch (Random.Range(0, 11))
            {
                case 0:
                    this.SpeechBubbleText.text = "Thank ye...";
                    break;
                case 1:
                    this.SpeechBubbleText.text = "Thanks, barkeep.";
                    break;
                case 2:
                    this.SpeechBubbleText.text = "I'll keep comin' back!";
                    break;
                case 3:
                    this.SpeechBubbleText.text = "Much obliged, barkeep.";
                    break;
                case 4:
                    this.SpeechBubbleText.text = "Thanks.";
                    break;
                case 5:
                    this.SpeechBubbleText.text = "Obliged.";
                    break;
                case 6:
                    this.SpeechBubbleText.text = "This place is great.";
                    break;
                case 7:
                    this.SpeechBubbleText.text = "Much obliged.";
                    break;
                case 8:
                    this.SpeechBubbleText.text = "I thank you.";
                    break;
                case 9:
                    this.SpeechBubbleText.text = "Barkeep, you're the best.";
                    break;
                case 10:
                    this.SpeechBubbleText.text = "Barkeep.";
                    break;
            }
            this.ResizeBubble(2f);
        }

        /// <summary>
        /// Line for a customer with a prostitute. It has sixteen lines: Random.Range(0, 16) gives 0
        /// to 15, covering every case.
        /// </summary>
        private void FormulateCustomerSexingBlurb()
        {
            switch (Random.Range(0, 16))
            {
                case 0:
                    this.SpeechBubbleText.text = "This is better than drinking.";
                    break;
                case 1:
                    this.SpeechBubbleText.text = "A woman. Finally.";
                    break;
                case 2:
                    this.SpeechBubbleText.text = "Ain't got no shame.";
                    break;
                case 3:
                    this.SpeechBubbleText.text = "Would marry you in a second...";
                    break;
                case 4:
                    this.SpeechBubbleText.text = "Been a while since I done this...";
                    break;
                case 5:
                    this.SpeechBubbleText.text = "The lord will punish me for this!";
                    break;
                case 6:
                    this.SpeechBubbleText.text = "I'm just a bit rusty, maam.";
                    break;
                case 7:
                    this.SpeechBubbleText.text = "Shit, I would do me any day!";
                    break;
                case 8:
                    this.SpeechBubbleText.text = "Ride me like a horse, miss.";
                    break;
                case 9:
                    this.SpeechBubbleText.text = "Don't make me beg, miss!";
                    break;
                case 10:
                    this.SpeechBubbleText.text = "Worth every damn penny...";
                    break;
                case 11:
                    this.SpeechBubbleText.text = "Been a while, miss.";
                    break;
                case 12:
                    this.SpeechBubbleText.text = "I dunno what to do...";
                    break;
                case 13:
                    this.SpeechBubbleText.text = "Just need somebody to show me the ropes.";
                    break;
                case 14:
                    this.SpeechBubbleText.text = "Can I leave my boots on?";
                    break;
                case 15:
                    this.SpeechBubbleText.text = "Do I have to take my socks off?";
                    break;
            }
            this.ResizeBubble(2f);
        }

        /// <summary>
        /// Line spoken by a croupier on staff. It has eleven lines, drawn as 0 to 10.
        /// </summary>
        private void FormulateCroupierStaffBlurb()
        {
            switch (Random.Range(0, 11))
            {
                case 0:
                    this.SpeechBubbleText.text = "Better luck next time...";
                    break;
                case 1:
                    this.SpeechBubbleText.text = "You're due a bit of luck, friend.";
                    break;
                case 2:
                    this.SpeechBubbleText.text = "You're luck is gonna change, I can feel it.";
                    break;
                case 3:
                    this.SpeechBubbleText.text = "Tough loss, friend.";
                    break;
                case 4:
                    this.SpeechBubbleText.text = "Luck is right around the corner!";
                    break;
                case 5:
                    this.SpeechBubbleText.text = "Next up!";
                    break;
                case 6:
                    this.SpeechBubbleText.text = "Good luck!";
                    break;
                case 7:
                    this.SpeechBubbleText.text = "You'll win something sooner or later...";
                    break;
                case 8:
                    this.SpeechBubbleText.text = "A lucky break just around the corner.";
                    break;
                case 9:
                    this.SpeechBubbleText.text = "Bad break, bad break.";
                    break;
                case 10:
                    this.SpeechBubbleText.text = "Care to try again?";
                    break;
            }
            this.ResizeBubble(2f);
        }

        /// <summary>
        /// Line spoken by a prostitute on staff. It has eleven lines, drawn as 0 to 10.
        /// </summary>
        private void FormulateProstituteStaffBlurb()
        {
            switch (Random.Range(0, 11))
            {
                case 0:
                    this.SpeechBubbleText.text = "Beats working in the coal mines...";
                    break;
                case 1:
                    this.SpeechBubbleText.text = "Could be worse, I guess.";
                    break;
                case 2:
                    this.SpeechBubbleText.text = "At least I get to work in a bed...";
                    break;
                case 3:
                    this.SpeechBubbleText.text = "Best time of my life!";
                    break;
                case 4:
                    this.SpeechBubbleText.text = "That last one was awfully big.";
                    break;
                case 5:
                    this.SpeechBubbleText.text = "I think I might like that last one.";
                    break;
                case 6:
                    this.SpeechBubbleText.text = "Least I get well paid.";
                    break;
                case 7:
                    this.SpeechBubbleText.text = "Least I get well compensated.";
                    break;
                case 8:
                    this.SpeechBubbleText.text = "I'm gettin' awfully itchy.";
                    break;
                case 9:
                    this.SpeechBubbleText.text = "No idea what's goin' on down there today.";
                    break;
                case 10:
                    this.SpeechBubbleText.text = "Does anybody else smell that? Is it me?";
                    break;
            }
            this.ResizeBubble(2f);
        }

        /// <summary>
        /// Line spoken by a cook on staff. It has eleven lines, drawn as 0 to 10.
        /// </summary>
        private void FormulateCookStaffBlurb()
        {
            switch (Random.Range(0, 11))
            {
                case 0:
                    this.SpeechBubbleText.text = "Livin' the dream here.";
                    break;
                case 1:
                    this.SpeechBubbleText.text = "Goddamn stove is hot.";
                    break;
                case 2:
                    this.SpeechBubbleText.text = "I'm due a break soon.";
                    break;
                case 3:
                    this.SpeechBubbleText.text = "Beats working in the coal mines...";
                    break;
                case 4:
                    this.SpeechBubbleText.text = "Hotter than hell around here.";
                    break;
                case 5:
                    this.SpeechBubbleText.text = "Sweatin' like a whore in church...";
                    break;
                case 6:
                    this.SpeechBubbleText.text = "I like food.";
                    break;
                case 7:
                    this.SpeechBubbleText.text = "This recipe is from my momma.";
                    break;
                case 8:
                    this.SpeechBubbleText.text = "I learned this lil trick back east.";
                    break;
                case 9:
                    this.SpeechBubbleText.text = "Could use a damn raise.";
                    break;
                case 10:
                    this.SpeechBubbleText.text = "Takin' a bite is a chef's prerogative.";
                    break;
            }
            this.ResizeBubble(2f);
        }

        /// <summary>
        /// Line spoken by a bartender on staff. This is a larger pool: Random.Range(0, 17) gives 0
        /// to 16, matching all seventeen cases.
        /// </summary>
        private void FormulateBartenderStaffBlurb()
        {
            switch (Random.Range(0, 17))
            {
                case 0:
                    this.SpeechBubbleText.text = "Pourin' drinks is my life.";
                    break;
                case 1:
                    this.SpeechBubbleText.text = "It's a good day to get drunk, friends.";
                    break;
                case 2:
                    this.SpeechBubbleText.text = "Been pouring drinks since the Lord was still alive...";
                    break;
                case 3:
                    this.SpeechBubbleText.text = "Guess what I'm makin'?";
                    break;
                case 4:
                    this.SpeechBubbleText.text = "No idea what's in this.";
                    break;
                case 5:
                    this.SpeechBubbleText.text = "Let me tempt you somethin' nice.";
                    break;
                case 6:
                    this.SpeechBubbleText.text = "Don't mess with me.";
                    break;
                case 7:
                    this.SpeechBubbleText.text = "You think the Lord could handled this one?";
                    break;
                case 8:
                    this.SpeechBubbleText.text = "Here, let me give you some libation.";
                    break;
                case 9:
                    this.SpeechBubbleText.text = "Drink up.";
                    break;
                case 10:
                    this.SpeechBubbleText.text = "Name your family disturbance.";
                    break;
                case 11:
                    this.SpeechBubbleText.text = "Nominate yer poison.";
                    break;
                case 12:
                    this.SpeechBubbleText.text = "Will you drive a nail in your coffin?";
                    break;
                case 13:
                    this.SpeechBubbleText.text = "Well, shall we irrigate?";
                    break;
                case 14:
                    this.SpeechBubbleText.text = "Shall we lay the dust?";
                    break;
                case 15:
                    this.SpeechBubbleText.text = "Drink up thirsy pilgrims! There's plenty where that came from!";
                    break;
                case 16:
                    this.SpeechBubbleText.text = "Take my kiss of panther piss.";
                    break;
            }
            this.ResizeBubble(2f);
        }

        /// <summary>
        /// Line spoken by a server on staff. It has thirteen lines: Random.Range(0, 13) gives 0 to
        /// 12.
        /// </summary>
        private void FormulateServerStaffBlurb()
        {
            switch (Random.Range(0, 13))
            {
                case 0:
                    this.SpeechBubbleText.text = "Enjoy.";
                    break;
                case 1:
                    this.SpeechBubbleText.text = "Here's your drinks.";
                    break;
                case 2:
                    this.SpeechBubbleText.text = "Whistle if you need anything else.";
                    break;
                case 3:
                    this.SpeechBubbleText.text = "The coffee has the dropsy.";
                    break;
                case 4:
                    this.SpeechBubbleText.text = "I'm here to provide all kinds and good cheer.";
                    break;
                case 5:
                    this.SpeechBubbleText.text = "Eat up! Eat up! There's always more!";
                    break;
                case 6:
                    this.SpeechBubbleText.text = "How about a side dish against scurvy?";
                    break;
                case 7:
                    this.SpeechBubbleText.text = "Don't get too excited and stir yer innards.";
                    break;
                case 8:
                    this.SpeechBubbleText.text = "Easy now. This western fare can be tough to digest.";
                    break;
                case 9:
                    this.SpeechBubbleText.text = "Enjoy yourselves!";
                    break;
                case 10:
                    this.SpeechBubbleText.text = "Dab, dab, peck, peck, grunt, growl, snort! That's about all hear every day.";
                    break;
                case 11:
                    this.SpeechBubbleText.text = "Plenty more where that came from.";
                    break;
                case 12:
                    this.SpeechBubbleText.text = "If ya need more just holler.";
                    break;
            }
            this.ResizeBubble(2f);
        }

        /// <summary>
        /// Line spoken by a bouncer on staff. It has fifteen lines: Random.Range(0, 15) gives 0 to
        /// 14.
        /// </summary>
        private void FormulateBouncerStaffBlurb()
        {
            switch (Random.Range(0, 15))
            {
                case 0:
                    this.SpeechBubbleText.text = "Punters better not try anything.";
                    break;
                case 1:
                    this.SpeechBubbleText.text = "Dyin' to punch somebody...";
                    break;
                case 2:
                    this.SpeechBubbleText.text = "Mess with me. Please.";
                    break;
                case 3:
                    this.SpeechBubbleText.text = "Gonna knock somebodies teeth out.";
                    break;
                case 4:
                    this.SpeechBubbleText.text = "I wanna hurt somebody...";
                    break;
                case 5:
                    this.SpeechBubbleText.text = "Crack your goddamned head open.";
                    break;
                case 6:
                    this.SpeechBubbleText.text = "Keep it down over there...";
                    break;
                case 7:
                    this.SpeechBubbleText.text = "All I see are inebriates waiting to be crushed.";
                    break;
                case 8:
                    this.SpeechBubbleText.text = "My fists are gettin' atrophied.";
                    break;
                case 9:
                    this.SpeechBubbleText.text = "Could somebody please do somethin' stupid?";
                    break;
                case 10:
                    this.SpeechBubbleText.text = "What you lookin at?";
                    break;
                case 11:
                    this.SpeechBubbleText.text = "Don't look directly in my eyes.";
                    break;
                case 12:
                    this.SpeechBubbleText.text = "Eyes to the floor lest you wanna kiss it.";
                    break;
                case 13:
                    this.SpeechBubbleText.text = "Keep yer voices down.";
                    break;
                case 14:
                    this.SpeechBubbleText.text = "It's only as egalitarian as I make it in here!";
                    break;
            }
            this.ResizeBubble(2f);
        }

        /// <summary>
        /// Bartender greeting to a named townsperson, with that character's citizenGivenName
        /// inserted. This is the only formulator that takes a parameter instead of reading NPC.
        /// </summary>
        private void FormulateBartenderServeTownsperson(NonPlayerCharacter _npcSpeakingTo)
        {
            // Returns before writing text and before ResizeBubble if there is no listener or the
            // listener's given name is empty. The bubble keeps whatever text and size it had.
            // GetSpeechBlurb has already committed to starting the close timer, so the bubble
            // still disappears after three seconds.
            if (_npcSpeakingTo == null || _npcSpeakingTo.citizenGivenName == "")
                return;
            
            // Only reached with a non-null listener and a non-empty name, so every template below
            // has a name to insert. The draw covers 0 to 10, one index for each of the eleven
            // cases.
            switch (Random.Range(0, 11))
            {
                case 0:
                    this.SpeechBubbleText.text = "Howdy, " + _npcSpeakingTo.citizenGivenName + ".";
                    break;
                case 1:
                    this.SpeechBubbleText.text = _npcSpeakingTo.citizenGivenName + ", you're one hell of a drinker.";
                    break;
                case 2:
                    this.SpeechBubbleText.text = "See you next time, " + _npcSpeakingTo.citizenGivenName;
                    break;
                case 3:
                    this.SpeechBubbleText.text = "Well, if it ain't " + _npcSpeakingTo.citizenGivenName + ", my favorite customer.";
                    break;
                case 4:
                    this.SpeechBubbleText.text = "What can I do you for, " + _npcSpeakingTo.citizenGivenName + "?";
                    break;
                case 5:
                    this.SpeechBubbleText.text = "What can I serve ya, " + _npcSpeakingTo.citizenGivenName + "?";
                    break;
                case 6:
                    this.SpeechBubbleText.text = "What are ya drinkin', " + _npcSpeakingTo.citizenGivenName + "?";
                    break;
                case 7:
                    this.SpeechBubbleText.text = _npcSpeakingTo.citizenGivenName + ", you're welcome here any time.";
                    break;
                case 8:
                    this.SpeechBubbleText.text = "What do ya need, " + _npcSpeakingTo.citizenGivenName + "?";
                    break;
                case 9:
                    this.SpeechBubbleText.text = "What's your poison, " + _npcSpeakingTo.citizenGivenName + "?";
                    break;
                case 10:
                    this.SpeechBubbleText.text = _npcSpeakingTo.citizenGivenName + ", you drink like a demon...";
                    break;
            }
            this.ResizeBubble(2f);
        }

        /// <summary>
        /// Bartender line for a traveler. It is chosen instead of the townsperson version when the
        /// listener is not addressed by name, so no character data is read. It has eleven lines,
        /// drawn as 0 to 10.
        /// </summary>
        private void FormulateBartenderServeTraveler()
        {
            switch (Random.Range(0, 11))
            {
                case 0:
                    this.SpeechBubbleText.text = "Enjoy your drink, stranger.";
                    break;
                case 1:
                    this.SpeechBubbleText.text = "Hope you remember us next time you're passin' through.";
                    break;
                case 2:
                    this.SpeechBubbleText.text = "This'll help ya with your journey.";
                    break;
                case 3:
                    this.SpeechBubbleText.text = "Well met, stranger.";
                    break;
                case 4:
                    this.SpeechBubbleText.text = "We welcome all travelers, friend.";
                    break;
                case 5:
                    this.SpeechBubbleText.text = "Hope that tongue oil has yea singin' on the road.";
                    break;
                case 6:
                    this.SpeechBubbleText.text = "Farewell!";
                    break;
                case 7:
                    this.SpeechBubbleText.text = "You take care now!";
                    break;
                case 8:
                    this.SpeechBubbleText.text = "Whiskey is the stuff that legends are made of.";
                    break;
                case 9:
                    this.SpeechBubbleText.text = "You ain't from around here, are yea?";
                    break;
                case 10:
                    this.SpeechBubbleText.text = "Good to see a fresh face.";
                    break;
            }
            this.ResizeBubble(2f);
        }

        /// <summary>
        /// Reaction when a customer is kicked out. It has six lines: Random.Range(0, 6) gives 0 to
        /// 5.
        /// </summary>
        private void FormulateKickedBlurb()
        {
            switch (Random.Range(0, 6))
            {
                case 0:
                    this.SpeechBubbleText.text = "Well shit. That's fine.";
                    break;
                case 1:
                    this.SpeechBubbleText.text = "All right. I'll leave now.";
                    break;
                case 2:
                    this.SpeechBubbleText.text = "Well, fuck you too.";
                    break;
                case 3:
                    this.SpeechBubbleText.text = "Shit. Was just gettin' comfy.";
                    break;
                case 4:
                    this.SpeechBubbleText.text = "Don't wanna leave...";
                    break;
                case 5:
                    this.SpeechBubbleText.text = "Piss on ya.";
                    break;
            }
            this.ResizeBubble(2f);
        }

        /// <summary>
        /// Writes the blocked-route line and then resizes like the other blurbs. Nothing from NPC
        /// is read.
        /// </summary>
        private void FormulateBlockedBlurb()
        {
            if (Random.Range(0, 1) == 0)
            {
                this.SpeechBubbleText.text = "My route is blocked!";
            }
            this.ResizeBubble(2f);
        }

        /// <summary>
        /// Turns an NPC's numeric preferredDrink into a display name from GameText. Codes 0 to 7
        /// map in order to crude, whiskey, bourbon, gin, beer, wine, rum and tequila. Any other
        /// code leaves the starting empty string, so callers insert nothing for it. Example:
        /// preferredDrink 2 returns GameText.bourbon.
        /// </summary>
        private string GetBooze(NonPlayerCharacter _npc)
        {
            // The empty default is what callers receive for an unmapped code. It is not replaced
            // by any fallback name.
            string preferredBooze = "";
            // _npc is dereferenced here without a check, so a null speaker fails at this line for
            // every caller that reaches it.
            switch (_npc.preferredDrink)
            {
                case (0): preferredBooze = GameText.crude; break;
                case (1): preferredBooze = GameText.whiskey; break;
                case (2): preferredBooze = GameText.bourbon; break;
                case (3): preferredBooze = GameText.gin; break;
                case (4): preferredBooze = GameText.beer; break;
                case (5): preferredBooze = GameText.wine; break;
                case (6): preferredBooze = GameText.rum; break;
                case (7): preferredBooze = GameText.tequila; break;
            }

            // The crude entry is never shown under its own name: after the lookup it is swapped
            // for GameText.rotgut. Example: preferredDrink 0 first gives GameText.crude, and this
            // block turns it into GameText.rotgut. The comparison is on the string value, not the
            // code.
            if (preferredBooze == GameText.crude)
            {
                preferredBooze = GameText.rotgut;
            }

            return preferredBooze;
        }

        /// <summary>
        /// Turns an NPC's numeric preferredFood into a display name. The codes run from 10 to 14,
        /// not from 0: 10 game, 11 grain, 12 light meat, 13 heavy meat and 14 dessert, each taken
        /// from GameText. Any other value returns the empty string. Example: preferredFood 14 gives
        /// GameText.dessert. Unlike GetBooze, no entry is substituted after the lookup.
        /// </summary>
        private string GetFood(NonPlayerCharacter _npc)
        {
            string preferredFood = "";
            switch (_npc.preferredFood)
            {
                case (10): preferredFood = GameText.game; break;
                case (11): preferredFood = GameText.grain; break;
                case (12): preferredFood = GameText.lightMeat; break;
                case (13): preferredFood = GameText.heavyMeat; break;
                case (14): preferredFood = GameText.dessert; break;
            }

            return preferredFood;
        }

        /// <summary>
        /// Coroutine started by GetSpeechBlurb that removes the bubble after a fixed delay. It runs
        /// on this component, so it stops if the GameObject is destroyed earlier by another call to
        /// DestroyBubble.
        /// </summary>
        private IEnumerator CloseBubble()
        {
            // WaitForSeconds counts scaled game time. If Time.timeScale is 0 the wait does not
            // advance, and the bubble stays until time resumes. At a scale of 2 it closes after
            // 1.5 real seconds.
            yield return new WaitForSeconds(3f);
            // The destruction goes through the public method so the timed close and any early
            // close from outside share the same path.
            this.DestroyBubble();
        }

        /// <summary>
        /// Public so other code can close a bubble before its timer ends. It destroys the whole
        /// GameObject, not just this component, which removes the background and Text with it and
        /// ends any pending CloseBubble coroutine. Unity carries out Destroy at the end of the
        /// current frame, so the object is still present for the rest of this frame.
        /// </summary>
        public void DestroyBubble()
        {
            Destroy(this.gameObject);
        }
}
