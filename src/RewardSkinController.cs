/*
 * Shows a popup for one skin-related item looked up in config by SkinId, and chains the next
 * queued popup when it closes. Start fills in the quality icon and the localized name, then by
 * item type adds a looping Spine animation, an avatar image, or a trial title with its duration.
 * OnClose destroys the popup and triggers the head of GameHall.rewardSkin.
 */
using UnityEngine;
using UnityEngine.UI;

public class RewardSkinController : MonoBehaviour
{
    public GameObject titleImg;             //title
    public GameObject SpineObject;          //背景图
    public GameObject skinQuality;          //皮肤等级
    public Text skinName;                   //皮肤名字
    public Text experience_time;
    public int SkinId;

    // Start is called before the first frame update
    void Start()
    {
        AudioManager.PlaySound("rewards");
        Config.Item item = Config.GetItem(SkinId);
		int quality = item.skin_quality;
		// Only qualities above 1 get an icon; otherwise skinQuality keeps the active state it
		// already had.
		if(quality > 1){//等级大于1，加载等级图片
			skinQuality.SetActive(true);
			Tools.SetImageView(skinQuality, Tools.GetQualityIconByType(quality), "", true);
		}
		skinName.text = BallLanguage.instance.str(item.name);
		if(item.itemType == 2){//皮肤球身体
			// Body skins play the looping standby animation and are shrunk to 0.8 to fit the
			// popup.
			SpineAnimation.Instance.CreateSpineAnimation(item.icon, SpineObject).AnimationState.SetAnimation(0, "standby", true);
			SpineObject.transform.localScale = new Vector3(0.8f, 0.8f, 0.8f);
		}else if (item.itemType == 3){//客户端显示的皮肤头像
			Image image = SpineObject.AddComponent<Image>();
            Sprite sprite = Resources.Load<Sprite>("atlas/avatar/" + item.icon);
            image.sprite = sprite;
        }else if(item.itemType == 4){//皮肤体验卡

		}else if(item.itemType == 14) {//光环体验卡
            SkinId = item.skin_id;
            Tools.SetImageView(titleImg, "begin_experience", "", true);
            titleImg.GetComponent<Image>().SetNativeSize();
			// The label is white, and the duration with the localized day word is yellow, using
			// Unity rich-text color tags.
			experience_time.text = "<color=#ffffffff>" + BallLanguage.instance.str("experience_time") + "</color>" + "<color=#ffff00ff>" + item.time + BallLanguage.instance.str("day") + "</color>";
			experience_time.gameObject.SetActive(true);
		}
    }

    public void OnClose()
    {
        AudioManager.PlaySound("button");
        Object.Destroy(gameObject);
        // Destroy takes effect at the end of the frame, so this still runs. Because only the head
        // of the queue is taken, queued popups appear one at a time, each triggered by closing the
        // one before it.
        if (GameHall.rewardSkin.Count > 0) { //刚关闭的是皮肤/光环体验卡，而礼物弹窗还没弹
            EventCenter.Trigger("popup_reward_skin", new object[] { GameHall.rewardSkin[0] });
            GameHall.rewardSkin.RemoveAt(0);
        }
    }
}
