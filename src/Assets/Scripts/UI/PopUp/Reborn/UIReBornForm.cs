/*
 * Shows the player's reincarnation progress: the current level, attribute bonuses now and at the
 * next level, three task conditions, the reward list and a cultivation-experience gauge. Each time
 * the form is shown or uncovered, it blocks touch and asks the server for condition data. The
 * reply handler re-enables touch, and FormInit rebuilds everything from the config row for the
 * player's current reincarnation level. The Reborn button opens the confirm panel only when a next
 * config row exists, every condition is met and experience reaches the row's Cultivate value.
 * Confirm submits to the server; a successful reply updates player data, switches the game mode
 * and requests fresh conditions. FormInit must set _currentConfig before CurrentExp, NeedExp or
 * the buttons read it.
 */
using UnityEngine;
using UnityEngine.UI;
using LitJson;
using System;
using System.Collections.Generic;
using CodeStage.AntiCheat.ObscuredTypes;
using Assets.Scripts.Core.Items;
using Assets.Scripts.Core.Combat;
using Assets.Scripts.Core.Manager;
using Assets.Scripts.Core.Pools;
using Assets.Scripts.Core.Player;
using Assets.Scripts.General;
using Assets.Scripts.Tools;
using Assets.Scripts.UI.Base;
using Assets.Scripts.UI.Customs;
using Assets.Scripts.UI.PopUp.Artifact;
using Assets.Scripts.UI.RedDotTip;
using Assets.Scripts.UI.Tips;

namespace Assets.Scripts.UI.PopUp.Reborn
{
    public class UIReBornForm : BaseForm
    {
        public Text CurrentLevel;
        public Text AttributeAgo;
        public Text AttributeAfter;
        public GameObject ConditionPanel;
        public GameObject RebornSurePanel;
        public ArtifactTaskBar[] Conditions;
        public Text[] RewardButtonText;
        public GameObject ConditionTips;
        public Text RebornTittle;
        public Text RebornContent;

        [SerializeField]
        private Image _rebornExpBall;
        [SerializeField]
        private Text _rebornExpNum;
        [SerializeField]
        private GetRebornExpPanel _expPanel;

        /// <summary>
        /// Rebuilt by InitRewards on every server reply, and handed by reference to the reward
        /// form.
        /// </summary>
        private List<BaseItem> _rewardsList = new List<BaseItem>();
        private RebornConfig _currentConfig;
        private float _currentExp;
        /// <summary>
        /// Starts true, so a reply without a "c" key never blocks the Reborn button on conditions.
        /// FormInit resets it to true and then ANDs in each condition's done flag.
        /// </summary>
        private bool _conditionEnough = true;

        private int _currentRebornLv
        {
            get
            {
                return DataManager.Instance.PlayerData.ReincarnationLevel;
            }
        }
        /// <summary>
        /// Write-only. Showing the panel also fills the title and content with the next level
        /// number; at level 3 they show 4.
        /// </summary>
        private bool RebornSure
        {
            set
            {
                RebornSurePanel.SetActive(value);
                if (value)
                {
                    RebornTittle.text = string.Format(GameConst.StringCurrentRebornTittle, _currentRebornLv + 1);
                    RebornContent.text = string.Format(GameConst.StringCurrentRebornContent, _currentRebornLv + 1);
                }
            }
        }
        /// <summary>
        /// 当前轮回经验
        /// </summary>
        public float CurrentExp
        {
            get
            {
                return _currentExp;
            }
            set
            {
                _currentExp = value;
                // The gauge fills as experience divided by Cultivate. With 500 experience and
                // Cultivate 2000 it is a quarter full. The number text is green when ExpEnough and
                // red otherwise.
                _rebornExpBall.fillAmount = _currentExp / _currentConfig.Cultivate;
                _rebornExpNum.text = string.Format(ExpEnough ? GameConst.StringGreenContent : GameConst.StringRedContent, NumberFormater.FormatNumber((long)_currentExp)) + "/" + NumberFormater.FormatNumber(_currentConfig.Cultivate);
            }
        }

        /// <summary>
        /// 经验是否足够
        /// </summary>
        public bool ExpEnough
        {
            get
            {
                return NeedExp <= 0;
            }
        }

        /// <summary>
        /// 距离下一级需求经验
        /// </summary>
        public float NeedExp
        {
            get
            {
                // Clamped at 0, so surplus experience reads as nothing needed. With Cultivate 2000
                // and 2500 experience this gives 0, and ExpEnough is true.
                return Mathf.Max(0, _currentConfig.Cultivate - _currentExp);
            }
        }

        public override void OnFormShow(params object[] param)
        {
            base.OnFormShow(param);
            // The confirm panel is hidden on every show, so it never reappears from an earlier
            // visit.
            RebornSure = false;
            ConnectToServer();
        }

        public override void OnFormHide()
        {
            base.OnFormHide();
            // The experience panel is closed on hide. FormInit re-inits it only while it is
            // active.
            _expPanel.gameObject.SetActive(false);
        }

        public override void OnFormDiscover()
        {
            base.OnFormDiscover();
            // Requests fresh data whenever another form stops covering this one.
            ConnectToServer();
        }

        public override void OnClick(GameObject o)
        {
            base.OnClick(o);
            switch (o.name)
            {
                case "Close":
                    CloseForm();
                    break;
                case "Reward":
                    // Opens the reward form with the next row (Id + 1) and the list built from the
                    // current row's Reward field.
                    if (RebornConfig.GetDictionary().ContainsKey(_currentConfig.Id + 1))
                    {
                        ShowForm(UIFormId.UIRebornReward, RebornConfig.Get(_currentConfig.Id + 1), _rewardsList);
                    }
                    else
                    {
                        TipControl.Instance.Tip_One(GameConst.StringMaxLevel);
                    }
                    break;
                case "Reborn":
                    // The checks run in a fixed order: max level, then conditions, then
                    // experience. Only the first one that fails shows a tip.
                    if (RebornConfig.GetDictionary().ContainsKey(_currentConfig.Id + 1))
                    {
                        //条件不足提示
                        if (!_conditionEnough)
                        {
                            TipControl.Instance.Tip_One(GameConst.StringTipTaskUndo);
                            return;
                        }
                        //经验不足提示
                        if (!ExpEnough)
                        {
                            TipControl.Instance.Tip_One(GameConst.StringRebornExpNotEnough);
                            return;
                        }
                        RebornSure = true;
                    }
                    else
                    {
                        TipControl.Instance.Tip_One(GameConst.StringMaxLevel);
                    }
                    break;
                case "Confirm":
                    // Proceeds only when GameManager allows a mode change, because success
                    // switches to LevelNormal. Otherwise the click does nothing and the panel
                    // stays open.
                    if (GameManager.Instance.CanChangeMode())
                    {
                        RebornSure = false;
                        // Touch stays disabled until RebornCommitBack runs.
                        DisableFormTouch();
                        ConnectServer.Instance.RebornCommit(RebornCommitBack);
                    }
                    break;
                case "Cancel":
                    RebornSure = false;
                    break;
                case "GetExp":
                    _expPanel.gameObject.SetActive(true);
                    _expPanel.Init(this);
                    break;
            }
        }

        /// <summary>
        /// form 初始化
        /// </summary>
        /// <param name="data">服务器数据</param>
        private void FormInit(JsonData data)
        {
            CurrentLevel.text = _currentRebornLv.ToString();

            // The config row is looked up by the player's reincarnation level, so every other
            // member reads this level's row.
            _currentConfig = RebornConfig.Get(_currentRebornLv);

            int[] conditions = _currentConfig.Cond;
            _conditionEnough = true;
            if (data.Keys.Contains("c"))
            {
                JsonData conditionData = data["c"];
                // "c" carries one entry per condition bar. In each entry, index 1 is the progress
                // and index 2 is a done flag, where 1 means done. Cond stores pairs, so bar i uses
                // Cond[2i] and Cond[2i+1]; bar 1 uses Cond[2] and Cond[3]. The loop expects three
                // bars and at least six Cond values.
                for (int i = 0; i < 3; i++)
                {
                    Conditions[i].Init(conditions[i * 2], (int)conditionData[i][1], conditions[2 * i + 1], UIFormId.UIReBornForm);
                    _conditionEnough &= (int)conditionData[i][2] == 1;
                }
            }
            InitAttribute();
            InitRewards();
            if (data.Keys.Contains("d"))
            {
                JsonData expData = data["d"];
                // Index 0 is parsed through its string form as a long and stored as a float; index
                // 1 goes to the panel's LvExpCount. Without "d", the old experience value and
                // gauge remain.
                CurrentExp = long.Parse(expData[0].ToString());
                _expPanel.LvExpCount = (int)expData[1];
            }
            if (_expPanel.gameObject.activeSelf)
            {
                _expPanel.Init(this);
            }
        }
        private void InitAttribute()
        {
            int[] currentInts = _currentConfig.Data;
            int[] afterInts = currentInts;
            // The next level's values are used only when the row count exceeds level + 1;
            // otherwise both columns show the current values. With 5 rows and level 4, 5 > 5 is
            // false, so both columns match.
            if (RebornConfig.GetDictionary().Count > _currentRebornLv + 1)
            {
                afterInts = RebornConfig.Get(_currentRebornLv + 1).Data;
            }
            // Both attribute objects come from a pool and are returned by Recycle once their text
            // has been read.
            CombatAttribute current = SingletonObject<CombatAttributePool>.Instance.GetCombatAttribute(currentInts);
            CombatAttribute after = SingletonObject<CombatAttributePool>.Instance.GetCombatAttribute(afterInts);

            AttributeAgo.text = current.ToStringWith0();
            AttributeAfter.text = after.ToStringWith0();

            current.Recycle();
            after.Recycle();
        }
        private void InitRewards()
        {
            int[] rewards = _currentConfig.Reward;
            _rewardsList.Clear();
            // Reward packs items as triples, and integer division drops any incomplete trailing
            // group. A length of 7 yields 2 items.
            for (int i = 0; i < (rewards.Length / 3); i++)
            {
                _rewardsList.Add(ItemTransformer.TransformItem(rewards[i * 3], rewards[i * 3 + 1], rewards[i * 3 + 2]));
            }
        }

        /// <summary>
        /// 条件服务器返回
        /// </summary>
        /// <param name="code"></param>
        /// <param name="data"></param>
        private void ConditionServerBack(int code, JsonData data)
        {
            EnableFormTouch();
            // On an error code the form keeps its previous contents and only logs.
            if (code != 0)
            {
                Debug.LogError("Reborn Server day is error,code = " + code);
                return;
            }
            FormInit(data);
        }
        /// <summary>
        /// 向服务器请求数据
        /// </summary>
        private void ConnectToServer()
        {
            DisableFormTouch();
            ConnectServer.Instance.GetRebornConditions(ConditionServerBack);
        }

        /// <summary>
        /// 轮回提交
        /// </summary>
        /// <param name="code"></param>
        /// <param name="data"></param>
        private void RebornCommitBack(int code, JsonData data)
        {
            EnableFormTouch();
            if (code != 0)
            {
                Debug.LogError("Reborn fail,code = " + code);

                return;
            }
            // "d" carries items that are added to the inventory.
            if (data.Keys.Contains("d"))
            {
                InventoryManager.Instance.AddItemByJson(data["d"]);
            }
            if (data.Keys.Contains("y"))
            {
                // In "y", index 3 becomes PlayerLevelId and index 1 the new reincarnation level.
                // Player level and experience are then set to level × 10000 + 1 and 0, so level 2
                // gives 20001. After the chapter data is cleared, ConnectToServer reloads the form
                // for the new level.
                JsonData Level = data["y"];
                DataManager.Instance.PlayerData.PlayerLevelId = (int)Level[3];
                DataManager.Instance.PlayerData.SetReincarnationLevel((int)Level[1]);
                PlayerController.Instance.SetLevelAndExp((int)Level[1] * 10000 + 1, 0);
                GameManager.Instance.SetGameMode(GameMode.LevelNormal);
                DataManager.Instance.PlayerData.SetPlayerChapterData(null);
                ConnectToServer();
            }
            // Runs on every success code, even when the reply has no "y" key.
            RedTipControl.Instance.SetServerRedDotDirty(RedDotType.Reborn);
            ParticleManager.Instance.ShowParticle(LevelUpType.RebornSuccess);
        }
    }
}
