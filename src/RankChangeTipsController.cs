/*
 * Shows three kinds of in-game notices under common_view. Kill broadcasts are taken one at a time
 * from GameModel's killTipsAry by a poll every second. Rank-change images come from
 * evt_rank_change_tips, and kill and weight milestone labels come from GameTip server messages.
 * Each notice holds, fades with DOTween, and is then destroyed by looking up its name.
 */
using DG.Tweening;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class RankChangeTipsController : MonoBehaviour
{
    /// <summary>
    /// Maps a GameTip Type to the count it shows. Types from 5 up use the weight word and lower
    /// ones the kill word, so Type 6 shows 5000 with the weight text. A Type outside 1 to 8 makes
    /// the lookup throw.
    /// </summary>
    private Dictionary<int, string> TipsTypeDict = new Dictionary<int, string>
    {
        {
            1,
            "5"
        },
        {
            2,
            "10"
        },
        {
            3,
            "20"
        },
        {
            4,
            "30"
        },
        {
            5,
            "2000"
        },
        {
            6,
            "5000"
        },
        {
            7,
            "10000"
        },
        {
            8,
            "20000"
        }
    };

    private void Start()
    {
        // First poll after 0.5 s, then every second.
        InvokeRepeating("CheckKillTips", 0.5f, 1f);
        MessageCenter.Listen(Ball.Type.GameTip, OnMsgKillAndWeightTips);
        EventCenter.Listen("evt_rank_change_tips", OnEvtRankChangeTips);
    }

    private void OnDestroy()
    {
        CancelInvoke("CheckKillTips");
        MessageCenter.Ignore(Ball.Type.GameTip, OnMsgKillAndWeightTips);
        EventCenter.Ignore("evt_rank_change_tips", OnEvtRankChangeTips);
    }

    private void CheckKillTips()
    {
        bool killTipsOn = PlayerPrefs.GetString("killtips_switch", "ON") == "ON";
        // Only one broadcast exists at a time: a new one is dequeued only when no killbroadcast
        // object is found. With the switch off, the queue is left as it is, not drained.
        if (GameModel.Instance.killTipsAry.Count > 0 && !GameObject.Find("killbroadcast") && killTipsOn)
        {
            KillTipsItem tipsItem = (KillTipsItem)GameModel.Instance.killTipsAry[0];
            GameModel.Instance.killTipsAry.RemoveAt(0);
            OnGameKillTips(tipsItem);
        }
    }

    private void SetViewAdapter(GameObject view)
    {
        view.transform.localPosition = new Vector3(0f, 0f, 0f);
        view.transform.localScale = new Vector3(1f, 1f, 1f);
        // Zero offsets make the rect match its anchors.
        view.GetComponent<RectTransform>().offsetMin = new Vector2(0f, 0f);
        view.GetComponent<RectTransform>().offsetMax = new Vector2(0f, 0f);
    }

    private void OnGameKillTips(KillTipsItem tipsItem)
    {
        Object prefab = Resources.Load("prefabs/view/game/killbroadcast");
        GameObject gameObject = Object.Instantiate(prefab as GameObject);
        // CheckKillTips and KillTipsController.OnClose both look up this name.
        gameObject.name = "killbroadcast";
        gameObject.transform.SetParent(GameObject.Find("common_view").transform);
        SetViewAdapter(gameObject);
        // Assigned right after instantiation, before the new object's Start runs and reads it.
        gameObject.GetComponent<KillTipsController>().TipsItem = tipsItem;
    }

    private void OnEvtRankChangeTips(object[] args)
    {
        int tipsType = (int)args[0];
        GameObject gameObject = new GameObject("RankChangeTips");
        gameObject.transform.SetParent(GameObject.Find("common_view").transform);
        gameObject.transform.localPosition = new Vector3(0f, 150f, 0f);
        gameObject.transform.localScale = new Vector3(1f, 1f, 1f);
        Image image = gameObject.AddComponent<Image>();
        Tools.SetImageView(gameObject, "game_popup_text" + tipsType, "", true);
        image.SetNativeSize();
        Sequence sequence = DOTween.Sequence();
        sequence.AppendInterval(2f);
        // Holds 2 s, fades alpha to 0 over 0.5 s, then destroys the object found by the name
        // RankChangeTips.
        sequence.Append(DOTween.To(() => image.color, delegate (Color x)
        {
            image.color = x;
        }, new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, 0), 0.5f));
        sequence.AppendCallback(ClearRankChangeTips);
    }

    private void OnMsgKillAndWeightTips(object[] arr)
    {
        byte[] bytes = (byte[])arr[1];
        Ball.game_tip tip = Ball.game_tip.Parser.ParseFrom(bytes);
        if (!GameModel.Instance.Players.playerDict.ContainsKey(tip.Uid))
        {
            return;
        }
        // Any label still shown is removed first, so a new tip replaces the old one.
        ClearKillAndWeightTips();
        string unit = ((tip.Type >= 5) ? BallLanguage.instance.str("weight_1") : BallLanguage.instance.str("kill"));
        GameObject original = Resources.Load("prefabs/common/Label") as GameObject;
        GameObject gameObject = Object.Instantiate(original, GameObject.Find("common_view").transform);
        gameObject.name = "KillAndWeightTips";
        gameObject.transform.localPosition = new Vector2(0f, 150f);
        gameObject.transform.localScale = new Vector2(1f, 1f);
        Text TipsText = gameObject.GetComponent<Text>();
        TipsText.fontSize = 20;
        // Team modes show the player's group name instead of the player's own name.
        string shownName = ((tip.Mode == (int)Define.MODE.TeamMode || tip.Mode == (int)Define.MODE.TeamMatching) ? GameModel.Instance.Players.playerDict[tip.Uid].GroupInfo.GroupName : GameModel.Instance.Players.playerDict[tip.Uid].Name);
        string nameText = "<color=#ff9c00ff>" + Tools.CheckNameDisplay(shownName, 7) + "</color>";
        string reachedText = "<color=#fff9c4ff>" + BallLanguage.instance.str("killAndWeightTips_1") + "</color>";
        string countText = "<color=#ff9c00ff>" + TipsTypeDict[tip.Type] + "</color>";
        string unitText = "<color=#fff9c4ff>" + unit + "</color>";
        TipsText.text = nameText + reachedText + countText + unitText;
        // SetLink kills the sequence when this label is destroyed, so a replaced label's pending
        // callback cannot remove the newer label.
        Sequence sequence = DOTween.Sequence().SetLink(gameObject);
        Tweener fade = DOTween.To(() => TipsText.color, delegate (Color x)
        {
            TipsText.color = x;
        }, new Color(TipsText.color.r, TipsText.color.g, TipsText.color.b, 0f), 0.5f);
        sequence.AppendInterval(2f);
        sequence.Append(fade);
        sequence.AppendCallback(ClearKillAndWeightTips);
    }

    private void ClearRankChangeTips()
    {
        Destroy(GameObject.Find("RankChangeTips"));
    }

    private void ClearKillAndWeightTips()
    {
        Destroy(GameObject.Find("KillAndWeightTips"));
    }
}
