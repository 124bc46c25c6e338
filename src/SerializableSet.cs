/*
 * Bundles one array per config row type into a single ScriptableObject, so all those tables can be
 * saved as one Unity asset and loaded as one object. Unity saves each public array whose element
 * type is marked [System.Serializable], as every row class shown here is. Static members of those
 * classes, such as their Id-keyed dictionaries, are not saved with it. The arrays and those
 * dictionaries are separate storage: a row in an array here is not returned by its class's Get
 * until it has also been added to that class's dictionary.
 */
using System;
using UnityEngine;
[System.Serializable]
public class SerializableSet : ScriptableObject
{
	/// <summary>
	/// Unity matches saved data to these fields by name, not by position, so reordering them is
	/// harmless. Renaming one leaves existing assets' data for it unread unless
	/// FormerlySerializedAs keeps the old name.
	/// </summary>
	public AchievementConfig[] Achievements;
	public AchivRequireConfig[] AchivRequires;
	public ActivityConfig[] Activitys;
	public ActivityBoardConfig[] ActivityBoards;
	public ActivityFestivalConfig[] ActivityFestivals;
	public ActivityMergeConfig[] ActivityMerges;
	public ActivityStartConfig[] ActivityStarts;
	public ActivityWeekConfig[] ActivityWeeks;
	public Actv10StoreConfig[] Actv10Stores;
	public Actv11BoardConfig[] Actv11Boards;
	public ActvConsumeConfig[] ActvConsumes;
	public ActvDayDayPayConfig[] ActvDayDayPays;
	public ActvDrawCardConfig[] ActvDrawCards;
	public ActvLimExchConfig[] ActvLimExchs;
	public ActvLimStandConfig[] ActvLimStands;
	public ActvLoginTotalConfig[] ActvLoginTotals;
	public ActvOnSaleConfig[] ActvOnSales;
	public ActvPayTotalConfig[] ActvPayTotals;
	public ActvRouletteConfig[] ActvRoulettes;
	public ArenaRewardConfig[] ArenaRewards;
	public ArenaScoreConfig[] ArenaScores;
	public AttrConstConfig[] AttrConsts;
	public BossGrowthConfig[] BossGrowths;
	public BossGrowthRankRewardConfig[] BossGrowthRankRewards;
	public BossInfiniteConfig[] BossInfinites;
	public BossInfiniteDamageRewardConfig[] BossInfiniteDamageRewards;
	public BossInfiniteRankRewardConfig[] BossInfiniteRankRewards;
	public BossSkillConfig[] BossSkills;
	public BubbleConfig[] Bubbles;
	public ChannelConfig[] Channels;
	public ChapterConfig[] Chapters;
	public CheatDetecConfig[] CheatDetecs;
	public CheatNameConfig[] CheatNames;
	/// <summary>
	/// The lower-case configs and configConfig are the real field and type names, and saved assets
	/// refer to the field by exactly this spelling.
	/// </summary>
	public configConfig[] configs;
	public CrazyConfigConfig[] CrazyConfigs;
	public DefendConfig[] Defends;
	public DefendRewardConfig[] DefendRewards;
	public DuelRankRewardConfig[] DuelRankRewards;
	public DuelRewardConfig[] DuelRewards;
	public DuelRobotConfig[] DuelRobots;
	public DuelScoreConfig[] DuelScores;
	public DungeonConfig[] Dungeons;
	public DungeonEquipmentConfig[] DungeonEquipments;
	public DungeonFeatherConfig[] DungeonFeathers;
	public DungeonGoldConfig[] DungeonGolds;
	public DungeonItemConfig[] DungeonItems;
	public DungeonVipConfig[] DungeonVips;
	public DynamicDiffConfig[] DynamicDiffs;
	public EffectConfigConfig[] EffectConfigs;
	public EmblemConfig[] Emblems;
	public EmblemLevelConfig[] EmblemLevels;
	public EndlessTowerConfig[] EndlessTowers;
	public EquipmentConfig[] Equipments;
	public EquipmentAttrConfig[] EquipmentAttrs;
	public EquipmentLevelConfig[] EquipmentLevels;
	public EquipmentModelRoleConfig[] EquipmentModelRoles;
	public EquipmentModelWeaponConfig[] EquipmentModelWeapons;
	public EquipmentQualityConfig[] EquipmentQualitys;
	public EquipmentSlotConfig[] EquipmentSlots;
	public EquipmentSlotToAttrConfig[] EquipmentSlotToAttrs;
	public EquipRuleConfig[] EquipRules;
	public EscortConfig[] Escorts;
	public EscortPrestigeConfig[] EscortPrestiges;
	public EscortRefreshConfig[] EscortRefreshs;
	public ExcaliburConfig[] Excaliburs;
	public ExcaliburQuestConfig[] ExcaliburQuests;
	public ExtendedBackpackConfig[] ExtendedBackpacks;
	public FindBackConfig[] FindBacks;
	public FirstPayConfig[] FirstPays;
	public ForgeConfig[] Forges;
	public ForgeGemConfig[] ForgeGems;
	public ForgeGemPeakConfig[] ForgeGemPeaks;
	public ForgeStarConfig[] ForgeStars;
	public ForgeStrengthenConfig[] ForgeStrengthens;
	public ForgeWingConfig[] ForgeWings;
	public ForgeWingEvolutionConfig[] ForgeWingEvolutions;
	public FundConfig[] Funds;
	public GameConfigConfig[] GameConfigs;
	public GodSuitConfig[] GodSuits;
	public GodWeaponConfig[] GodWeapons;
	public GradeConfig[] Grades;
	public GuildBattleChestConfig[] GuildBattleChests;
	public GuildBattleInspireConfig[] GuildBattleInspires;
	public GuildBattleParamConfig[] GuildBattleParams;
	public GuildBattleRewardConfig[] GuildBattleRewards;
	public GuildBattleScoreConfig[] GuildBattleScores;
	public GuildDungeonConfig[] GuildDungeons;
	public GuildDungeonRewardConfig[] GuildDungeonRewards;
	public GuildIconConfig[] GuildIcons;
	public GuildMsgConfig[] GuildMsgs;
	public GuildNoticeConfig[] GuildNotices;
	public GuildRandNameConfig[] GuildRandNames;
	public GuildShopConfig[] GuildShops;
	public GuildSkillConfig[] GuildSkills;
	public GuildTaskConfig[] GuildTasks;
	public GuildTributeConfig[] GuildTributes;
	public GuildUpgradeConfig[] GuildUpgrades;
	public HeadIconConfig[] HeadIcons;
	public InfoConfig[] Infos;
	public InfoPrefabConfig[] InfoPrefabs;
	public IntensifyConfig[] Intensifys;
	public IntensifyAnticipateConfig[] IntensifyAnticipates;
	public IntensifyAppraiseConfig[] IntensifyAppraises;
	public IntensifyTypeConfig[] IntensifyTypes;
	public ItemConfig[] Items;
	public ItemChestConfig[] ItemChests;
	public ItemHeaderConfig[] ItemHeaders;
	public ItemTitleConfig[] ItemTitles;
	public ItemTokenConfig[] ItemTokens;
	public ItemUseConfig[] ItemUses;
	public KingShopConfig[] KingShops;
	public LimitGiftConfig[] LimitGifts;
	public LoginRndName1Config[] LoginRndName1s;
	public LoginRndName2Config[] LoginRndName2s;
	public MainQuestConfig[] MainQuests;
	public MainQuestLeadConfig[] MainQuestLeads;
	public MonsterConfig[] Monsters;
	public MysteriousMonthConfig[] MysteriousMonths;
	public MysteriousStoreConfig[] MysteriousStores;
	public MythAniCostConfig[] MythAniCosts;
	public MythAniDgnMonsterConfig[] MythAniDgnMonsters;
	public MythAniDuelConfig[] MythAniDuels;
	public MythAniDungeonConfig[] MythAniDungeons;
	public MythAniSkillConfig[] MythAniSkills;
	public MythAniTalentConfig[] MythAniTalents;
	public MythicalAnimalConfig[] MythicalAnimals;
	public OfflineExpConfig[] OfflineExps;
	public OnlineRewardConfig[] OnlineRewards;
	public PayConfig[] Pays;
	public PayBackConfig[] PayBacks;
	public PayCrystalConfig[] PayCrystals;
	public PayProductConfig[] PayProducts;
	public PeakArenaChestConfig[] PeakArenaChests;
	public PeakArenaScoreConfig[] PeakArenaScores;
	public PeakArenaShopConfig[] PeakArenaShops;
	public PeakShopConfig[] PeakShops;
	public PetConfig[] Pets;
	public PetCostConfig[] PetCosts;
	public PetExchangeConfig[] PetExchanges;
	public PetSkillConfig[] PetSkills;
	public PreLoadConfig[] PreLoads;
	public PresetMailConfig[] PresetMails;
	public PresetNoticeConfig[] PresetNotices;
	public PreTitleConfig[] PreTitles;
	public RankTowerRewardConfig[] RankTowerRewards;
	public RebornConfig[] Reborns;
	public RedBagConfig[] RedBags;
	public RedBagMsgConfig[] RedBagMsgs;
	public RewardMailConfig[] RewardMails;
	public RewardPeakArenaDailyConfig[] RewardPeakArenaDailys;
	public RewardPeakArenaSeasonConfig[] RewardPeakArenaSeasons;
	public RobotDataConfig[] RobotDatas;
	public RobotPkConfig[] RobotPks;
	public RoleAttributeConfig[] RoleAttributes;
	public RoleAttribute2Config[] RoleAttribute2s;
	public RoleAttribute3Config[] RoleAttribute3s;
	public RoleAttribute4Config[] RoleAttribute4s;
	public RoleClassConfig[] RoleClasss;
	public RoleUpgradeConfig[] RoleUpgrades;
	public RoyalContendMsgConfig[] RoyalContendMsgs;
	public RoyalContendParamConfig[] RoyalContendParams;
	/// <summary>
	/// Holds SeaShopConfig rows in saved order. Array position is not the Id, so a row is found by
	/// Id only through SeaShopConfig.Get, and only once the row is in that class's dictionary.
	/// </summary>
	public SeaShopConfig[] SeaShops;
	/// <summary>
	/// SetGuildHeads, SetHeads and SetHeadBoxs hold three row types that share ConditionDesc,
	/// ConditionId and ConditionNum. They are still distinct types, so a row of one cannot be
	/// stored in another's array.
	/// </summary>
	public SetGuildHeadConfig[] SetGuildHeads;
	public SetHeadConfig[] SetHeads;
	public SetHeadBoxConfig[] SetHeadBoxs;
	public SevenDayTargetConfig[] SevenDayTargets;
	/// <summary>
	/// The shop arrays from here to ShopTrumps each hold their own row type. Most of those types
	/// carry an int[] Price, while ShopEquipPrices stores colour-named int arrays and
	/// ShopEquipQualitys stores floats.
	/// </summary>
	public ShopArenaConfig[] ShopArenas;
	public ShopChestConfig[] ShopChests;
	public ShopEquipPriceConfig[] ShopEquipPrices;
	public ShopEquipQualityConfig[] ShopEquipQualitys;
	public ShopGemConfig[] ShopGems;
	public ShopHonorConfig[] ShopHonors;
	public ShopItemConfig[] ShopItems;
	public ShopPetConfig[] ShopPets;
	public ShopRefreshConfig[] ShopRefreshs;
	public ShopTrumpConfig[] ShopTrumps;
	/// <summary>
	/// SignIns and SignInActives hold different shapes: SignInConfig keeps three fixed item slots
	/// in separate fields, while SignInActiveConfig keeps a SignDay and an ItemList array.
	/// </summary>
	public SignInConfig[] SignIns;
	public SignInActiveConfig[] SignInActives;
	public SkillConfig[] Skills;
	public SkillAdaptConfig[] SkillAdapts;
	public SkillAdaptUpgradeConfig[] SkillAdaptUpgrades;
	public SkillUpgradeConfig[] SkillUpgrades;
	public StageConfig[] Stages;
	public StageDropConfig[] StageDrops;
	public SysOpenLvConfig[] SysOpenLvs;
	public SystemGotoConfig[] SystemGotos;
	public SystemGotoConditionConfig[] SystemGotoConditions;
	public SystemGotoIDConfig[] SystemGotoIDs;
	public TaskConfig[] Tasks;
	public TaskActiveConfig[] TaskActives;
	public TestRebateConfig[] TestRebates;
	public TitleIntensifyConfig[] TitleIntensifys;
	public TransportPositionConfig[] TransportPositions;
	public TrumpConfig[] Trumps;
	public TrumpCostConfig[] TrumpCosts;
	public TrumpExchangeConfig[] TrumpExchanges;
	public TrumpLinkConfig[] TrumpLinks;
	public TrumpShowConfig[] TrumpShows;
	public TrumpSkillConfig[] TrumpSkills;
	public VipConfig[] Vips;
	public VipPrivilegeConfig[] VipPrivileges;
	/// <summary>
	/// VirtrualGods and VirtualGods are two separate fields with two separate element types. Data
	/// saved under one name is not read into the other.
	/// </summary>
	public VirtrualGodConfig[] VirtrualGods;
	public VirtualGodConfig[] VirtualGods;
	public VirtualPlayerConfig[] VirtualPlayers;
	public VirtualPlayerRankConfig[] VirtualPlayerRanks;
	public VirtualPlayerShowConfig[] VirtualPlayerShows;
	/// <summary>
	/// Deleting a field here means Unity stops reading its data, and that data is dropped from the
	/// asset the next time Unity saves it.
	/// </summary>
	public VirtualWeightConfig[] VirtualWeights;
}
