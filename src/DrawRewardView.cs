/*
 * Reveals the first reward item of a draw. A skin plays a looping Spine standby animation, an
 * avatar gets an Image from the avatar atlas, type 4 shows nothing, and any other item gets an
 * icon and count cell. The skin flag set in Start decides whether OnPopUpSKinReward hands the id
 * on to the skin popup.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Spine.Unity;

public class DrawRewardView : MonoBehaviour
{
    public GameObject SpineObject;
    public GameObject screenSkip;
    public GameObject ItemPrefabs;

    public bool isSkin;
    public Ball.rewarditem[] RewardData;
    // Start is called before the first frame update
    void Start()
    {
        // ItemId is split on ':' and only the second part is used as the item id; only the first
        // reward in RewardData is ever shown.
        string itemId = RewardData[0].ItemId.Split(':')[1];
        Config.Item itemData = Config.GetItem(Tools.ConvertItemId(itemId));
        isSkin = itemData.itemType == 2;
        if (itemData.itemType == 2 || itemData.itemType == 3 || itemData.itemType == 4)
        {
            switch (itemData.itemType)
            {
                case 2://皮肤
                    SkeletonGraphic skeletonGraphic = SpineAnimation.Instance.CreateSpineAnimation(itemData.icon, SpineObject);

                    skeletonGraphic.AnimationState.SetAnimation(0, "standby", true);
                    SpineObject.transform.localScale = new Vector3(0.85f, 0.85f, 0.85f);
                    break;
                case 3: //头像
                    Image img = SpineObject.AddComponent<Image>();
                    Sprite iconSprite = Resources.Load<Sprite>("atlas/avatar/" + itemData.icon);
                    img.sprite = iconSprite;
                    break;
                case 4:
                    break;
            }
        }
        else
        {
            GameObject itemObj = Instantiate(ItemPrefabs, SpineObject.transform);
            Tools.SetImageByItemId(itemObj.transform.Find("icon").gameObject, itemId);
            Text count = itemObj.transform.Find("count").GetComponentInChildren<Text>();
            count.text = RewardData[0].Count.ToString();
            itemObj.transform.Find("icon").GetComponent<Image>().SetNativeSize();
        }

    }
    public void OnPopUpSKinReward()
    {
        if (isSkin)
        {
            // Here the id text is converted with Convert.ToInt32, while Start passes it through
            // Tools.ConvertItemId.
            int id = Convert.ToInt32(RewardData[0].ItemId.Split(':')[1]);
            EventCenter.Trigger("popup_reward_skin", id);
            Destroy(gameObject);
        }
    }
    public void OnClose()
    {
        // Closing is ignored until the skip overlay is active in the hierarchy.
        if (screenSkip.activeInHierarchy)
        {
            AudioManager.PlaySound("button");
            Destroy(gameObject);
        }
    }
}
