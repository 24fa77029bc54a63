using DG.Tweening;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class RankChangeTipsController : MonoBehaviour
{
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
        bool flag = PlayerPrefs.GetString("killtips_switch", "ON") == "ON";
        if (GameModel.Instance.killTipsAry.Count > 0 && !GameObject.Find("killbroadcast") && flag)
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
        view.GetComponent<RectTransform>().offsetMin = new Vector2(0f, 0f);
        view.GetComponent<RectTransform>().offsetMax = new Vector2(0f, 0f);
    }

    private void OnGameKillTips(KillTipsItem tipsItem)
    {
        global::UnityEngine.Object @object = Resources.Load("prefabs/view/game/killbroadcast");
        GameObject gameObject = global::UnityEngine.Object.Instantiate(@object as GameObject);
        gameObject.name = "killbroadcast";
        gameObject.transform.SetParent(GameObject.Find("common_view").transform);
        SetViewAdapter(gameObject);
        gameObject.GetComponent<KillTipsController>().TipsItem = tipsItem;
    }

    private void OnEvtRankChangeTips(object[] args)
    {
        int num = (int)args[0];
        GameObject gameObject = new GameObject("RankChangeTips");
        gameObject.transform.SetParent(GameObject.Find("common_view").transform);
        gameObject.transform.localPosition = new Vector3(0f, 150f, 0f);
        gameObject.transform.localScale = new Vector3(1f, 1f, 1f);
        Image image = gameObject.AddComponent<Image>();
        Tools.SetImageView(gameObject, "game_popup_text" + num, "", true);
        image.SetNativeSize();
        Sequence sequence = DOTween.Sequence();
        sequence.AppendInterval(2f);
        sequence.Append(DOTween.To(() => image.color, delegate (Color x)
        {
            image.color = x;
        }, new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, 0), 0.5f));
        sequence.AppendCallback(ClearRankChangeTips);
    }

    private void OnMsgKillAndWeightTips(object[] arr)
    {
        byte[] bytes = (byte[])arr[1];
        global::Ball.game_tip game_tip = global::Ball.game_tip.Parser.ParseFrom(bytes);
        if (!GameModel.Instance.Players.playerDict.ContainsKey(game_tip.Uid))
        {
            return;
        }
        ClearKillAndWeightTips();
        string text = ((game_tip.Type >= 5) ? BallLanguage.instance.str("weight_1") : BallLanguage.instance.str("kill"));
        GameObject original = Resources.Load("prefabs/common/Label") as GameObject;
        GameObject gameObject = global::UnityEngine.Object.Instantiate(original, GameObject.Find("common_view").transform);
        gameObject.name = "KillAndWeightTips";
        gameObject.transform.localPosition = new Vector2(0f, 150f);
        gameObject.transform.localScale = new Vector2(1f, 1f);
        Text TipsText = gameObject.GetComponent<Text>();
        TipsText.fontSize = 20;
        string text2 = ((game_tip.Mode == (int)Define.MODE.TeamMode || game_tip.Mode == (int)Define.MODE.TeamMatching) ? GameModel.Instance.Players.playerDict[game_tip.Uid].GroupInfo.GroupName : GameModel.Instance.Players.playerDict[game_tip.Uid].Name);
        string text3 = "<color=#ff9c00ff>" + Tools.CheckNameDisplay(text2, 7) + "</color>";
        string str = "<color=#fff9c4ff>" + BallLanguage.instance.str("killAndWeightTips_1") + "</color>";
        string text4 = "<color=#ff9c00ff>" + TipsTypeDict[game_tip.Type] + "</color>";
        string str2 = "<color=#fff9c4ff>" + text + "</color>";
        TipsText.text = text3 + str + text4 + str2;
        Sequence sequence = DOTween.Sequence().SetLink(gameObject);
        Tweener t = DOTween.To(() => TipsText.color, delegate (Color x)
        {
            TipsText.color = x;
        }, new Color(TipsText.color.r, TipsText.color.g, TipsText.color.b, 0f), 0.5f);
        sequence.AppendInterval(2f);
        sequence.Append(t);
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
