/// <summary>
/// Holds the game's tuning numbers as public static fields that are read by name. They cover skill,
/// attribute, stress and health limits, raw costs and sale prices for each product, purchase costs,
/// opinion and suspicion changes, countdowns, capacities and action-point amounts. Nothing here is
/// computed: each field is a literal set where it is declared, except watertowerJumpCost, which
/// starts at the float default of 0. No field is const or readonly, so an assignment anywhere
/// changes the value for every later reader. Putting c before a piece of text and ec after it wraps
/// that text in a rich-text color tag.
/// </summary>
public static class GameData
{
	public static string c = "<color=#79b0cf>";

	public static string ec = "</color>";

	public static int startYear = 1861;

	public static int maximumSkillAmount = 100;

	public static int increaseSkillFail = 1;

	public static int increaseSkillSucceed = 4;

	public static int attributeStartAmount = 15;

	public static int attributeBonusAmount = 30;

	public static int startingAttributePoints = 40;

	public static int attributeHealthPenaltyLow = 2;

	public static int attributeHealthPenaltyMedium = 4;

	public static int attributeHealthPenaltyHigh = 6;

	public static int attributeBonusFromBuildings = 10;

	public static int attributeAddictionPenalty = 2;

	public static int attributeBonusFromBuildingPermanent = 10;

	public static int maximumStressAmount = 100;

	public static int attributeStressPenaltyLow = 2;

	public static int attributeStressPenaltyMedium = 4;

	public static int attributeStressPenaltyHigh = 6;

	public static int stressBuildingRecharge = 72;

	public static int stressReductionBuilding = 10;

	public static int stressDecreaseRomance = 10;

	public static int stressDecreasePropose = 20;

	public static int stressDecreaseBlackmail = 20;

	public static int stressReductionPet = 1;

	public static int stressIncreaseSmall = 2;

	public static int stressIncreaseMedium = 5;

	public static int stressIncreaseLarge = 10;

	public static int stressDecreaseSmall = 2;

	public static int stressDecreaseMedium = 4;

	public static int stressDecreaseLarge = 6;

	public static int stressDecreseCloseSaloon = 1;

	public static int maximumHealthAmount = 100;

	public static int recoveryLowOne = 20;

	public static int recoveryLowTwo = 30;

	public static int recoveryLowThree = 40;

	public static int recoveryHighOne = 30;

	public static int recoveryHighTwo = 40;

	public static int recoveryHighThree = 50;

	public static int healthPenaltyLow = 30;

	public static int healthPenaltyMedium = 40;

	public static int healthPenaltyHigh = 50;

	public static int healthQuestBonus = 20;

	public static int hoursToClearAddiction = 120;

	public static int healthDeclineFromUnusedAddictionSmall = 2;

	public static int healthDeclineFromUnusedAddictionMedium = 4;

	public static int healthDeclineFromUnusedAddictionLarge = 6;

	public static int smallStressReduction = 5;

	public static int mediumStressReduction = 10;

	public static int largeStressReduction = 15;

	public static int copingSupplyDeduction = 10;

	public static int chanceOfAddiction = 100;

	public static int nextBrawlCountdown = 120;

	public static int nextRoadCountdown = 120;

	public static int saloonBaselineCapacity = 10;

	public static int supplyUnitmount = 200;

	public static int questStorageBonus = 200;

	public static int largeStorage = 200;

	public static int smallStorage = 50;

	public static int fameIncreaseEvent = 10;

	public static int inventoryReduction = 100;

	public static int capacityBonus = 200;

	public static float startingCash = 800f;

	public static float alcoholCostRaw = 0.12f;

	public static float whiskeyCostRaw = 0.2f;

	public static float bourbonCostRaw = 0.2f;

	public static float ginCostRaw = 0.25f;

	public static float beerCostRaw = 0.25f;

	public static float wineCostRaw = 0.3f;

	public static float rumCostRaw = 0.4f;

	public static float tequilaCostRaw = 0.4f;

	public static float gameCostRaw = 0.12f;

	public static float grainCostRaw = 0.2f;

	public static float lightMeatCostRaw = 0.25f;

	public static float heavyMeatCostRaw = 0.35f;

	public static float dessertsCostRaw = 0.4f;

	public static float opiumCostRaw = 0.4f;

	public static float coffeeCostRaw = 0.3f;

	public static float cigarCostRaw = 0.3f;

	public static float alcoholPrice = 0.12f;

	public static float whiskeyPrice = 0.14f;

	public static float bourbonPrice = 0.16f;

	public static float ginPrice = 0.16f;

	public static float beerPrice = 0.16f;

	public static float winePrice = 0.18f;

	public static float rumPrice = 0.2f;

	public static float tequilaPrice = 0.2f;

	public static float gamePrice = 0.2f;

	public static float grainPrice = 0.3f;

	public static float lightMeatPrice = 0.4f;

	public static float heavyMeatPrice = 0.4f;

	public static float dessertPrice = 0.5f;

	public static float opiumPrice = 0.4f;

	public static float cigarPrice = 0.2f;

	public static float coffeePrice = 0.2f;

	public static float brothelPrice = 0.2f;

	public static float gamblingPrice = 0.2f;

	public static int priceChange = 50;

	public static float furnitureUpkeep = 0.3f;

	public static float roadRepairCost = 50f;

	public static float staffImportCost = 40f;

	public static float staffImportCostHigh = 80f;

	public static float befriendCost = 50f;

	public static float saloonUpkeepPerFloor = 0.02f;

	public static float saloonUpkeepPerWall = 0.02f;

	public static float derringerCost = 5f;

	public static float coltCost = 10f;

	public static float coltNavyCost = 20f;

	public static float winchesterCost = 40f;

	public static float shotgunCost = 80f;

	public static float doubleShotgunCost = 160f;

	public static float attendPlayCost = 10f;

	public static float bribeSheriffCost = 100f;

	public static float appealJudgeCost = 100f;

	public static float haircutCost = 10f;

	public static float watertowerCost = 10f;

	public static float watertowerJumpCost;

	public static float stressCost = 10f;

	public static float gossipCost = 50f;

	public static float sponsorCost = 2000f;

	public static float catCost = 20f;

	public static float pigCost = 20f;

	public static float dogCost = 20f;

	public static float newSuitCost = 10f;

	public static float churchServiceCost = 10f;

	public static float bibleCost = 10f;

	public static float bodyDisposalCost = 10f;

	public static float advertiseSaloonCost = 20f;

	public static float sendFlyersCost = 20f;

	public static float increaseStatCost = 500f;

	public static float gossipAmount = 3f;

	public static float smearCampaignCost = 100f;

	public static float supportCampaignCost = 20f;

	public static float schoolSuppliesCost = 40f;

	public static float townFairCost = 80f;

	public static float townSpeechCost = 40f;

	public static float actPlayCost = 40f;

	public static float sendCardsCost = 40f;

	public static float selfPromoteCost = 40f;

	public static float smearCost = 40f;

	public static float sponsorPlayCost = 40f;

	public static int newLoanAmount = 1000;

	public static float newLoanInterest = 0.5f;

	public static float treatDiseaseCost = 20f;

	public static float lightWoundCost = 10f;

	public static float modestWoundCost = 20f;

	public static float severeWoundCost = 40f;

	public static float blackmailRobberyAmount = 100f;

	public static int supplyBusinessOwnedDiscount = 8;

	public static float nailsCost = 5f;

	public static float lumberCost = 5f;

	public static float toolsCost = 100f;

	public static float knifeCost = 20f;

	public static float ceaseDesistCost = 100f;

	public static float horseCost = 500f;

	public static float readCost = 200f;

	public static float horseSaddleCost = 200f;

	public static float horseShoesCost = 200f;

	public static float hatCost = 200f;

	public static int financeQuestBonus = 20;

	public static int saloonBaseRating = 2000;

	public static int decreaseRating = 200;

	public static int rivalSaloonCost = 200;

	public static int nonCompeteCost = 600;

	public static int nonCompeteCountdown = 120;

	public static int increaseRoad = 2;

	public static int increaseHiring = 20;

	public static int increaseHiringHousehold = 10;

	public static int increaseSchoolSupplies = 4;

	public static int increaseTownFair = 6;

	public static int increaseCards = 4;

	public static int increaseSelfPromote = 4;

	public static int increaseSponsorPlay = 4;

	public static int increaseBlackmail = 4;

	public static int increaseRegale = 10;

	public static int increaseBefriend = 20;

	public static int increaseRomance = 30;

	public static int increasePropose = 100;

	public static int increaseBefriendFamily = 10;

	public static int increaseProposeFamily = 40;

	public static int decreaseThreatSucceed = 40;

	public static int decreaseBlameSucceed = 40;

	public static int decreaseRobSucceed = 80;

	public static int decreaseSueSucceed = 40;

	public static int decreaseKick = 5;

	public static int decreaseBlackmailSucceed = 40;

	public static int decreaseActionSmall = 10;

	public static int decreaseActionMedium = 40;

	public static int decreaseDivorceSmall = 50;

	public static int decreaseDivorceLarge = 150;

	public static int decreaseCheatOnSpouse = 80;

	public static int decreaseFiring = 20;

	public static int decreaseFiringFamily = 10;

	public static int decreaseAttemptedMurderFamily = 40;

	public static int decreaseAttemptedRobberyFamily = 20;

	public static int decreaseSuccessfulDuelFamily = 20;

	public static int decreaseFailedDuelFamily = 10;

	public static int decreaseAttemptedThreatFamily = 10;

	public static int decreaseAttemptedBlameFamily = 10;

	public static int decreaseAttemptedSueFamily = 10;

	public static int townOpinionIncreaseQuest = 40;

	public static int townOpinionDecreaseQuestSmall = 10;

	public static int townOpinionDecreaseQuestLarge = 15;

	public static int townOpinionDecreaseNemesis = 1;

	public static int entertainmentSmallItem = 25;

	public static int entertainmentLargeItem = 50;

	public static float suspicionDecreaseSmall = 200f;

	public static float suspicionIncreaseSmall = 200f;

	public static float suspicionIncreaseMedium = 300f;

	public static float suspicionIncreaseLarge = 400f;

	public static float suspicionIncreaseBodies = 100f;

	public static float suspicionBlameReduction = 100f;

	public static float suspicionBribeReduction = 200f;

	public static float suspicionAppealReduction = 200f;

	public static float suspicionSmear = 20f;

	public static float wealthRatingTwo = 100f;

	public static float wealthRatingThree = 200f;

	public static float wealthRatingFour = 400f;

	public static float wealthRatingFive = 800f;

	public static int staffHoursToLevel = 120;

	public static int roadMaxHealth = 10;

	public static int roadCooldown = 24;

	public static int roadHealthPenalty1 = 2;

	public static int roadHealthPenalty2 = 4;

	public static int roadHealthPenalty3 = 6;

	public static int roadHealthPenalty4 = 8;

	public static int roadHealthPenalty5 = 10;

	public static int researchTimeOne = 10;

	public static int researchTimeTwo = 20;

	public static int researchTimeThree = 40;

	public static int researchTimeFour = 80;

	public static int researchTimeFive = 160;

	public static int firePowerZero = 2;

	public static int firePowerOne = 3;

	public static int firePowerTwo = 4;

	public static int firePowerThree = 5;

	public static int firePowerFour = 6;

	public static int firePowerFive = 7;

	public static int outlawsFirepower = 40;

	public static int animalFirepower = 5;

	public static int clearRoadFirepowerMaximum = 20;

	public static int firepowerModifierSmall = 1;

	public static int firepowerModifierLarge = 5;

	public static float wallHeightAdjustment = 1.48f;

	public static int nailsCostReduction = 25;

	public static int lumberCostReduction = 25;

	public static int toolsUpkeepReduction = 20;

	public static int workBenchUpkeepReduction = 30;

	public static int deskStaffReduction = 30;

	public static int knifeBonus = 25;

	public static float structureRefinement = 0.1f;

	public static int cuttingTableBonus = 10;

	public static int counterServiceBonus = 10;

	public static int backBarBonus = 10;

	public static int safeBonus = 50;

	public static float wardrobeBonus = 10f;

	public static int freeBarDuration = 24;

	public static int stockDeductionEvent = 20;

	public static int monthEnd = 2;

	public static int dayEnd = 25;

	public static int attributeChainTrigger = 70;

	public static int attributeRewardTrigger = 100;

	public static int compatibilityQuestIncrease = 20;

	public static int saloonRatingMax = 300;

	public static int fameBusinessIncrease = 20;

	public static int stoveSmall = 20;

	public static int stoveMedium = 40;

	public static int stoveLarge = 60;

	public static int barSmall = 20;

	public static int barMedium = 40;

	public static int barLarge = 60;

	public static int staffSkillMax = 100;

	public static int hoursPassingInstant = 0;

	public static int hoursPassingShort = 48;

	public static int hoursPassingMed = 96;

	public static int hoursPassingLong = 168;

	public static int hoursPassingExtraLong = 480;

	public static int buildingBonusRecharge = 120;

	public static int buildingExtraBonusRecharge = 240;

	public static int buildingExtraExtraBonusRecharge = 720;

	public static int outOfSupplies = 120;

	public static int businessOutOfCommission = 48;

	public static int sellBusinessRestriction = 480;

	public static int interactionCooldown = 12;

	public static int randomEvenCooldown = 12;

	public static int rivalSaloonCooldown = 120;

	public static int citizenEventOptionsAvailable = 1;

	public static int roadEventOptionsAvailable = 1;

	public static int actionPointsBase = 4;

	public static int actionPointsHorse = 2;

	public static int actionPointsRead = 1;

	public static int actionPointsCookingQuest = 1;

	public static int actionPointsMixologyQuest = 1;

	public static int actionPointsHorseShoe = 1;

	public static int actionPointsHat = 1;

	public static int actionPointsHorseSaddle = 1;

	public static int actionPointTemporary = 2;

	public static int actionPointRecharge = 30;
}
