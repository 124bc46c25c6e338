/*
 * Boots the game in two steps. In Awake, every row of the serialized config set is copied into
 * that table's static dictionary, and the server address and channel are read from a JSON text
 * asset. In Start, the login request is sent; on success, its reply writes the level id, reborn
 * level, server day and starting items into the shared player, data and inventory singletons.
 * Unity runs Awake before Start, so ServerData.ServerUrl is always set before the login request is
 * posted.
 */
using System;
using Assets.Scripts.Core.Manager;
using Assets.Scripts.Core.Player;
using LitJson;
using UnityEngine;

namespace Assets.Scripts.Core
{
    /// <summary>
    /// The scene's first object: loads the config tables and the settings on Awake, logs in on
    /// Start.
    /// </summary>
    public class GameLauncher : MonoBehaviour
    {
        /// <summary>
        /// Runs once when the object loads, before any Start in the scene.
        /// </summary>
        private void Awake()
        {
            // Loaded from a Resources folder asset; each of its arrays holds the rows of one
            // config table.
            SerializableSet set = Resources.Load<SerializableSet>("Config/SerializableSet");
            // Each row is stored under its Id; when two rows share an Id the later one in the
            // array wins, since the indexer assignment overwrites.
            foreach (DungeonFeatherConfig row in set.DungeonFeathers) DungeonFeatherConfig.GetDictionary()[row.Id] = row;
            foreach (DungeonGoldConfig row in set.DungeonGolds) DungeonGoldConfig.GetDictionary()[row.Id] = row;
            foreach (DungeonItemConfig row in set.DungeonItems) DungeonItemConfig.GetDictionary()[row.Id] = row;
            foreach (DungeonVipConfig row in set.DungeonVips) DungeonVipConfig.GetDictionary()[row.Id] = row;
            foreach (FirstPayConfig row in set.FirstPays) FirstPayConfig.GetDictionary()[row.Id] = row;
            foreach (FundConfig row in set.Funds) FundConfig.GetDictionary()[row.Id] = row;
            foreach (InfoConfig row in set.Infos) InfoConfig.GetDictionary()[row.Id] = row;
            foreach (ItemConfig row in set.Items) ItemConfig.GetDictionary()[row.Id] = row;
            foreach (MysteriousStoreConfig row in set.MysteriousStores) MysteriousStoreConfig.GetDictionary()[row.Id] = row;
            foreach (PayConfig row in set.Pays) PayConfig.GetDictionary()[row.Id] = row;
            foreach (PayProductConfig row in set.PayProducts) PayProductConfig.GetDictionary()[row.Id] = row;
            foreach (PeakArenaChestConfig row in set.PeakArenaChests) PeakArenaChestConfig.GetDictionary()[row.Id] = row;
            foreach (RebornConfig row in set.Reborns) RebornConfig.GetDictionary()[row.Id] = row;
            foreach (SeaShopConfig row in set.SeaShops) SeaShopConfig.GetDictionary()[row.Id] = row;
            foreach (SetGuildHeadConfig row in set.SetGuildHeads) SetGuildHeadConfig.GetDictionary()[row.Id] = row;
            foreach (SetHeadConfig row in set.SetHeads) SetHeadConfig.GetDictionary()[row.Id] = row;
            foreach (SetHeadBoxConfig row in set.SetHeadBoxs) SetHeadBoxConfig.GetDictionary()[row.Id] = row;
            foreach (SevenDayTargetConfig row in set.SevenDayTargets) SevenDayTargetConfig.GetDictionary()[row.Id] = row;
            foreach (ShopArenaConfig row in set.ShopArenas) ShopArenaConfig.GetDictionary()[row.Id] = row;
            foreach (ShopChestConfig row in set.ShopChests) ShopChestConfig.GetDictionary()[row.Id] = row;
            foreach (ShopEquipPriceConfig row in set.ShopEquipPrices) ShopEquipPriceConfig.GetDictionary()[row.Id] = row;
            foreach (ShopEquipQualityConfig row in set.ShopEquipQualitys) ShopEquipQualityConfig.GetDictionary()[row.Id] = row;
            foreach (ShopGemConfig row in set.ShopGems) ShopGemConfig.GetDictionary()[row.Id] = row;
            foreach (ShopHonorConfig row in set.ShopHonors) ShopHonorConfig.GetDictionary()[row.Id] = row;
            foreach (ShopItemConfig row in set.ShopItems) ShopItemConfig.GetDictionary()[row.Id] = row;
            foreach (ShopPetConfig row in set.ShopPets) ShopPetConfig.GetDictionary()[row.Id] = row;
            foreach (ShopRefreshConfig row in set.ShopRefreshs) ShopRefreshConfig.GetDictionary()[row.Id] = row;
            foreach (ShopTrumpConfig row in set.ShopTrumps) ShopTrumpConfig.GetDictionary()[row.Id] = row;
            foreach (SignInConfig row in set.SignIns) SignInConfig.GetDictionary()[row.Id] = row;
            foreach (SignInActiveConfig row in set.SignInActives) SignInActiveConfig.GetDictionary()[row.Id] = row;
            foreach (SysOpenLvConfig row in set.SysOpenLvs) SysOpenLvConfig.GetDictionary()[row.Id] = row;

            // The text asset must be a JSON object with Host, Port and Channel fields.
            JsonData settings = JsonMapper.ToObject(Resources.Load<TextAsset>("Config/ServerSettings").text);
            ServerData.ServerUrl = string.Format("http://{0}:{1}/", settings["Host"], settings["Port"]);
            // Channel must be a JSON string matching a ChannelType name exactly, since Enum.Parse
            // without ignoreCase is case-sensitive and throws on any other text.
            ServerData.channelType = (ChannelType)Enum.Parse(typeof(ChannelType), (string)settings["Channel"]);
        }

        /// <summary>
        /// Runs after the Awake calls, so the server settings above are already in place when the
        /// login is posted.
        /// </summary>
        private void Start()
        {
            // The reply does not arrive during Start; ConnectServer.Update invokes LoginBack on
            // the main thread in a later frame.
            ConnectServer.Instance.Login(LoginBack);
        }

        /// <summary>
        /// Reply: {"lv": levelId, "r": reborn level, "day": server day, "d": items}.
        /// </summary>
        private void LoginBack(int code, JsonData data)
        {
            // A non-zero code, including -1 when the server could not be reached and data is null,
            // leaves player and inventory state unchanged.
            if (code != 0)
            {
                Debug.LogError("Login fail,code = " + code);
                return;
            }
            // PlayerLevelId holds the combined reborn-and-level id, so an lv of 20003 reads back
            // as PlayerLevel 3; the reborn level is stored separately from r.
            PlayerData player = DataManager.Instance.PlayerData;
            player.PlayerLevelId = (int)data["lv"];
            player.SetReincarnationLevel((int)data["r"]);
            DataManager.Instance.ServerDay = (int)data["day"];
            // The item list goes through AddItemByJson, so tokens are summed, consumables are
            // counted and everything else is filed as equipment.
            InventoryManager.Instance.AddItemByJson(data["d"]);
        }
    }
}
