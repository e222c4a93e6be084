/// <summary>
/// Central string keys, one const per property name. Several names share one value: "d" is
/// InverseThreshold, MoveDir and DesignatedItemType; "f" is FacingDir and FilledItemType; "outputs"
/// is Outputs and MappedOutputFunctions. Two such names therefore cannot be told apart by their
/// key. Short keys such as "p", "f" and "id" sit beside the longer PropertiesLegacy "properties",
/// FacingDirLegacy "facingDir" and TargetIdLegacy "targetID". Because each value is const, it is
/// compiled into the code that reads it, so a changed value takes effect only where that code is
/// rebuilt.
/// </summary>
public static class Properties{
	//Globals
	public const string AgentFilter 				= "agentFilter";
	public const string AffinityProgress 			= "ap";
	public const string AffinityGrowthMap 			= "affinityGrowth";

	//PropertyNames
	public const string Name 						= "name";
	public const string ExperiencePoints			= "xp";
	public const string TargetId					= "id";

	public const string TargetIdLegacy				= "targetID";	//temporary for backwards compatability
	public const string IsTargetingStructure		= "isTargetingStructure";
	public const string IsSpecified					= "isSpecified";
	public const string NodeString					= "nodeString";
	public const string ItemType					= "itemType";
	public const string FacingDir					= "f";
	public const string GrowProgress				= "growProgress";
	public const string RegenProgress				= "regen";
	public const string Progress					= "progress";
	public const string Item						= "item";
	public const string Type						= "type";
	public const string RecipeType					= "recipeType";
	public const string Inputs						= "inputs";
	public const string Outputs						= "outputs";
	public const string Category					= "category";
	public const string HasFullResourceMap			= "resourceComplete";
	public const string HasConfirmedSpecialty		= "hasConfirmedSpecialty";
	public const string IsPrimaryStorage			= "isPrimaryStorage";
	public const string BuildingType				= "buildingType";
	public const string IsTownCount					= "isTownCount";
	public const string ResourceCapacity			= "c";
	public const string ResourceScale				= "s";
	public const string ResourceYield				= "y";
	public const string InverseThreshold			= "d";
	public const string IsCrossover					= "isCrossover";
	public const string IsBeingSpawned				= "isBeingSpawned";
	public const string IgnorePathDirRestriction	= "ignorePathDirRestriction";
	public const string OccupiedNode				= "n";
	public const string SubNode						= "sn";
	public const string AltNode						= "an";
	public const string RecalcCooldown				= "rc";
	public const string MoveState					= "ms";
	public const string MoveDir						= "d";
	public const string DesignatedItemType			= "d";
	public const string TypeShort					= "t";
	public const string FilledItemType				= "f";
	public const string PackageFilterSetting		= "pf";
	public const string Inventory					= "i";
	public const string DataSize 					= "ds";
	public const string LogicLinks					= "logicLinks";

	public const string ResourceDensity 			= "density";
	public const string ResourceSecondaryScale		= "s2";
	public const string ResourceSecondaryThreshold	= "t2";
	public const string ResourceTerrainAdjustments	= "adj_terrain";
	public const string ResourceAffinityOnly 		= "affinityOnly";
	public const string ResourceMinDistanceFromBase = "minDistance";
	public const string ResourcePatchSize 			= "size";
	public const string ResourceMinMapAmount 		= "minAmount";

	public const string PropertiesShort 			= "p";
	public const string TownIndex					= "townIndex";
	public const string TownSpecialty				= "ts";
	public const string IsSpecialty					= "isSpecialty";

	public const string IsDoubledOutput				= "isDoubled";

	public const string Value						= "value";

	public const string SpecialMessages				= "specialMessages";


	//Legacy
	public const string PropertiesLegacy			= "properties";
	public const string FacingDirLegacy				= "facingDir";
	public const string LegacyActiveRecipe			= "legacyActiveRecipe";
	public const string LegacyRecipeInstance 		= "recipeInstance";
	public const string LegacyProductionState 		= "legacyProductionState";
	public const string ProductionState 			= "productionState";
	public const string UpgradeLevel 				= "upgradeLevel";
	public const string CurrentlyAssignedRecipes	= "currentlyAssignedRecipes";
	public const string IsConstruction				= "isConstruction";
	public const string UpgradeList					= "upgradeList";
	public const string EnvironmentalEffect 		= "environmentalEffect";
	public const string AccessType 					= "accessType";
	public const string LastPathNode				= "lastPathNode";
	public const string NextPathNode				= "nextPathNode";
	public const string NextDir						= "nextDir";
	public const string Count						= "count";
	public const string RatioStraight               = "ratioStraight";
	public const string RatioRight                  = "ratioRight";
	public const string RatioLeft					= "ratioLeft";
	public const string IsStrict					= "isStrict";
	public const string AllowAnyEdge				= "allowAnyEdge";
    public const string QueuedPathNode              = "queuedPathNode";
	public const string QueuedMoveDir				= "queuedMoveDir";
	public const string LastMoveDir                 = "lastMoveDir";
	public const string TrainWater                  = "trainWater";
	public const string TrainFuel                   = "trainFuel";

	public const string SignalTag                   = "tag";
	public const string Label                       = "label";
	public const string ItemFilter                  = "itemFilter";
    public const string IncludeParentFilter			= "includeParentFilter";
    public const string PropertyIncludedPaths       = "includedPaths";
	public const string NextRailStopOutputIndex		= "nextRailStopOutputIndex";
	public const string NextSteamOutputIndex		= "nextSteamOutputIndex";

	public const string IndexShort                  = "idx";
	public const string FlagNewlyDiscovered         = "newlyDiscoveredFlag";
	public const string MissingWorkerFlag			= "missingWorkerFlag";
	public const string CurrentMoveSpeed			= "speed";

	public const string HoldUntilComplete			= "holdUntilComplete";
	public const string MappedOutputFunctions		= "outputs";

	public const string VictoryConditions			= "victoryConditions";
	public const string MaxBaseLevel      			= "maxBaseLevel";
	public const string MaxHouseLevel       		= "maxHouseLevel";
	public const string MaxTechLevel        		= "maxTechLevel";
	public const string MaxPopulationLevel        	= "maxPopulationLevel";
	public const string NumTradingPosts        		= "numTradingPosts";

	public const string LocalizationKey				= "localizationKey";
	public const string RequiredItems				= "requiredItems";
	public const string RequiredProduction			= "requiredProduction";
	public const string RequiredHappiness			= "requiredHappiness";
	public const string RequiredBuildings			= "requiredBuildings";
	public const string RequiredWorkers				= "requiredWorkers";
	public const string RequiredBaseLevel			= "requiredBaseLevel";
	public const string RequiredItemSales			= "requiredItemSales";
	public const string RequiredTechLevel			= "requiredTechLevel";

	public const string AutoRegrow					= "autoRegrow";
	public const string InventorySlotCapacity 		= "invSlotCapacity";
	public const string SecondaryOccupied 			= "occ2";
	public const string SecondaryPrevious 			= "prev2";
	public const string Locked 						= "locked";
	public const string ParentMover					= "parentMover";
	public const string ChildMover					= "childMover";
	public const string ProgressToNextNodePosition	= "prog";
	public const string IsExitingConnector			= "isExitingConnector";
	public const string Charge						= "charge";
	public const string MinLevel					= "minLevel";
	public const string MaxLevel					= "maxLevel";

	public const string UpgradeRecipe				= "upgradeRecipe";
	public const string InitialRecipeTypes			= "initialRecipeTypes";
	public const string InitialRecipes				= "initialRecipes";

	public const string LastElevation				= "lastElevation";

	public const string BoostAmount					=	"boost";
	public const string LinkAssessCountdown			= "linkAssessCountdown";
	public const string Quests						= "quests";
	public const string OverflowBehavior 			= "overflow";

	//De-minified transfer settings
	public const string TransfersTrainFuel	   		= "txFuel";
	public const string TransfersTrainCargo	 		= "txTrain";
	public const string TransfersMinecarts			= "txMinecart";
	public const string TransfersBoost				= "transfersBoost";
	public const string TransfersInput				= "transfersInput";
	public const string TransfersOutput				= "transfersOutput";
	public const string TransfersIntoStorage		= "transfersIntoStorage";
	public const string TransfersOutFromStorage		= "transfersOutFromStorage";
	public const string TransfersIntoOutput			= "transfersIntoOutput";
	public const string TransfersOutFromInput		= "transfersOutFromInput";

	public const string TargetLandingState			= "landing";
	public const string AnimationProgress			= "anim";
	public const string LandingHeight				= "landingHeight";
	public const string TransferStatus				= "transferStatus";
	public const string ClickAlertFlag			    = "flagClickAlert";
	public const string Timer			    		= "timer";
	public const string TransferTimeElapsed			= "transferTimeElapsed";
	public const string ValidItems					= "validItems";
	public const string ExcludeTarget				= "excludeTarget";
	public const string ZoneTestedCoordinates       = "zoneTested";

	public const string HasWater					= "hasWater";
	public const string HasFertilizer				= "hasFertilizer";

	public const string LegacyWaterAmount 			=	"water"; //changing to "HasWater" but left for backwards compatability 
	public const string LegacyFertilizerAmount		=	"fertilizer"; //changing to "HasFertilizer", but left for backwards compatability 

	public const string HasPickaxe					= 	"px";
	public const string WorkersAssigned				=	"workersAssigned";

	public const string NumCoinBoostsYellow			=	"coinBoostsYellow";
	public const string NumCoinBoostsRed			=	"coinBoostsRed";
	public const string NumCoinBoostsBlue			=	"coinBoostsBlue";
	public const string NumCoinBoostsPurple			=	"coinBoostsPurple";

	public const string NumSteamBoosts				=	"steamBoosts";
	public const string NumElementalFireBoosts		=	"fireBoosts";
	public const string NumElementalWaterBoosts		=	"waterBoosts";
	public const string NumElementalEarthBoosts		=	"earthBoosts";
	public const string NumElementalAirBoosts		=	"airBoosts";

	public const string LastHarvestPosition			= 	"lastHarvestPosition";
	public const string StartPosition				= 	"startPosition";

	public const string OmniTempleCounter			=	"counter";
	public const string OmniTempleBuildProgress		=	"buildProgress";
	public const string OmniTempleBuildState		=	"built";
	public const string OmniTempleAutoCollect		=	"autoCollect";
	public const string OmniTempleScheduledItems	=	"scheduledItems";

	public const string QuestItemType				=	"q_it";
	public const string QuestRequirementType		=	"q_rt";
	public const string QuestCurrentCount			=	"q_cc";
	public const string QuestMaxValue				=	"q_mv";
	public const string QuestRewardItem				=	"q_ri";
	public const string QuestRewardAmount			=	"q_ra";

	public const string ShaderHeight				= "_HeightCode";
	public const string ShaderBorderFlags			= "_BorderFlags";

	public const string StatusSteam 				= "StatusSteam";
	public const string StatusYellowCoin			= "StatusYellowCoin";
	public const string StatusRedCoin 				= "StatusRedCoin";
	public const string StatusBlueCoin 				= "StatusBlueCoin";
	public const string StatusPurpleCoin 			= "StatusPurpleCoin";
	public const string StatusAbsorbWater 			= "StatusAbsorbWater";
	public const string AutoOutputIndex				= "autoOutputIndex";

	public const string RecipeIndex					= "recipeIndex";
	public const string IsAutoManagingRecipes 		= "isAutoManagingRecipes";
	public const string IsAutoManagingConfig		= "manualConfig";

	//powerties
	public const string StatusSteamPower			= "StatusSteamPower";
	public const string StatusManaPower				= "StatusManaPower";
	public const string StatusFirePower 			= "StatusFirePower";
	public const string StatusWaterPower 			= "StatusWaterPower";
	public const string StatusEarthPower 			= "StatusEarthPower";
	public const string StatusAirPower 				= "StatusAirPower";

	//active conditions for logic
	public const string StatusFire					= "StatusFire";
	public const string StatusWater					= "StatusWater";
	public const string StatusEarth					= "StatusEarth";
	public const string StatusAir 					= "StatusAir";
}
