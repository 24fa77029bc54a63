/*
 * Holds app-wide handlers on a lazily created singleton that survives scene loads; Init must be
 * called to create the skin queue and register the listeners. Every Unity log message is forwarded
 * as a debug_log event, and errors or exceptions either open a debug monitor or refresh the one
 * already shown. Reward events are split into one popup for ordinary items and a queue of skin
 * rewards shown one popup at a time.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class GameHall : MonoBehaviour
{
    private static GameHall instance;
    /// <summary>
    /// Queue of skin ids still to be shown; each popup_reward handling shows and removes only the
    /// first one.
    /// </summary>
    public static ArrayList rewardSkin;
    public static bool IsPopUpDebugLog;

    public static GameHall Instance
    {
        get
        {
            if (instance == null)
            {
                GameObject gameObject = new GameObject("GameHall");
                DontDestroyOnLoad(gameObject);
                instance = gameObject.AddComponent<GameHall>();
            }
            return instance;
        }
    }

    public void Init()
    {
        rewardSkin = new ArrayList();
        Application.logMessageReceivedThreaded += (condition, stackTrace, type) => EventCenter.Trigger("debug_log", condition, stackTrace, type);
        EventCenter.Listen("debug_log", args => OnDebugCallBackHandler((string)args[0], (string)args[1], (LogType)args[2]));
        EventCenter.Listen("popup_reward", OnEvtPopupReward);
        EventCenter.Listen("popup_reward_skin", OnEvtPopupRewardSkin);
    }

    private void OnDebugCallBackHandler(string condition, string stackTrace, LogType type)
    {
        if (LogType.Error.Equals(type) || LogType.Exception.Equals(type))
        {
            // IsPopUpDebugLog is not set in this class; when it is true, the error text goes to
            // the existing monitor through refresh_debug_log instead of a new view.
            if (!IsPopUpDebugLog)
            {
                GameObject original = Resources.Load("prefabs/common/debug_monitor") as GameObject;
                GameObject view = UnityEngine.Object.Instantiate(original, GameObject.Find("popup_view").transform);
                view.name = "debug_monitor";
                view.GetComponent<DebugMonitor>().LogStackTrace = condition + "\n" + stackTrace;
                Tools.SetViewAdapter(view);
            }
            else
            {
                EventCenter.Trigger("refresh_debug_log", condition + "\n" + stackTrace);
            }
        }
    }

    private void OnEvtPopupReward(object[] args)
    {
        MessageProxy.ReqUserInfo();
        List<Ball.rewarditem> list = new List<Ball.rewarditem>();
        // The event's args array must itself be a rewarditem array, which array covariance lets
        // pass as object[]; any other array makes this cast throw.
        Ball.rewarditem[] rewards = (Ball.rewarditem[])args;
        foreach (Ball.rewarditem rewarditem in rewards)
        {
            // Only the part after the colon is used as the id: rewards a:101 of item type 2 and
            // a:5 of type 1 queue skin 101 and put item 5 in the reward popup.
            string[] itemIdParts = rewarditem.ItemId.Split(':');
            Config.Item item = Config.GetItem(Tools.ConvertItemId(itemIdParts[1]));
            if (item.itemType == 2 || item.itemType == 3 || item.itemType == 4)
            {
                rewardSkin.Add(itemIdParts[1]);
            }
            else
            {
                list.Add(rewarditem);
            }
        }
        if (list.Count > 0)
        {
            PopupReward(list);
        }
        if (rewardSkin.Count > 0)
        {
            EventCenter.Trigger("popup_reward_skin", rewardSkin[0]);
            rewardSkin.RemoveAt(0);
        }
    }

    private void PopupReward(List<Ball.rewarditem> itemAry)
    {
        UnityEngine.Object original = Resources.Load("prefabs/common/rewards");
        GameObject view = UnityEngine.Object.Instantiate(original as GameObject, GameObject.Find("common_view").transform);
        view.name = "rewardView";
        view.GetComponent<RewardController>().rewardData = itemAry;
        Tools.SetViewAdapter(view);
    }

    private void OnEvtPopupRewardSkin(object[] args)
    {
        UnityEngine.Object original = Resources.Load("prefabs/common/reward_skin");
        GameObject view = UnityEngine.Object.Instantiate(original as GameObject, GameObject.Find("common_view").transform);
        view.name = "rewardSkinView";
        view.GetComponent<RewardSkinController>().SkinId = Convert.ToInt32(args[0]);
        Tools.SetViewAdapter(view);
    }
}
