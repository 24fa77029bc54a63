/*
 * One card of the skin carousel. It shows the skin at index BallItemID of Draw's show list as a
 * Spine standby animation with its localized name. While the view scrolls, it receives depth and
 * opacity from the EnhanceItem base.
 */
using Spine.Unity;
using UnityEngine;
using UnityEngine.UI;

public class MyUGUIEnhanceItem : EnhanceItem {
    public GameObject[] BgImg;
    public GameObject SpineObject;
    public Text SpineName;

    public int BallItemID;

    protected override void OnStart() {
        Config.Item itemData = Config.GetItem((int)Draw.Instance.showSkinList[BallItemID]);
        SkeletonGraphic skeletonGraphic = SpineAnimation.Instance.CreateSpineAnimation(itemData.icon, SpineObject);
        skeletonGraphic.AnimationState.SetAnimation(0, "standby", true);
        SpineObject.transform.localScale = new Vector3(0.6f, 0.6f, 0.6f);
        SpineName.text = BallLanguage.instance.str(itemData.name);
        BgImg[1].SetActive(false);
        EventCenter.Listen("refresh_enhance_item", RefreshEnhance);
    }
    private void OnDestroy() {
        EventCenter.Ignore("refresh_enhance_item", RefreshEnhance);
    }
    public void OnClickUGUIButton() {
        OnClickEnhanceItem();
    }
    void RefreshEnhance(params object[] args) {
    }
    protected override void SetItemDepth(float depthCurveValue, int depthFactor, float itemCount) {
        // The curve value scaled by the item count becomes the sibling index, so 0.6 among 5 items
        // gives index 3, and higher indices are drawn over lower ones.
        int depth = (int)(depthCurveValue * itemCount);
        transform.SetSiblingIndex(depth);
    }

    protected override void SetItemOpacity(float factor, float factor2) {
        // The factors map 0–1 onto alpha 0–255, so 0.5 gives 127. These alphas are applied only
        // once SpineObject has a SkeletonGraphic.
        int opacity = Mathf.FloorToInt(255 * factor);
        int opacity2 = Mathf.FloorToInt(255 * factor2);
        if (SpineObject.GetComponent<SkeletonGraphic>() != null) {
            SpineObject.GetComponent<SkeletonGraphic>().color = new Color32(255, 255, 255, (byte)opacity);
            BgImg[2].GetComponent<Image>().color = new Color32(255, 255, 255, (byte)opacity2);
        }
    }
}
