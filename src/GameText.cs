/*
 * Keeps the game's display strings in public static fields that any script can read directly, such
 * as GameText.saloon, and fills them with English text when English() is called. Until that call
 * each field holds null, the default for a static string, so the call has to come before any UI
 * code reads these fields. English takes no arguments, reads no other state and only assigns
 * string literals, so calling it again writes the same values over themselves. The class declares
 * no Unity message methods, so English runs only when some code calls it explicitly.
 */
using UnityEngine;


/// <summary>
/// Every member is static, so callers need no instance or GameObject to read a label. Each field
/// has one shared copy, so writing to a field from any script changes the text for every later
/// reader.
/// </summary>
public class GameText : MonoBehaviour {

    /// <summary>
    /// Status labels, savingGame and loadingGame, sit apart from the action labels on the next
    /// line; English assigns both groups with different wording.
    /// </summary>
    public static string savingGame, loadingGame;
    public static string saveGame, menu, loadGame, credits, options;
    public static string overWriteSavedGame, deleteSavedGame;
    /// <summary>
    /// Month names are declared in calendar order, but nothing in this class indexes them. Code
    /// that turns a month number into a name has to pick the field itself.
    /// </summary>
    public static string january, february, march, april, may, june, july, august, september, october, november, december;
    /// <summary>
    /// none is a general empty-value label. am and pm are bare suffixes with no spacing, so a
    /// caller builds the spacing around a time itself.
    /// </summary>
    public static string none, winter, spring, summer, autumn,am,pm;
    /// <summary>
    /// Building-type names. Most pair with a description field on the *Desc line further down, but
    /// the names don't always match: barber goes with barbDesc, waterTower with waterDesc,
    /// schoolHouse with schoolDesc, hardwareStore with hardwareDesc, townHall with townDesc,
    /// courthouse with courtDesc, trainStation with trainDesc and opiumDen with opiumDesc.
    /// </summary>
    public static string saloon, trapper, butcher, generalStore, pigFarm, waterTower, graveyard, barber, blacksmith, church, doctor, gunsmith, livery, newspaper, postOffice, schoolHouse, tailor, bank, hardwareStore, hotel, opiumDen, sheriff, baker, theater, townHall, courthouse, trainStation, winery, brewery, distillery, house;
    /// <summary>
    /// Relationship labels, declared from nemesis to spouse. No ordering or numeric value is
    /// attached to them here.
    /// </summary>
    public static string nemesis, unfriendly, neutral, friendly, ally, spouse;
    public static string households, family, businesses, townspeople;
    /// <summary>
    /// overallRating's text is only "Overall", while foodRating, drinkRating and refinementRating
    /// carry the word "Rating" in their text. The plain food, drinks and refinement fields hold the
    /// category names without it.
    /// </summary>
    public static string overallRating,fame,refinement,entertainment,service,drinks,food,foodRating,drinkRating,refinementRating;
    public static string brothel;
    public static string staffCosts, inventoryCosts,upkeepCosts, theft, otherCosts, profit;
    /// <summary>
    /// Besides the weapon names, this line mixes in storage and staff labels. doubleShotgunShort
    /// holds a shorter text, "Double", next to doubleShotgun's full one.
    /// </summary>
    public static string storage, noStorage, staff, capacity, upkeep, firepower, bodies, inventory, derringer, colt, coltNavy, winchester, shotgun, doubleShotgun,doubleShotgunShort;
    /// <summary>
    /// traits is a heading label; the remaining fields on the line are skill names.
    /// </summary>
    public static string traits, abstraction, barter, carpentry, cooking, drama, gambling, finances, leadership, litigiousness, medicine, mixology, muscle, savoirFaire, seduction, sneakiness, theology;
    /// <summary>
    /// The pronouns are stored in lower case so they can be placed mid-sentence. Capitalising one
    /// at the start of a sentence is left to the caller.
    /// </summary>
    public static string male, female, his, him, her, she, he, age, health, stress, addictions, afflictions, attributePoints;
    /// <summary>
    /// The text of these addiction labels names the thing consumed, not the field name: drunkard
    /// shows "Alcohol", faithful "Good Book" and comfortEater "Eating". Search by text, not by
    /// name, when tracing a label on screen.
    /// </summary>
    public static string comfortEater, drunkard, faithful, opiates, sexual, tobacco;
    public static string cataracts, arthritis, diabetes, frail, bloodPressure, brittleBones, hypertension, cancer, alzheimers;
    public static string lightlyWounded, modestlyWounded, severelyWounded;
    public static string aneurysm, heartAttack, stroke, gallStones, diptheria, gangrene, gout, influenza, pneumonia, scarletFever, smallPox, tuberculosis, yellowFever, cirrhosis, heartDisease, lungDisease, opiateDisease, syphilis;
    public static string beautiful, handsome, calm, captivating, compassionate, devious, intelligent, daring, analytical, cunt, uncouth;
    /// <summary>
    /// Four health tiers followed by five stress tiers. The numbering only sets the order of the
    /// texts; this class doesn't map any health or stress value to a tier.
    /// </summary>
    public static string healthOne,healthTwo,healthThree,healthFour;
    public static string stressOne,stressTwo,stressThree,stressFour,stressFive;
    /// <summary>
    /// housesRequired is declared with the town labels but English assigns it among the general UI
    /// labels near the top.
    /// </summary>
    public static string townPopulation, townLevel, townAppeal, townOpinion, housesRequired;
    public static string roadHealth, roadPenaltyLabel, repairRoad,clearRoad;
    public static string normal, traveller, townsperson;
    /// <summary>
    /// fire is the staff-dismissal label paired with hire, as proceedFire's text confirms. bordello
    /// and crude are category labels, separate from the bordelloBrothel upgrade and from the drink
    /// names.
    /// </summary>
    public static string hours,closed,next,hire,fire,crude,alcohol,opium,cigars,bordello;
    public static string whiskey, bourbon, gin, beer,wine,rum,tequila;
    public static string game, grain, lightMeat, heavyMeat,dessert;
    public static string stock, each,daily;
    public static string customers, coffee, horse;
    /// <summary>
    /// Individual drink names. English lists them in blocks that follow the spirit categories on
    /// the whiskey line, but no code here links a drink to its category.
    /// </summary>
    public static string rotgut, firewater, tangleLeg, pantherPiss, redEye, medoraBusthead, irishWhiskey, muleSkinner, hotToddy, grizzlyBearsMilk, shawnOFarrel, fortyRod, passBrandy, monongahelaRye, valleyTan, shelbyLemonade, pairOfOverallsRye, oldTowse, georgeWashingtonRye, tennesseeSippingWhiskey, oldGideon, oldPepper, southernStyleJulep, mintJulep, kentuckyBourbon, ginAndTonic, pinkGin, hatfield, blueRuin, hollandGin,greenBeer, scotchAle, tiswin, lagerBier, lightAle, darkAle, bockBeer, englishPorter,port,hock,claret,muscatel,champagne,mumm,cliquot,cavalryPunch,jamaicaRum, mojito, aguardiente, goldRum, cactusWine, mescal, blanco, reposado, pulque, anejo;
    /// <summary>
    /// Individual dish names. As with drinks, nothing here ties a dish to the game, grain,
    /// lightMeat, heavyMeat or dessert categories.
    /// </summary>
    public static string pickles, celery, pemmican, roastJackRabbit, wildGoose, quail, partridge, squirrel, wildTurkey, roastDuck, rattlesnake, oldFashionedTurkey, sourdoughBiscuits, eggs, homemadeNoodles, bakedBeans, bakedCorn, potatoSoup, scallopedCorn, bouillon, goldenCornBread, onePotTortilla, lazyBCornFritters, sardines, roastPrairieChicken, bacon, oysters, hotAndSpicyChicken, boiledSaltPork, plankedWhitefish, chickenPotPie, goldRushPorkChops, columbiaRiverSalmon, clamChowder, chickenStuffedVeal, hickoryCuredHam, crabSalad, coldCuts, venisonHunterStyle, sonofabitchStew, beefsteak, roastElk, savouryMeatballs, barbecueRibs, pepperySausages, legOfLamb, roastBeef, buffaloSteak, bratwurstStroganoff, hamOfBear, ashCakes, appleCrisp, buttermilkBiscuits, butterscotchPie, vanillaCrumbPie;
    /// <summary>
    /// Upgrade and furnishing labels. Tier variants show their tier in parentheses in the text.
    /// unlock* fields are labels for unlocking whole categories, not for single items.
    /// </summary>
    public static string barOak, barMahogany, barWalnut, bathingRoom, bathingRoomElaborate, boardwalkShabby, boardwalkReinforced, bordelloBrothel, bordelloElaborateBrothel, boozeWagon, boozeWagonUpgraded, campfire, candles, cellar, cellarElaborate, chandalierAntlers, chandalierBrass, chandalierCrystal, chairsWood, chairsReinforcedWood, dartBoard, dutchOven, fireplace, fireplaceComfortable, fireplaceElaborate, floorSawdust, floorWoodPanels, floorCarpets, gamblingTable, grandStaircase, highStakesGamblingRoom, highStakesGamblingRoomElaborate, hitchinPost, hotelRoom, hotelRoomElaborate, hotelRoomPrestigious, kitchen, kitchenElaborate, lavatory, lavatoryElaborate, liverySaloon, liverySaloonModerate, liverySaloonElaborate, livingQuarters, makeshiftBar, makeshiftTable, mainSaloonBuilding, mainSaloonBuildingStone, mainSaloonBuildingBrick, mirrorsPlateGlass, mirrorsDiamondDust, officeSpace, opiumRoom, opiumRoomElaborate, pianoShit, pianoUpright, pianoSquare, pianoGrand, privyOneHoler, privyTwoHoler, privyThreeHoler, privyFourHoler, railedPorch, raisedFloor, rouletteWheel, safe, saloonSignCrudeWood, saloonSignModest, saloonSignDecorative, saloonSignOpulent, secondStorywStaircase, staffQuarters, staffQuartersElaborate, stage, stageElaborate, spittoon, spittoonBrass, spittoonPorcelain, spittoonGlass, standingCandleHolders, standingCandleHoldersBrass, storageRoom, storageRoomModerate, storageRoomElaborate, stoveWood, stoveStew, stoveCastIron, swinginDoorsModest, swinginDoorsDecorative, swinginDoorsOpulent, tableWood, tableCloths, tiffanyLamps, unlockBarUpgrades, unlockDiscreetRooms, unlockEntertainment, unlockExteriorDecor, unlockFurnitureAndAccessories, unlockInteriorDecor, unlockLightingAndAtmosphere, unlockRooms, unlockToilets, wallMountedAnimalHeads, wallMountedAnimalHeadsRare, wallpaper, wallSconce, wallSconceBrass, waterTrough, waterTroughModerate, waterTroughElaborate, windows,windowsTall,windowsArched, woodenFalseFrontShabby, woodenFalseFrontDecorative, woodenFalseFrontOpulent, workshop, workshopModerate, workshopElaborate;
    public static string researching, researched, researchComplete, researchNothing, restockWhenLow;
    /// <summary>
    /// businessName and nameS both get the text "Name", so changing one doesn't change labels that
    /// use the other.
    /// </summary>
    public static string givenName, surname, occupation, skill, wage, opinion, importCost, compatibility, businessName, wealth,suspicion;
    public static string purchase, purchased, sell,you,guns;
    public static string month, lifetime, other;
    public static string days;
    public static string barkeep, cook, server, prostitute, croupier, piano, bouncer;
    /// <summary>
    /// One-sentence building descriptions. Unlike the short labels, each text is a full sentence
    /// ending in a period.
    /// </summary>
    public static string butcherDesc, opiumDesc, generalStoreDesc, pigFarmDesc, bakerDesc, breweryDesc, waterDesc, graveyardDesc, barbDesc, blacksmithDesc, churchDesc, doctorDesc, gunsmithDesc, liveryDesc, newspaperDesc, postOfficeDesc, schoolDesc, tailorDesc, distilleryDesc, bankDesc, hardwareDesc,hotelDesc,sheriffDesc, theaterDesc,wineryDesc, townDesc, courtDesc, trainDesc, trapperDesc, saloonDesc, houseDesc;
    /// <summary>
    /// Labels for what a person is currently doing. activityWalkingToBusiness's text is "Walking In
    /// Town", which doesn't mention a business.
    /// </summary>
    public static string activityDrinking, activityEating, activityOpium, activityCigar, activityCoffee, activitySex, activityGambling, activityWalkingToSaloon, activityRidingToSaloon, activityRidingThroughTown, activityEnteringSaloon, activityAtHome, activityWalkingHome,activityStumblingOut,activityLeavingSaloon,activityLeavingTown,activitySitting,activityWalkingToBusiness,activityWalkingToRivalSaloon;
    /// <summary>
    /// continueText can't be called continue because that is a C# keyword. A plain field called
    /// name would hide the name property this class inherits from UnityEngine.Object, which nameS
    /// avoids.
    /// </summary>
    public static string close,continueText, backToMenu, noOwner, notForSale,forgetIt,available, customersLost,hide,assign,unassign,assigned,assignedTo,assignGun,nameS,allies,saloonOwner;
    public static string noRecipesResearched,proceedHire,proceedFire,noLocalStaff;
    /// <summary>
    /// interactionAvailable holds the text "Interaction Availability". tutorialReset reads as a
    /// confirmation message, "Tutorials Reset".
    /// </summary>
    public static string interactionAvailable, tutorialReset;
    /// <summary>
    /// Labels for three kinds of save.
    /// </summary>
    public static string autoSave, quickSave, regularSave;

    /// <summary>
    /// Fills the fields with English literals in an order that has no effect, since no assignment
    /// reads another field. Nothing checks whether the fields were already set, so a second call
    /// simply overwrites them with identical text. A field this method doesn't assign stays null
    /// however often it runs.
    /// </summary>
    public static void English()
    {
        // The "-ing" forms used while a save or load is under way; the plain action labels are the
        // next assignments.
        savingGame = "Saving Game";
        loadingGame = "Loading Game";
        saveGame = "Save Game";
        loadGame = "Load Game";
        credits = "Credits";
        options = "Options";
        menu = "Menu";

        overWriteSavedGame = "Overwrite Saved Game";
        deleteSavedGame = "Delete Saved Game";

        next = "Next";

        backToMenu = "Back To Menu";
        noOwner = "No Owner";
        notForSale = "Not For Sale";
        forgetIt = "Forget It";
        available = "Available";
        customersLost = "Customers Lost";
        housesRequired = "Houses Required";
        hide = "Hide";
        assigned = "Assigned";
        assignedTo = "Assigned To";
        nameS = "Name";
        allies = "Allies";
        assignGun = "Assign Gun";
        saloonOwner = "Saloon Owner";
        assign = "Assign";
        unassign = "Unassign";

        noRecipesResearched = "No Recipes Researched";
        proceedHire = "Proceed to hire staff member";
        proceedFire = "Proceed to fire staff member";
        // Holds Unity rich-text color tags and "\n\n" paragraph breaks. A text component without
        // rich text enabled shows the tags literally instead of colouring the words "Local" and
        // "Import".
        noLocalStaff = "No <color=#79b0cf>Local</color> Staff Available \n\nYou Can Also <color=#79b0cf>Import</color> Staff From Left-Hand Tab \n\nLocal Staff Will Become Available As The Town Grows And New People Move In";
        interactionAvailable = "Interaction Availability";
        tutorialReset = "Tutorials Reset";

        autoSave = "Auto Save";
        quickSave = "Quick Save";
        regularSave = "Regular Save";

        january = "January";
        february = "February";
        march = "March";
        april = "April";
        may = "May";
        june = "June";
        july = "July";
        august = "August";
        september = "September";
        october = "October";
        november = "November";
        december = "December";

        winter = "Winter";
        spring = "Spring";
        summer = "Summer";
        autumn = "Autumn";
        am = "AM";
        pm = "PM";

        none = "None";

        male = "Male";
        female = "Female";
        // Lower case on purpose, to match the pronoun declarations, so these read correctly
        // mid-sentence.
        his = "his";
        him = "him";
        her = "her";
        he = "he";
        she = "she";
        age = "Age";
        health = "Health";
        stress = "Stress";
        addictions = "Addictions";
        afflictions = "Afflictions";
        attributePoints = "Attribute Points";
        traits = "Traits";
        abstraction = "Abstraction";
        barter = "Barter";
        carpentry = "Carpentry";
        cooking = "Cooking";
        drama = "Drama";
        gambling = "Gambling";
        finances = "Finances";
        leadership = "Leadership";
        litigiousness = "Litigiousness";
        medicine = "Medicine";
        mixology = "Mixology";
        muscle = "Muscle";
        savoirFaire = "Savoir Faire";
        seduction = "Seduction";
        sneakiness = "Sneakiness";
        theology = "Theology";

        // The displayed text here differs from the field names (for example faithful becomes "Good
        // Book"). Code that compares against these strings should read the field, not assume the
        // name.
        comfortEater = "Eating";
        drunkard = "Alcohol";
        faithful = "Good Book";
        opiates = "Opiates";
        sexual = "Sex";
        tobacco = "Tobacco";

        // Tier texts run from best to worst: healthOne is "Healthy" and healthFour is "Near
        // Death". Likewise stressOne is "Tranquil" and stressFive "Suicidal".
        healthOne = "Healthy";
        healthTwo = "Lagging";
        healthThree = "Unhealthy";
        healthFour = "Near Death";

        stressOne = "Tranquil";
        stressTwo = "Tense";
        stressThree = "Strained";
        stressFour = "Distressed";
        stressFive = "Suicidal";

        // Long-term conditions are assigned first, followed by acute illnesses from heartAttack
        // onward.
        cataracts = "Cataracts";
        arthritis = "Arthritis";
        diabetes = "Diabetes";
        frail = "Frail";
        gallStones = "Gall Stones";
        bloodPressure = "Blood Pressure";
        brittleBones = "Brittle Bones";
        hypertension = "Hypertension";
        heartAttack = "Heart Attack";
        stroke = "Stroke";
        aneurysm = "Aneurysm";
        diptheria = "Diptheria";
        gangrene = "Gangrene";
        gout = "Gout";
        influenza = "Influenza";
        pneumonia = "Pneumonia";
        scarletFever = "Scarlet Fever";
        smallPox = "Small Pox";
        tuberculosis = "Tuberculosis";
        yellowFever = "Yellow Fever";
        cirrhosis = "Cirrhosis";
        heartDisease = "Heart Disease";
        lungDisease = "Lung Disease";
        opiateDisease = "Opiate Sickness";
        syphilis = "Syphilis";

        // The field names are adjectives but the texts are nouns, for example lightlyWounded shows
        // "Light Wound".
        lightlyWounded = "Light Wound";
        modestlyWounded = "Modest Wound";
        severelyWounded = "Severe Wound";

        beautiful = "Beautiful";
        handsome = "Handsome";
        calm = "Calm";
        captivating = "Captivating";
        compassionate = "Compassionate";
        devious = "Devious";
        intelligent = "Intelligent";
        daring = "Daring";
        analytical = "Analytical";
        cunt = "Cunt";
        uncouth = "Uncouth";

        // Building-type names. Two-word buildings such as townHall and trainStation are written as
        // single words, "Townhall" and "Trainstation".
        saloon = "Saloon";
        trapper = "Trapper";
        butcher = "Butcher";
        generalStore = "General Store";
        pigFarm = "Pig Farm";
        waterTower = "Water Tower";
        graveyard = "Graveyard";
        barber = "Barber";
        blacksmith = "Blacksmith";
        opiumDen = "Opium Den";
        church = "Church";
        baker = "Baker";
        doctor = "Doctor";
        gunsmith = "Gunsmith";
        livery = "Livery";
        newspaper = "Newspaper";
        postOffice = "Post Office";
        schoolHouse = "Schoolhouse";
        tailor = "Tailor";
        bank = "Bank";
        hardwareStore = "Hardware Store";
        hotel = "Hotel";
        sheriff = "Sheriff";
        theater = "Theater";
        townHall = "Townhall";
        courthouse = "Courthouse";
        trainStation = "Trainstation";
        winery = "Winery";
        distillery = "Distillery";
        brewery = "Brewery";
        house = "House";

        nemesis = "Nemesis";
        unfriendly = "Unfriendly";
        neutral = "Neutral";
        friendly = "Friendly";
        ally = "Ally";
        spouse = "Spouse";

        households = "Households";
        family = "Family";
        businesses = "Businesses";
        townspeople = "Townspeople";

        // Category names for the rating breakdown. The three "... Rating" texts below are separate
        // strings, not built from these.
        overallRating = "Overall";
        fame = "Fame";
        refinement = "Refinement";
        entertainment = "Entertainment";
        service = "Service";
        drinks = "Drinks";
        food = "Food";

        // These three carry " Rating" inside the literal, so they aren't made by appending to
        // refinement, drinks or food.
        refinementRating = "Refinement Rating";
        drinkRating = "Drink Rating";
        foodRating = "Food Rating";

        brothel = "Brothel";
        staffCosts = "Staff Costs";
        inventoryCosts = "Inventory Costs";
        upkeepCosts = "Upkeep Costs";
        otherCosts = "Other Costs";
        theft = "Theft";
        profit = "Profit";
        staff = "Staff";

        storage = "Storage";
        noStorage = "No Storage";
        upkeep = "Upkeep";
        capacity = "Capacity";
        firepower = "Firepower";
        bodies = "Bodies";

        inventory = "Inventory";
        derringer = "Derringer";
        colt = "Colt";
        coltNavy = "Colt Navy";
        winchester = "Winchester";
        shotgun = "Shotgun";
        doubleShotgun = "Double Shotgun";
        // The shorter text for the double shotgun. Both fields stay set, so a caller picks
        // whichever length it needs.
        doubleShotgunShort = "Double";


        townPopulation = "Town Population";
        townAppeal = "Town Appeal";
        townLevel = "Town Level";
        townOpinion = "Town Opinion";
        roadHealth = "Road Health";
        // One label naming two things at once, separated by a comma. Only the text is stored here;
        // the road penalty itself isn't defined in this class.
        roadPenaltyLabel = "Travelers, Supplies";
        repairRoad = "Repair Road";
        clearRoad = "Clear Road";

        normal = "Normal";
        // The text spells "Traveller" with a double l, while roadPenaltyLabel above uses
        // "Travelers". A text search should try both spellings.
        traveller ="Traveller";
        townsperson = "Townsperson";

        hours = "Hours";
        closed = "Closed";
        // The second assignment of next, with the same "Next" as the earlier one. Because this one
        // runs later, it decides the final value, so an edit made only to the earlier line would
        // be overwritten.
        next = "Next";

        hire = "Hire";
        fire = "Fire";

        // Drink and vice category labels followed by the spirit types. crude shows "Crude Liquor",
        // which is longer than its name.
        alcohol = "Alcohol";
        crude = "Crude Liquor";
        opium = "Opium";
        cigars = "Cigars";
        bordello= "Bordello";
        whiskey = "Whiskey";
        bourbon = "Bourbon";
        gin = "Gin";
        beer = "Beer";
        wine = "Wine";
        rum = "Rum";
        tequila = "Tequila";
        // Food category labels, which line up with the dish blocks assigned further down.
        game = "Game";
        grain = "Grain";
        lightMeat = "Light Meat";
        heavyMeat = "Heavy Meat";
        dessert = "Dessert";


        stock = "Stock";
        each = "Each";
        daily = "Daily";
        customers = "Customers";

        coffee = "Coffee";
        horse = "Horse";

        // Drinks are assigned in blocks by kind: whiskeys here, then bourbons, gins, beers, wines,
        // rums and tequila-style drinks. The grouping is only visual and links no drink to a
        // category.
        rotgut = "Rotgut";
        firewater = "Firewater";
        tangleLeg = "Tangle Leg";
        pantherPiss = "Panther Piss";
        redEye = "Red Eye";
        medoraBusthead = "Medora Busthead";
        irishWhiskey = "Irish Whiskey";
        muleSkinner = "Mule Skinner";
        hotToddy = "Hot Toddy";
        grizzlyBearsMilk = "Grizzly Bear's Milk";
        shawnOFarrel = "Shawn O'Farrel";
        fortyRod = "Forty Rod";
        passBrandy = "Pass Brandy";
        monongahelaRye = "Monongahela Rye";
        valleyTan = "Valley Tan";
        shelbyLemonade = "Shelby Lemonade";
        pairOfOverallsRye = "'Pair of Overalls' Rye";
        oldTowse = "Old Towse";
        georgeWashingtonRye = "George Washington Rye";
        tennesseeSippingWhiskey = "Tennessee Sipping Whiskey";
        oldGideon = "Old Gideon";
        oldPepper = "Old Pepper";


        southernStyleJulep = "Southern Style Julep";
        mintJulep = "Mint Julep";
        kentuckyBourbon = "Kentucky Bourbon";
        ginAndTonic = "Gin and Tonic";
        pinkGin = "Pink Gin";
        hatfield = "Hatfield";
        blueRuin = "Blue Ruin";
        hollandGin = "Holland Gin";

        greenBeer = "Green Beer";
        scotchAle = "Scotch Ale";
        tiswin = "Tiswin";
        lagerBier = "Lager Bier";
        lightAle = "Light Ale";
        darkAle = "Dark Ale";
        bockBeer = "Bock Beer";
        englishPorter = "English Porter";

        port = "Port";
        hock = "Hock";
        claret = "Claret";
        muscatel = "Muscatel";
        champagne = "Champagne";
        mumm = "Mumm";
        cliquot = "Cliquot";
        cavalryPunch = "Cavalry Punch";

        jamaicaRum = "Jamaica Rum";
        mojito = "Mojito";
        aguardiente = "Aguardiente";
        goldRum = "Gold Rum";

        cactusWine = "Cactus Wine";
        mescal = "Mescale";
        blanco = "Blanco";
        reposado = "Reposado";
        pulque = "Pulque";
        anejo = "Anejo";

        // Dishes follow the same block layout, but the text can add detail the name lacks, for
        // example pickles shows "Dill Pickles" and squirrel "Broiled Squirrel".
        pickles = "Dill Pickles";
        celery = "Celery";
        pemmican = "Pemmican";
        roastJackRabbit = "Roast Jack Rabbit";
        wildGoose = "Wild Goose";
        quail = "Quail";
        partridge = "Partridge";
        squirrel = "Broiled Squirrel";
        wildTurkey = "Wild Turkey";
        roastDuck = "Roast Duck";
        rattlesnake = "Rattlesnake";
        oldFashionedTurkey = "Old Fashioned Turkey";
        sourdoughBiscuits = "Sourdough Biscuits";
        eggs = "Eggs";
        homemadeNoodles = "Homemade Noodles";
        bakedBeans = "Baked Beans";
        bakedCorn = "Baked Corn";
        potatoSoup = "Potato Soup";
        scallopedCorn = "Scalloped Corn";
        bouillon ="Bouillon";
        goldenCornBread = "Golden Corn Bread";
        onePotTortilla = "One Pot Tortilla";
        lazyBCornFritters = "Lazy B Corn Fritters";
        sardines = "Sardines";
        roastPrairieChicken = "Roast Prairie Chicken";
        bacon = "Bacon";
        oysters = "Oysters";
        hotAndSpicyChicken = "Hot and Spicy Chicken";
        boiledSaltPork = "Boiled Salt Pork";
        plankedWhitefish = "Planked White Fish";
        chickenPotPie = "Chicken Pot Pie";
        goldRushPorkChops = "Gold Rush Pork Chops";
        columbiaRiverSalmon = "Columbia River Salmon";
        clamChowder = "Clam Chowder";
        chickenStuffedVeal = "Chicken Stuffed Veal";
        hickoryCuredHam = "Hickory Cured Ham";
        crabSalad = "Crab Salad";
        coldCuts = "Cold Cuts";
        venisonHunterStyle = "Venison Hunter Style";
        sonofabitchStew = "Sonofabitch Stew";
        beefsteak = "Beefsteak";
        roastElk = "Roast Elk";
        savouryMeatballs = "Savoury Meatballs";
        barbecueRibs = "Barbeque Ribs";
        pepperySausages = "Peppery Sausages";
        legOfLamb = "Leg of Lamb";
        roastBeef = "Roast Beef";
        buffaloSteak = "Buffalo Steak";
        bratwurstStroganoff = "Bratwurst Stroganoff";
        hamOfBear = "Ham of Bear";
        ashCakes = "Ash Cakes";
        appleCrisp = "Apple Crisp";
        buttermilkBiscuits = "Buttermilk Biscuits";
        butterscotchPie = "Butterscotch Pie";
        vanillaCrumbPie = "Vanilla Crumb Pie";

        // Tier text comes after the base name in parentheses. Fields named *Decorative show
        // "(Grand)" rather than "Decorative", as with saloonSignDecorative, swinginDoorsDecorative
        // and woodenFalseFrontDecorative.
        barOak = "Back Bar (Oak)";
        barMahogany = "Back Bar (Mahogany)";
        barWalnut = "Back Bar (Walnut)";
        bathingRoom = "Bathing Room";
        bathingRoomElaborate = "Bathing Room (Elaborate)";
        boardwalkShabby = "Boardwalk (Shabby)";
        boardwalkReinforced = "Boardwalk (Reinforced)";
        bordelloBrothel = "Bordello (Brothel)";
        bordelloElaborateBrothel = "Bordello (Elaborate)";
        boozeWagon = "Booze Wagon";
        boozeWagonUpgraded = "Booze Wagon (Upgraded)";
        campfire = "Campfire";
        candles = "Candles";
        cellar = "Cellar";
        cellarElaborate = "Cellar (Elaborate)";
        chandalierAntlers = "Chandalier (Antlers)";
        chandalierBrass = "Chandalier (Brass)";
        chandalierCrystal = "Chandalier (Crystal)";
        chairsWood = "Chairs (Wood)";
        chairsReinforcedWood = "Chairs (Reinforced Wood)";
        dartBoard = "Dart Board";
        dutchOven = "Dutch Oven";
        fireplace = "Fireplace";
        fireplaceComfortable = "Fireplace (Comfortable)";
        fireplaceElaborate = "Fireplace (Elaborate)";
        floorSawdust = "Floor (Sawdust)";
        floorWoodPanels = "Floor (Wood)";
        floorCarpets = "Floor (Carpet)";
        gamblingTable = "Gambling Table";
        grandStaircase = "Grand Staircase";
        highStakesGamblingRoom = "Gambling Room";
        highStakesGamblingRoomElaborate = "Gambling Room (Elaborate)";
        hitchinPost = "Hitchin' Post";
        hotelRoom = "Hotel Room";
        hotelRoomElaborate = "Hotel Room (Elaborate)";
        hotelRoomPrestigious = "Hotel Room (Prestigious)";
        kitchen = "Kitchen";
        kitchenElaborate = "Kitchen (Elaborate)";
        lavatory = "Lavatory";
        lavatoryElaborate = "Lavatory (Elaborate)";
        // liverySaloon shows "Livery", the same text as the livery building name, so the two look
        // alike on screen.
        liverySaloon = "Livery";
        liverySaloonModerate = "Livery (Moderate)";
        liverySaloonElaborate = "Livery (Elaborate)";
        livingQuarters = "Living Quarters";
        makeshiftBar = "Makeshift Bar";
        makeshiftTable = "Makeshift Table";
        // The base building has no tier suffix; its Stone and Brick variants add one in
        // parentheses.
        mainSaloonBuilding = "Main Building";
        mainSaloonBuildingStone = "Main Building (Stone)";
        mainSaloonBuildingBrick = "Main Building (Brick)";
        mirrorsPlateGlass = "Mirrors (Plate Glass)";
        mirrorsDiamondDust = "Mirrors (Diamond Dust)";
        officeSpace = "Office Space";
        opiumRoom = "Opium Room";
        opiumRoomElaborate = "Opium Room (Elaborate)";
        pianoShit = "Piano (Shit)";
        pianoUpright = "Piano (Upright)";
        pianoSquare = "Piano (Square)";
        pianoGrand = "Piano (Grand)";
        // Privy tiers differ only by the count in the suffix, from one to four.
        privyOneHoler = "Privy (One-Holer)";
        privyTwoHoler = "Privy (Two-Holer)";
        privyThreeHoler = "Privy (Three-Holer)";
        privyFourHoler = "Privy (Four-Holer)";
        railedPorch = "Railed Porch";
        raisedFloor = "Raised Floor";
        rouletteWheel = "Roulette Wheel";
        safe = "Safe";
        saloonSignCrudeWood = "Saloon Sign (Crude Wood)";
        saloonSignModest = "Saloon Sign (Modest)";
        saloonSignDecorative = "Saloon Sign (Grand)";
        saloonSignOpulent = "Saloon Sign (Opulent)";
        secondStorywStaircase = "Second Story w Staircase";
        staffQuarters = "Staff Quarters";
        staffQuartersElaborate = "Staff Quarters (Elaborate)";
        stage = "Stage";
        stageElaborate = "Stage (Elaborate)";
        spittoon = "Spittoon";
        spittoonBrass = "Spittoon (Brass)";
        spittoonPorcelain = "Spittoon (Porcelain)";
        spittoonGlass = "Spittoon (Glass)";
        standingCandleHolders = "Candle Holders";
        standingCandleHoldersBrass = "Candle Holders (Brass)";
        storageRoom = "Storage Room";
        storageRoomModerate = "Storage Room (Moderate)";
        storageRoomElaborate = "Storage Room (Elaborate)";
        stoveWood = "Stove (Wood)";
        stoveStew = "Stove (Stew)";
        stoveCastIron = "Stove (Cast-Iron)";
        swinginDoorsModest = "Swingin' Doors (Modest)";
        swinginDoorsDecorative = "Swingin' Doors (Grand)";
        swinginDoorsOpulent = "Swingin' Doors (Opulent)";
        tableWood = "Table (Wood)";
        tableCloths = "Table Cloths";
        tiffanyLamps = "Tiffany Lamps";

        // Category unlock labels. Each begins with "Unlock" inside the literal, so a caller
        // shouldn't add that word again.
        unlockBarUpgrades = "Unlock Bar Upgrades";
        unlockDiscreetRooms = "Unlock Discreet Rooms";
        unlockEntertainment = "Unlock Entertainment";
        unlockExteriorDecor = "Unlock Exterior Decor";
        unlockFurnitureAndAccessories = "Unlock Furniture and Accessories";
        unlockInteriorDecor = "Unlock Interior Decor";
        unlockLightingAndAtmosphere = "Unlock Lighting and Atmosphere";
        unlockRooms = "Unlock Rooms";
        unlockToilets = "Unlock Toilets";

        wallMountedAnimalHeads = "Mounted Heads";
        wallMountedAnimalHeadsRare = "Mounted Heads (Rare)";
        wallpaper = "Wallpaper";
        wallSconce = "Wall Sconce";
        wallSconceBrass = "Wall Sconce (Brass)";
        waterTrough = "Water Trough";
        waterTroughModerate = "Water Trough (Moderate)";
        waterTroughElaborate = "Water Trough (Elaborate)";
        windows = "Windows";
        windowsTall = "Windows (Tall)";
        windowsArched = "Windows (Arched)";
        woodenFalseFrontShabby = "False Front (Shabby)";
        woodenFalseFrontDecorative = "False Front (Grand)";
        woodenFalseFrontOpulent = "False Front (Opulent)";
        workshop = "Workshop";
        workshopModerate = "Workshop (Moderate)";
        workshopElaborate = "Workshop (Elaborate)";



        // Research status labels. researchNothing shows "Nothing Researched", with the words in
        // the opposite order to the field name.
        researching = "Researching";
        researched = "Researched";
        researchComplete = "Research Complete";
        researchNothing = "Nothing Researched";
        restockWhenLow = "Restock When Low";

        // Column and field labels for people and businesses. businessName reuses the text "Name".
        givenName = "Given Name";
        surname = "Surname";
        occupation = "Occupation";
        skill = "Skill";
        wage = "Wage";
        opinion = "Opinion";
        importCost = "Import Cost";
        compatibility = "Compatibility";
        businessName = "Name";
        wealth = "Wealth";
        suspicion = "Suspicion";

        // Trade labels. you is a capitalised "You", unlike the lower-case pronouns above.
        purchase = "Purchase";
        purchased = "Purchased";
        sell = "Sell";

        you = "You";

        guns = "Guns";

        // Period labels, followed by days.
        lifetime = "Lifetime";
        month = "Month";
        other = "Other";

        days = "Days";


        // Staff role labels. piano is the role name, separate from the pianoShit, pianoUpright,
        // pianoSquare and pianoGrand furnishing labels.
        barkeep="Barkeep";
        cook = "Cook";
        server = "Server";
        prostitute="Prostitute";
        croupier = "Croupier";
        piano = "Piano";
        bouncer = "Bouncer";

        // Descriptions are assigned in a different order from their declaration; the order has no
        // effect because each assignment stands alone.
        butcherDesc = "Providing sale of heavy meat.";
        opiumDesc = "An establishment where opium is sold and smoked.";
        generalStoreDesc = "Providing sale of whiskey and light meat.";
        pigFarmDesc = "Garbage and felony disposal service.";
        bakerDesc = "Providing sale of wholesome grains and desserts.";
        breweryDesc = "Produces local beer.";
        waterDesc = "Repository of water for the locals.";
        graveyardDesc = "A place of rest of the dearly departed.";
        barbDesc = "Provider of hair cuts, close shaves, and gossip.";
        blacksmithDesc = "Forging metals for the greater good.";
        churchDesc = "Wherein to pray and worship the Lord.";
        doctorDesc = "Providing medical treatment to the best of their ability.";
        gunsmithDesc = "Here to dispense all your gunsmithery needs.";
        liveryDesc = "Horses kept in livery for reasonable rates.";
        newspaperDesc = "Offering news and advertisements.";
        postOfficeDesc = "For transit of letters and shipments.";
        schoolDesc = "Where the children go to learn.";
        tailorDesc = "Providing fine fashion for all.";
        distilleryDesc = "Produces gin and bourbon.";
        bankDesc = "Offers credit, loans and financial needs.";
        hardwareDesc = "Sells advanced building materials and tools.";
        hotelDesc = "Lodging for visitors.";
        sheriffDesc = "Provides law and order, for better or worse.";
        theaterDesc = "Where performers seek to distract from daily toil.";
        wineryDesc = "Produces local wine.";
        townDesc = "Provides municipal services and a mayor.";
        courtDesc = "Brings litigation to the community.";
        trainDesc = "The truest sign of manifest destiny.";
        trapperDesc = "A trapper offering crude liquor and raw game for sale.";
        saloonDesc = "A rival saloon that's sure to cut into your business.";
        houseDesc = "A comfortable little homestead.";

        // Activity texts are assigned in a different order from their declaration.
        // activityStumblingOut and activityLeavingSaloon are two separate texts for leaving the
        // saloon.
        activityDrinking = "Drinking";
        activityEating = "Eating";
        activityCigar = "Smoking Cigar";
        activityOpium = "Smoking Opium";
        activityCoffee = "Drinking Coffee";
        activitySex = "Fornicating";
        activityGambling = "Gambling";
        activityWalkingToSaloon = "Walking To Saloon";
        activityRidingToSaloon = "Riding To Saloon";
        activityRidingThroughTown = "Riding Through Town";
        activityEnteringSaloon = "Entering Saloon";
        activityAtHome = "At Home";
        activityWalkingHome = "Walking Home";
        activityStumblingOut = "Stumbling Out Of Saloon";
        activityLeavingSaloon = "Leaving Saloon";
        activityLeavingTown = "Leaving Town";
        activitySitting = "Sitting";
        activityWalkingToBusiness = "Walking In Town";
        activityWalkingToRivalSaloon = "Walking To Rival Saloon";

        // The last assignments are close and continueText; continueText holds the text "Continue".
        close = "Close";
        continueText = "Continue";
    }
}
