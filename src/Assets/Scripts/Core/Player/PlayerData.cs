/*
 * Shared player state: the combined level id, reborn level, sea shop level, last dungeon and
 * chapter JSON. These are set through plain fields and small setters, and PlayerLevel is derived
 * from the level id.
 */
using Assets.Scripts.General;
using LitJson;

namespace Assets.Scripts.Core.Player
{
    public class PlayerData
    {
        /// <summary>
        /// ReincarnationLevel * 10000 + level, e.g. 10050 is level 50 after the first reborn.
        /// </summary>
        public int PlayerLevelId;
        public int PlayerSeaShopLv;
        public int LastDungeon;
        public JsonData ChapterData;

        public int ReincarnationLevel { get; private set; }

        public int PlayerLevel
        {
            // Example: 20003 % 10000 gives 3; the reborn part is dropped here, and
            // ReincarnationLevel is stored on its own rather than derived from this id.
            get { return PlayerLevelId % 10000; }
        }

        public void SetReincarnationLevel(int level)
        {
            ReincarnationLevel = level;
        }

        public string GetPlayerLevelText(int level)
        {
            // Formats the level passed in, not this player's level.
            return string.Format(GameConst.StringLevelText, level);
        }

        public void SetPlayerChapterData(JsonData data)
        {
            ChapterData = data;
        }

        public void SetLastDungeon(int stageId)
        {
            LastDungeon = stageId;
        }
    }
}
