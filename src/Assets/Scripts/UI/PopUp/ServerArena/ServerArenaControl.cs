/*
 * Drives the countdown label for the cross-server arena until it opens. CheckServerArenaTime
 * compares the server day with the open day from SysOpenLvConfig key 9 and picks one of three
 * states. The repeating Invoke callbacks then update the label and set OpenArena once the time is
 * reached.
 */
using System;
using Assets.Scripts.Core.Manager;
using Assets.Scripts.General;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.Scripts.UI.PopUp.ServerArena
{
    public class ServerArenaControl : MonoBehaviourSingleton<ServerArenaControl>
    {
        [SerializeField]
        private Text OpenTimeText;

        private int second;
        private int secondDay;
        private int openDay;
        private DateTime midnight;

        [HideInInspector]
        public bool OpenArena;

        public void CheckServerArenaTime()
        {

            OpenTimeText.gameObject.SetActive(true);
            openDay = SysOpenLvConfig.Get(9).OpenDay;
            // Local midnight is fixed when the check starts, and both callbacks count toward it.
            midnight = DateTime.Today.AddDays(1);

            // When opening is more than a day away, the label shows the days left (open day 7 and
            // server day 3 shows 4) and UpdateOpenDay polls each minute. On the last day before
            // opening, a per-second hour and minute countdown runs instead.
            if (DataManager.Instance.ServerDay < openDay - 1)
            {
                // Cancelling first keeps repeated checks from stacking several repeating calls.
                CancelInvoke("UpdateOpenDay");
                InvokeRepeating("UpdateOpenDay", 0, 60f);
                OpenTimeText.text = string.Format(GameConst.StringServerArenaDayTime, openDay - DataManager.Instance.ServerDay);
            }
            else if (DataManager.Instance.ServerDay >= openDay)
            {
                OpenArena = true;
                OpenTimeText.gameObject.SetActive(false);
            }
            else
            {
                CancelInvoke("UpdateOpenTime");
                InvokeRepeating("UpdateOpenTime", 0, 1f);
            }


        }

        private void UpdateOpenDay()
        {
            // Seconds until the local midnight ahead when the check began, e.g. 21600 at 18:00.
            secondDay = (int)(midnight - DateTime.Now).TotalSeconds;
            if (secondDay <= 0)
            {
                DataManager.Instance.CheckServerDay();
                CancelInvoke("UpdateOpenDay");
                OpenTimeText.text = string.Format(GameConst.StringServerArenaDayTime, openDay - DataManager.Instance.ServerDay);
            }
        }

        private void UpdateOpenTime()
        {
            second = (int)(midnight - DateTime.Now).TotalSeconds;
            // For example, 5400 seconds shows 1 hour and 30 minutes.
            OpenTimeText.text = string.Format(GameConst.StringServerArenaHourTime, second / 3600, (second % 3600) / 60);
            if (second <= 0)
            {
                OpenTimeText.gameObject.SetActive(false);
                CancelInvoke("UpdateOpenTime");
                OpenArena = true;
            }
        }
    }
}
