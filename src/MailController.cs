/*
 * Drives the mail inbox screen. It listens for "popup_mail" events and dispatches each incoming
 * mail_message on its ActionType string: rebuild the list, mark a mail read, remove one or all
 * list cells, or show rewards. Two dictionaries keyed by mail id hold the mailmsg data and the
 * instantiated cell GameObjects. Cell clicks and server replies look up both, so they must agree
 * on ids. Clicking a cell fills the detail panel, rebinds the shared delete and reward buttons to
 * that mail, and records the cell as openingMail. Methods that act on a mail only send a request
 * through MailModel; the screen changes when the matching reply comes back through OnMailMessage.
 */
using System.Collections.Generic;
using UnityEngine;
using System;
using Google.Protobuf.Collections;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using static EventCenter;
using Ball;
using static Tools;

public class MailController : MonoBehaviour
{

    //通知栏内容根节点
    public GameObject mailCellPanel;

    //无邮件显示
    public GameObject noMailGameObj;
    //有邮件显示
    public GameObject mailInfoGameObj;

    //邮件标题
    public Text mailTitle;
    //邮件内容
    public Text mailContent;

    //删除按钮
    public Image mailDelete;
    //领取奖励按钮
    public Image mailReward;

    //点击邮件后滑块显示打开界面
    public GameObject mailOpenInfo;
    //滑块显示说明界面
    public GameObject mailOpenTips;

    //邮件数量统计
    private int cellCount;
    //字典
    private Dictionary<int, GameObject> mailGODic = new Dictionary<int, GameObject>();
    /// <summary>
    /// Entries are added only when their id is not yet present, and nothing in this class removes
    /// them. Replies to readMsg and rewardMsg set the IsRead and IsReceived flags on these stored
    /// objects.
    /// </summary>
    private Dictionary<int, mailmsg> mailDatas = new Dictionary<int, mailmsg>();
    //当前打开的邮件
    GameObject openingMail;
    // Use this for initialization
    void Start ()
    {
        // Paired with the Ignore in OnDestroy, so later popup_mail events are no longer delivered
        // to this component once it is destroyed.
        Listen ("popup_mail", OnMailMessage);
    }

    void OnDestroy ()
    {
        Ignore ("popup_mail", OnMailMessage);
    }

    /// <summary>
    /// 返回按钮
    /// </summary>
    public void OnBackBtnClick ()
    {
        SceneManager.LoadScene ("LobbyScene");
    }

    /// <summary>
    /// 服务器返回
    /// </summary>
    private void OnMailMessage (params object [] datas)
    {
        Ball.mail_message data;
        // The first event argument must be a Ball.mail_message; any other type throws
        // InvalidCastException here.
        data = (Ball.mail_message) datas [0];
        Debug.LogFormat ("OnMailMessage IN ActionType: {0}", data.ActionType);

        // An empty message list shows the no-mail placeholder. Otherwise the detail area is shown
        // and the list is built, with data.Msgid as the id drawn selected.
        if (data.ActionType == "getAllMsg")
        {
            noMailGameObj.SetActive (data.Msgs.Count == 0);
            mailInfoGameObj.SetActive (data.Msgs.Count > 0);
            initMailList (data.Msgs, data.Assets, data.Msgid);
        }
        else
        if (data.ActionType == "readMsg")
        {
            setMailSelect (data.Msgid);
            mailmsg readData;
            // The cell is drawn selected whatever the result, but the stored read flag is only set
            // when Code is 0 and the id is known.
            if (data.Code == 0 && mailDatas.TryGetValue (data.Msgid, out readData)) readData.IsRead = 1;
        }
        else
        if (data.ActionType == "delMsg")
        {
            Debug.LogFormat ("OnMailMessage delMsg msgid: {0}", data.Msgid);
            // The detail panel is closed and the tips panel shown before the id is checked, so
            // even an unknown id resets the view.
            mailOpenTips.SetActive (true);
            mailOpenInfo.SetActive (false);
            if (mailGODic.ContainsKey (data.Msgid))
            {
                Debug.LogFormat ("OnMailMessage delMsg msgid: {0} remove", data.Msgid);
                GameObject delMail;
                mailGODic.TryGetValue (data.Msgid, out delMail);
                mailGODic.Remove (data.Msgid);
                // Only the cell and its mailGODic entry go away; the mailmsg for this id stays in
                // mailDatas.
                Destroy (delMail);
            }
        }
        else
        if (data.ActionType == "delAllMsg")
        {
            if (data.Code == 0)
            {
                // Only the cells and mailGODic are cleared; the stored mailmsg entries remain in
                // mailDatas.
                foreach (GameObject cell in mailGODic.Values) Destroy (cell);
                mailGODic.Clear ();
            }
            else
            {
                // The failure text key is built from the code, e.g. Code 3 looks up
                // "mail_del_fail_3".
                Trigger ("msg_tips", BallLanguage.instance.str ("mail_del_fail_" + data.Code));
            }

        }
        else
        if (data.ActionType == "rewardAllMsg")
        {
            if (data.Code == 0)
            {
                // The popup uses the assets carried in the reply itself, whereas a single
                // rewardMsg uses the stored mail's Assets.
                Trigger ("popup_reward", Tools.AssembleRewardAry (data.Assets));
            }
        }
        else
        if (data.ActionType == "rewardMsg")
        {
            setMailSelect (data.Msgid);
            mailmsg msgData;
            // An id not stored by an earlier getAllMsg leaves msgData null. The Code 0 branch
            // below relies on the id being known.
            mailDatas.TryGetValue (data.Msgid, out msgData);
            if (data.Code == 0)
            {
                // Hides the reward button and binds delete to this id. Together with the stored
                // IsReceived flag, later opens of this mail show delete instead of reward, and
                // initRewards redraws the slots with their received marks.
                setMailReceived (data.Msgid);
                msgData.IsReceived = 1;
                initRewards (msgData.Assets, 1);
                Trigger ("popup_reward", Tools.AssembleRewardAry (msgData.Assets));
            }
        }
    }

    /// <summary>
    /// 设置被选中状态
    /// </summary>
    /// <param name="msgid">Msgid.</param>
    private void setMailSelect (int msgid)
    {
        // Unknown ids change nothing. For a known id, only the selected frame of the cell stays
        // on, and the shared delete button is shown and bound to that id.
        if (mailGODic.ContainsKey (msgid))
        {
            GameObject singleMail;
            mailGODic.TryGetValue (msgid, out singleMail);
            singleMail.transform.Find ("mailCellNode/mail_tap_bg").gameObject.SetActive (false);
            singleMail.transform.Find ("mailCellNode/mail_tap_close").gameObject.SetActive (false);
            singleMail.transform.Find ("mailCellNode/mail_tap_open").gameObject.SetActive (false);
            singleMail.transform.Find ("mailCellNode/mail_tab_select").gameObject.SetActive (true);

            mailDelete.gameObject.SetActive (true);
            // Listeners are cleared first so repeated selections never stack several delete
            // handlers on the one shared button.
            mailDelete.GetComponent<Button> ().onClick.RemoveAllListeners ();
            mailDelete.GetComponent<Button> ().onClick.AddListener (delegate { OnDelMail (msgid); });
        }
    }

    /// <summary>
    /// 设置被领取奖励状态
    /// </summary>
    /// <param name="msgid">Msgid.</param>
    private void setMailReceived (int msgid)
    {
        mailDelete.gameObject.SetActive (true);
        mailReward.gameObject.SetActive (false);
        mailDelete.GetComponent<Button> ().onClick.RemoveAllListeners ();
        mailDelete.GetComponent<Button> ().onClick.AddListener (delegate { OnDelMail (msgid); });
    }

    /// <summary>
    /// 构建邮件通知列表
    /// </summary>
    /// <param name="msgs">Msgs.</param>
    private void initMailList (RepeatedField<mailmsg> msgs, RepeatedField<rewarditem> assets, int msgid)
    {
        cellCount = msgs.Count;
        Debug.LogFormat (".................initMailList count: {0}", cellCount);
        // Width is fixed at 357 and height grows by 100 per mail, e.g. 4 mails give a 357 x 400
        // content area.
        mailCellPanel.GetComponent<RectTransform> ().sizeDelta = new Vector2 (357, 100 * msgs.Count);
        for (int i = 0; i < msgs.Count; i++)
        {
            mailmsg mail = msgs [i];
            if (!mailDatas.ContainsKey (mail.Id))
            {
                mailDatas.Add (mail.Id, mail);
            }
            // Every mail in the reply, new or already known, is passed on; initMailCell reuses the
            // existing cell for a known id.
            initMailCell (mail, msgid);
        }
    }

    /// <summary>
    /// 构建单个 cell
    /// </summary> 
    private void initMailCell (mailmsg mailmsg, int msgid)
    {
        GameObject singleMail;
        if (!mailGODic.ContainsKey (mailmsg.Id))
        {
            // The prefab is loaded from Resources and instantiated without a parent; the SetParent
            // below attaches it to the list.
            singleMail = Instantiate (Resources.Load ("prefabs/common/mailcellgb") as GameObject);
            mailGODic.Add (mailmsg.Id, singleMail);
        }
        else
        {
            mailGODic.TryGetValue (mailmsg.Id, out singleMail);
        }

        singleMail.transform.SetParent (mailCellPanel.transform);

        singleMail.transform.Find ("mailCellNode/mail_tap_bg").gameObject.SetActive (true);
        // A cell shows the closed icon unless IsRead is exactly 1, and shows the selected frame
        // only for the mail whose id equals the msgid passed in from the reply.
        singleMail.transform.Find ("mailCellNode/mail_tap_close").gameObject.SetActive (mailmsg.IsRead != 1);
        singleMail.transform.Find ("mailCellNode/mail_tap_open").gameObject.SetActive (mailmsg.IsRead == 1 ? true : false);
        singleMail.transform.Find ("mailCellNode/mail_tab_select").gameObject.SetActive (mailmsg.Id == msgid);
        singleMail.transform.Find ("mailCellNode/title").GetComponent<Text> ().text = mailmsg.Title;
        singleMail.transform.Find ("mailCellNode/Time").GetComponent<Text> ().text = mailmsg.Time;
        // Cleared first because reused cells are wired again on every list rebuild.
        singleMail.transform.Find ("mailCellNode").GetComponent<Button> ().onClick.RemoveAllListeners ();
        // The closure captures this call's mailmsg object and msgid. An unread mail first sends a
        // read request, and the detail panel opens at once without waiting for the reply.
        singleMail.transform.Find ("mailCellNode").GetComponent<Button> ().onClick.AddListener (delegate
        {
            if (mailmsg.IsRead != 1)
            {
                OnReadMsg (mailmsg.Id);
            }
            loadSingleMailContent(mailmsg,msgid);
        });
    }

    /// <summary>
    /// 加载单个邮件面板
    /// </summary>
    /// <param name="mailmsg">Mailmsg.</param>
    private void loadSingleMailContent (mailmsg mailmsg, int msgid)
    {
        //开始的时候openingMail 为空
        if (openingMail)
        {
            // The previously opened cell is redrawn as read (open icon, not selected) before the
            // new one is highlighted. A destroyed cell also tests false in the check above.
            openingMail.transform.Find ("mailCellNode/mail_tap_bg").gameObject.SetActive (true);
            openingMail.transform.Find ("mailCellNode/mail_tap_close").gameObject.SetActive (false);
            openingMail.transform.Find ("mailCellNode/mail_tap_open").gameObject.SetActive (true);
            openingMail.transform.Find ("mailCellNode/mail_tab_select").gameObject.SetActive (false);
        }
        mailTitle.text = mailmsg.Title;
        mailContent.text = mailmsg.Text;
        Debug.LogFormat ("mailmsg.Id: {0}", mailmsg.Id);
        mailOpenInfo.SetActive (true);
        mailOpenTips.SetActive (false);

        int msg_id = mailmsg.Id;
        // A read mail with unclaimed assets (Assets non-empty and IsReceived not 1) shows only the
        // reward button. Any other read mail shows only delete, bound to this id.
        if (mailmsg.IsRead == 1)
        {
            // Delete listeners are cleared in both branches, so in the reward branch the hidden
            // delete button has no handler.
            mailDelete.GetComponent<Button> ().onClick.RemoveAllListeners ();
            if (mailmsg.Assets.Count > 0 && mailmsg.IsReceived != 1)
            {
                Debug.LogFormat ("mailReward true");
                mailReward.gameObject.SetActive (true);
                mailDelete.gameObject.SetActive (false);
                mailReward.GetComponent<Button> ().onClick.RemoveAllListeners ();
                mailReward.GetComponent<Button> ().onClick.AddListener (delegate
                {
                    if (mailmsg.Assets.Count > 0)
                    {
                        OnRewardMail (msg_id);
                    }
                });
            }
            else
            {
                Debug.LogFormat ("mailDelete true");
                mailDelete.gameObject.SetActive (true);
                mailReward.gameObject.SetActive (false);
                mailDelete.GetComponent<Button> ().onClick.RemoveAllListeners ();
                mailDelete.GetComponent<Button> ().onClick.AddListener (delegate { OnDelMail (msg_id); });
            }
        }
        else
        {
            // For an unread mail, delete is hidden. Reward is shown only for unclaimed assets, but
            // its listener is bound even when it stays hidden.
            mailDelete.gameObject.SetActive (false);
            mailReward.gameObject.SetActive (mailmsg.Assets.Count > 0 && mailmsg.IsReceived != 1);

            mailReward.GetComponent<Button> ().onClick.RemoveAllListeners ();
            mailReward.GetComponent<Button> ().onClick.AddListener (delegate
            {
                if (mailmsg.Assets.Count > 0)
                {
                    OnRewardMail (msg_id);
                }
            });
        }
        // Passes the mail's IsReceived so claimed slots show the received mark.
        initRewards (mailmsg.Assets, mailmsg.IsReceived);
        GameObject singleMail;
        // The cell must still be in mailGODic, because singleMail is used below without a null
        // check.
        mailGODic.TryGetValue (msg_id, out singleMail);
        openingMail = singleMail;

        Debug.LogFormat ("dictionry ...............mail_tap_bg......{0}", singleMail);
        singleMail.transform.Find ("mailCellNode/mail_tap_bg").gameObject.SetActive (false);
        singleMail.transform.Find ("mailCellNode/mail_tap_close").gameObject.SetActive (false);
        singleMail.transform.Find ("mailCellNode/mail_tap_open").gameObject.SetActive (false);
        singleMail.transform.Find ("mailCellNode/mail_tab_select").gameObject.SetActive (true);
    }

    /// <summary>
    /// 加载奖励内容
    /// </summary>
    /// <param name="assets">Assets.</param>
    private void initRewards (RepeatedField<rewarditem> assets, int isReceived)
    {
        Debug.LogFormat ("initRewards assets.count: {0}", assets.Count);
        if (assets.Count > 0)
        {
            Debug.LogFormat ("devllllllllllllllllllllllllllll reward....");
            // All slots are hidden first, then one slot per asset is shown by name reward1,
            // reward2 and so on. For example, 2 assets show reward1 and reward2, so reward_root
            // needs at least as many named slots as a mail has assets.
            foreach (Transform slot in mailOpenInfo.transform.Find ("reward_root")) slot.gameObject.SetActive (false);
            for (int i = 0; i < assets.Count; i++)
            {
                mailOpenInfo.transform.Find ("reward_root").gameObject.SetActive (true);

                Component rewardItem = mailOpenInfo.transform.Find ("reward_root/reward" + (i + 1)).GetComponent<RectTransform> ();
                rewardItem.gameObject.SetActive (true);
                rewardItem.transform.Find ("count").GetComponent<Text> ().text = assets [i].Count.ToString ();
                // The received mark is the same for every slot; it follows the mail's IsReceived
                // flag, not each item.
                rewardItem.transform.Find ("isreward").gameObject.SetActive (isReceived == 1);
                Tools.SetImageByItemId (rewardItem.transform.Find ("icon").gameObject, assets [i].ItemId);
            }
        }
        else
        {
            Debug.LogFormat ("devllllllllllllllllllllllllllll not reward");
            mailOpenInfo.transform.Find ("reward_root").gameObject.SetActive (false);
        }
    }

    /// <summary>
    /// 点击单个邮件开始加载内容
    /// </summary>
    public void OnReadMsg (int msg_id)
    {
        Debug.LogFormat ("OnReadMsg id: {0}", msg_id);
        // The view only changes when the readMsg reply arrives in OnMailMessage.
        MailModel.Instance.ReqReadMsg (msg_id);
    }

    /// <summary>
    /// 删除单个邮件
    /// </summary>
    /// <param name="msg_id">Message identifier.</param>
    public void OnDelMail (int msg_id)
    {
        Debug.LogFormat ("OnDelMail msg_id: {0}", msg_id);
        // The cell is removed only when the delMsg reply arrives.
        MailModel.Instance.ReqDelMail (msg_id);
    }

    /// <summary>
    /// 删除全部邮件
    /// </summary>
    public void OnDeleteAll ()
    {
        // Cells are cleared only when the delAllMsg reply reports Code 0.
        MailModel.Instance.ReqDelAllMail ();
    }

    /// <summary>
    /// 领取全部邮件 
    /// </summary>
    public void OnRewardAllMail ()
    {
        MailModel.Instance.ReqRewardAllMail ();
    }

    /// <summary>
    /// 领取单个邮件
    /// </summary>
    /// <param name="msg_id">Message identifier.</param>
    public void OnRewardMail (int msg_id)
    {
        // On a Code 0 reply, the stored mail is marked received and its rewards are shown.
        MailModel.Instance.ReqRewardMail (msg_id);
    }
}
