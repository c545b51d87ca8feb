/*
 * Context tip pop-up. PopulateTutorialScreen records the tip number in Lists.Tutorial, refreshes
 * the hide toggle and writes the matching text to Label. Tips 0 to 20 describe screens and build
 * tools, while tips 25 to 40 react to game events, some splicing in GameText names, GameData
 * values or the caller's _extra string. Unlike the guided box, the toggle here only writes
 * DeadfallSaloon.hideTutorials and closes nothing, and no code in this class hides the panel.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class TutorialScreen : MonoBehaviour
{
    /// <summary>
    /// Receives the tip text; TextMeshPro renders the inline color tags.
    /// </summary>
    public TextMeshProUGUI Label;
    /// <summary>
    /// Mirrors DeadfallSaloon.hideTutorials and is captioned from GameText.hide on every
    /// PopulateToggle call.
    /// </summary>
    public Toggle ShowToggle;

    /// <summary>
    /// _index picks the tip; _extra is read only by tips 27 to 30, which splice it into the
    /// sentence, so for any other index its value has no effect on the label.
    /// </summary>
    public void PopulateTutorialScreen(int _index, string _extra)
    {
        // Recorded before the switch, so an index with no case, such as 46, is still added to
        // Lists.Tutorial even though the label is left untouched.
        Lists.Tutorial.Add(_index);

        // Runs on every call, and PopulateToggle adds a listener without removing earlier ones, so
        // after three tips the toggle carries three listeners that each write the same bool.
        PopulateToggle();

        // There is no default case, so an index outside 0 to 45 leaves Label showing the previous
        // tip, unlike TutorialGuidedBox, which blanks it.
        switch (_index)
        {
            // Tips 0 to 19 each introduce one screen or build-mode tool by name, with its key
            // controls highlighted.
            case 0:
                Label.text = "This is your <color=#79b0cf>Character Screen</color>. \n\nFrom here you can manage your stress with coping mechanisms such as Alcohol, Food, Opium, The Good Book, or Sex (if you have these items in your saloon inventory). You can also assign guns to your character from this screen with the <color=#79b0cf>[Assign Gun]</color> button.";
                break;
            case 1:
                Label.text = "This is the <color=#79b0cf>Saloon Screen</color>. \n\nHere you can see your daily and lifetime ledgers, showing how much money you have made or lost for each line item. You can also close your bar to customers, toggle your piano player on or off if you have hired one, or can offer an Open Bar for a certain period of time, which will give free drinks to anyone that comes into your saloon for a moderate opinion gain.";
                break;
            case 2:
                Label.text = "This is the <color=#79b0cf>Staff Management Screen</color>. \n\nHere you can manage the staff you have hired as well as check on their leveling progress. You can also arm your bouncers with weapons from here. ";
                break;
            case 3:
                Label.text = "This is the <color=#79b0cf>Staff Hiring Screen</color>. \n\nUsing the side buttons, you can hire staff from your town if they are available or look beyond for staff to import. It is important to note that importing staff will incur a travel fee as transporting them to your town costs money. ";
                break;
            case 4:
                Label.text = "This is the <color=#79b0cf>Customers Screen</color>. \n\nHere you can see the people frequenting your saloon. Note that townspeople can be interacted with while travelers cannot. ";
                break;
            case 5:
                // Tips 5 and 6 both describe the Research Screen; tip 5 is the text for when there
                // is no research yet.
                Label.text = "This is the <color=#79b0cf>Research Screen</color>. \n\nYou will notices there is currently no research available. Check back when a town biulding has been constructed. As more businesses move to your town, more research will become available. ";
                break;
            case 6:
                // The variant that names the Trapper; GameText.crude is concatenated in, so the
                // drink name shown follows that value at call time.
                Label.text = "This is the <color=#79b0cf>Research Screen</color>. \n\nNow that the Trapper has moved into your town, we recommend you research <color=#79b0cf>Rotgut</color> first. Once you have successfully researched this and purchased a crate of <color=#79b0cf>" + GameText.crude + "</color> from the Trapper, you can being selling drinks to customers. As new businesses move into town, you will need to research and new food and drink families in order to sell those items to increasingly discerning customers.";
                break;
            case 7:
                Label.text = "This is the <color=#79b0cf>Journal Screen</color>. \n\nFrom here you can see how daily events are affecting your character. Items will appear here such as stress increases and decreases, financial expenditures, and interactions with townspeople. Check it often to determine how your character is faring in the world.";
                break;
            case 8:
                Label.text = "This is the <color=#79b0cf>Town Screen</color>. \n\nAs your town gains citizens, new businesses will move in as well. An important aspect of your town is the main road. If it becomes wrecked or obstructed, you must take action to clear it. Depending on if the road requires repair or clearing, clicking the interact button beside each will start the event to restore the health of your road.";
                break;
            case 9:
                Label.text = "This is the <color=#79b0cf>Townspeople Screen</color>. \n\nHere you can sort townspeople by various traits such as name, opinion of you, wealth, marriage compatibility, and addictions. You can also click to interact wtih townspeople from either this screen or by clicking on them in the streets or in your saloon.";
                break;
            case 10:
                Label.text = "This is the <color=#79b0cf>Businesses Screen</color>. \n\nHere you can see and interact with the businesses in your town. You can click on each business from the town view in order to interact with them as well. Businesses can be sorted by name, owner opinion of you, daily income, and monthly income (in case you decide to purchase one of them).";
                break;
            case 11:
                Label.text = "This is the <color=#79b0cf>Houses Screen</color>. \n\nFamilies move into your town and build homes. Interacting with one family-member will have positive or negative effects on the rest of the household as well.";
                break;
            case 12:
                Label.text = "This is the <color=#79b0cf>Business Screen</color>. \n\nFrom here you can purchase inventory, services, or other items, as well as interact with the owner, or even purchase the business outright. Note that the owner's opinion affects both inventory and business sale prices, so you will want to interact with that person in order to raise their opinion of you.";
                break;
            case 13:
                Label.text = "This is the <color=#79b0cf>Character Interaction Screen</color>. \n\nFrom here you can interact with this character in a variety of ways, including <color=#79b0cf>befriending</color>, <color=#79b0cf>romancing</color>, and <color=#79b0cf>proposing</color>. More unseemly options include <color=#79b0cf>enticing</color>, <color=#79b0cf>rob</color>, <color=#79b0cf>murder</color>, <color=#79b0cf>duel</color>, <color=#79b0cf>investigate</color>, <color=#79b0cf>blackmail</color>, and <color=#79b0cf>sue</color>.\n\nNote that Townspeople can be interacted with, but Travelers cannot.";
                break;
            case 14:
                // Tips 14 and 19 end with the same sentence about second-story construction;
                // changing one leaves the other as it was.
                Label.text = "This is the <color=#79b0cf>Build Screen</color>. \n\nFrom here you can build furniture, decoration, and structural items. After selecting an item to build, position it with your mouse and <color=#79b0cf>[Left-Mouse]</color> to place it if a spot is available. <color=#79b0cf>[Right-Mouse]</color> to exit build mode. \n\n<color=#79b0cf>Note that second story construction other than wallpaper and windows is not available for the demo.</color>";
                break;
            case 15:
                Label.text = "This is the <color=#79b0cf>Access Tool</color>. \n\n[Green] tiles mean a floor tile is available for customers to stand in and [Red] means an area you have designated as not for customers (kitchen, your bedroom, storage rooms, or anywhere else you do not want people accessing). Highlight the floor you want to change and [Left-click] to finalize. <color=#79b0cf>[Right-Mouse]</color> to exit Access mode.";
                break;
            case 16:
                Label.text = "This is the <color=#79b0cf>Erase Tool</color>. \n\n<color=#79b0cf>[Left-Mouse]</color> after highlighting an item to erase it. <color=#79b0cf>[Shift-Click]</color> to erase chunks of floor or walls. Note that exterior walls cannot be deleted. <color=#79b0cf>[Right-Mouse]</color> to exit Erase mode.";
                break;
            case 17:
                Label.text = "This is the <color=#79b0cf>Edit Tool</color>. \n\n<color=#79b0cf>[Left-Mouse]</color> to select an item and move it with your mouse. <color=#79b0cf>[Left-Mouse]</color> a second time to place the item in it's new spot or <color=#79b0cf>[Right-Mouse]</color> to exit Edit mode and reset the item to its prior position.";
                break;
            case 18:
                Label.text = "This is the <color=#79b0cf>Exterior/Interior Toggle</color> for your Saloon. \n\nUse this button to determine which view you want to see your saloon.";
                break;
            case 19:
                Label.text = "This is the <color=#79b0cf>Floor Toggle</color>. \n\nUse this to toggle between the first and second story floors in your saloon. \n\n<color=#79b0cf>Note that second story construction other than wallpaper and windows is not available for the demo.</color>";
                break;
            case 20:
                // Tip 20 still writes text, so showing it overwrites the label like any other tip.
                Label.text = "Hide Walls (currently unused).";
                break;
            case 21:
                // Tips 21 to 24 and 41 to 45 set an empty label, which clears the previous tip's
                // text instead of keeping it.
                Label.text = "";
                break;
            case 22:
                Label.text = "";
                break;
            case 23:
                Label.text = "";
                break;
            case 24:
                Label.text = "";
                break;
            case 25:
                // GameText.crude and GameText.game are read when the tip is built, so the label
                // shows their values at that moment.
                Label.text = "Your town has attracted its first business, unlocking the <color=#79b0cf>" + GameText.crude + "</color> and <color=#79b0cf>" + GameText.game + "</color> research trees. Once you have researched <color=#79b0cf>Rotgut</color>, you can purchase a crate of <color=#79b0cf>" + GameText.crude + "</color> from the Trapper and start selling it to customers. If you do not research a booze or food item, it cannot be sold - even if you have it in your inventory.";
                break;
            case 26:
                // The crate size 200 is literal text here, as in tip 37 and step 6 of the guided
                // tutorial; GameText.crude supplies the drink name.
                Label.text = "You have researched your first menu item. If you have not already, purchase a crate of 200 <color=#79b0cf>" + GameText.crude + "</color> from the Trapper so that you can start selling drinks to your customers.";
                break;
            case 27:
                // _extra is what the player is addicted to; GameData.hoursToClearAddiction is
                // converted to text by concatenation, so the sentence shows its value at call
                // time.
                Label.text = "You have become addicted to <color=#79b0cf>" + _extra + "</color>. For the next (<color=#79b0cf>" + GameData.hoursToClearAddiction + "</color>) hours, you will have to either use the addiction once a day to prevent withdrawals or quit cold turkey by not using at all. Withdrawals come with a <color=#79b0cf>health deduction penalty</color> each day if you have not fed your addiction by midnight. ";
                break;
            case 28:
                // _extra is placed directly before 's opinion, so it reads as the person whose
                // opinion changed.
                Label.text = "<color=#79b0cf>" + _extra + "</color>'s opinion of you has changed. Opinion can rise and fall based on your actions towards them and others, as well as if they can purchase what they are looking for in your saloon. \n\nIf their opinion drops too low, they will become a <color=#79b0cf>Nemesis</color>. As well, if they are a business owner, their prices will be much higher than if they were a friend. If their opinion is very high, they will become an <color=#79b0cf>Ally</color> and in turn do nice things for you - as well as lending their Firepower to yours during certain events and quest chains.";
                break;
            case 29:
                // _extra is the townsperson who has just become an Ally.
                Label.text = "Good news! You have made a friend in town. <color=#79b0cf>" + _extra + "</color> is now an <color=#79b0cf>Ally</color> and will occassionally do nice things for you and spread your laurels throughout the town. As well, during certain events, allies will lend their Firepower score to yours.";
                break;
            case 30:
                // _extra is the townsperson who has just become a Nemesis.
                Label.text = "Watch out. You have gone and made a <color=#79b0cf>Nemesis</color> in town. <color=#79b0cf>" + _extra + "</color> is now an enemy and will likely start doing unfriendly things towards you. You can either use the Befriend action raise his opinion from his Character Screen or remove him through Murder.";
                break;
            case 31:
                // The health threshold 0 is literal text, not read from GameData as in tips 27 and
                // 40.
                Label.text = "Your health is declining. If your health reaches (<color=#79b0cf>0</color>), it will mean game over for your character as they'll be greeted by the pearly (or fiery) gates of the afterlife...";
                break;
            case 32:
                // Points to three remedies already covered by other tips: the Saloon Screen
                // ledger, the Staff Screen and building a safe.
                Label.text = "A staff member has stolen from you. You can view your losses to theft from the Saloon Screen ledger. Raise the  <color=#79b0cf>opinion</color> of your staff by interacting with them from the  <color=#79b0cf>Staff Screen</color> and/or build a  <color=#79b0cf>safe</color> to mitigate against future theft.";
                break;
            case 33:
                // The suspicion threshold 1000 is literal text, not read from GameData.
                Label.text = "The Townspeople are becoming increasingly suspicious of you. If their suspicion of you reaches (<color=#79b0cf>1000</color>), they will run you out of town, resulting in game over. In larger towns, when the Sheriff comes, you will need to contend with them as well when you commit crimes.";
                break;
            case 34:
                // Refers to arming the player from the Character Screen, which tip 0 introduces.
                Label.text = "A new business has come to your town offering a <color=#79b0cf>gun</color> for sale. You should purchase a gun and arm yourself from the Character Screen. Having a gun will come in handy for certain events where <color=#79b0cf>Firepower</color> is required. As well, clearing the road of obstructions will also sometimes require Firepower. As more businesses come into town, they will offer better weapons for sale.";
                break;
            case 35:
                Label.text = "Your <color=#79b0cf>Stress</color> has increased. Stress increases from a variety of concerns, including losing money each day, low town opinion of you, high suspicion of you, debt, low health and more. \n\nYou can lower stress by using coping mechanisms, buying a pet, closing your saloon for a few hours, or having a good marriage. \n\nCheck your <color=#79b0cf>Journal</color> for clues as to what is increasing and decreasing your stress.";
                break;
            case 36:
                // Lists the sources of extra Action Points by the business that provides them,
                // each highlighted.
                Label.text = "You have run out of <color=#79b0cf>Action Points</color> for the day. \n\nAction Points are used to interact with Townspeople, Repair/Clear the main road, purchase supplies, using Coping Mechanisms, and more. \n<color=#79b0cf>Action Points recharge every day at midnight</color>. \n\nAs the town grows larger, you can increase your Action Points by purchasing items and services: some examples of this would be learning how to read (<color=#79b0cf>Schoolhouse</color>) and buying a horse (<color=#79b0cf>Livery</color>).";
                break;
            case 37:
                // The storage items named here are highlighted to match the Utility section of the
                // Build screen.
                Label.text = "You have no more <color=#79b0cf>Storage</color> available. \n\nSupplies such as <color=#79b0cf>Booze</color>, <color=#79b0cf>Food</color>, <color=#79b0cf>Opium</color>, <color=#79b0cf>Cigars</color>, and <color=#79b0cf>Coffee</color> all require storage. Crates of supply you purchase from a townsperson are in lots of <color=#79b0cf>200</color> each. \n\nYou can expand your storage by building <color=#79b0cf>Barrels</color>, <color=#79b0cf>Crates</color>, <color=#79b0cf>Trunks</color>, <color=#79b0cf>Shelves</color>, and <color=#79b0cf>Bars</color> from the <color=#79b0cf>Utility</color> section in the Build screen.";
                break;
            case 38:
                // Describes moving the pet via a toggle on the left-hand side above the Saloon
                // Ratings box.
                Label.text = "You have purchased your first <color=#79b0cf>pet</color>! They will be sitting on the boardwalk of your saloon, waiting for you to bring them in. \n\nYou can move them inside your saloon by clicking on their movement toggle button on the left-hand side above the <color=#79b0cf>Saloon Ratings</color> box.";
                break;
            case 39:
                Label.text = "Did you know you can move your player by <color=#79b0cf>[LEFT-CLICKING]</color> on the ground or floor where you want them to go? The same goes for any pets that you purchase.";
                break;
            case 40:
                // GameData.townOpinionDecreaseNemesis is spliced in, so the daily drop shown
                // follows that value at call time.
                Label.text = "You have a <color=#79b0cf>Nemesis</color> in town. That person will spread rumours and smear your name, dropping the <color=#79b0cf>town opinion</color> by (<color=#79b0cf>" + GameData.townOpinionDecreaseNemesis + "</color>) Each Day. You will need to get rid of them somehow. You can see the townspeople from the <color=#79b0cf>Citizens</color> screen.";
                break;
            case 41:
                Label.text = "";
                break;
            case 42:
                Label.text = "";
                break;
            case 43:
                Label.text = "";
                break;
            case 44:
                Label.text = "";
                break;
            case 45:
                Label.text = "";
                break;
        }
    }

    /// <summary>
    /// Sets caption and state from hideTutorials, then attaches a listener that saves later
    /// changes; it neither removes earlier listeners nor closes the screen.
    /// </summary>
    public void PopulateToggle()
    {
        // Uses the first TextMeshProUGUI found on the toggle or beneath it as the caption.
        ShowToggle.GetComponentInChildren<TextMeshProUGUI>().text = GameText.hide;

        // Setting isOn can fire listeners left by earlier calls, but each only writes back the
        // value just read from hideTutorials.
        ShowToggle.isOn = DeadfallSaloon.hideTutorials;
        ShowToggle.onValueChanged.AddListener(delegate (bool value)
        {
            DeadfallSaloon.hideTutorials = value;
        });
    }

    /// <summary>
    /// Flips the flag but leaves ShowToggle as it is; the toggle catches up on the next
    /// PopulateToggle.
    /// </summary>
    public void ToggleTutorial()
    {
        DeadfallSaloon.hideTutorials = !DeadfallSaloon.hideTutorials;
    }
}
