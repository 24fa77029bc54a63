/*
 * Runs the five-page new-player guide. Page changes update the arrow buttons, tip text, toggle and
 * exit buttons, and restart only the current page's animation. Back shrinks and moves the view
 * toward guideEndPos before destroying it; the start button raises "popup_matchingview" and closes
 * the view.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using DG.Tweening;

public class guideView : MonoBehaviour {
    public PageView pageView;
    public Button leftBtn;
    public Button rightBtn;
    public GameObject back;
    public GameObject gameBtn;
    public GameObject toggleGroup;
    public GameObject guideMainView;
    public Text tipText;

    public GameObject[] objArr;
    private int index;
    public guideAnim[] guideArr;
    public Toggle[] toggleArr;
    public string[] tipTextArr;

    void Start () {
        MessageProxy.ReqShowNewGuide();
        InitAnim();
        // Page changes made by swiping arrive through this callback, which keeps index in step
        // with the pager.
        pageView.OnPageChanged = new System.Action<int>(pageChanged);
        // There are five keys, one per page; RefreshUI and the arrow limits both assume pages 0 to
        // 4.
        tipTextArr = new string[] {"guide_tip1", "guide_tip2", "guide_tip3", "guide_tip4", "guide_tip5"};
        RefreshUI();
    }
    private void InitAnim()
    {
        guideArr = new guideAnim[objArr.Length];
        for (int i = 0; i < objArr.Length; i++)
        {   
            guideAnim ga = objArr[i].GetComponent<guideAnim>();
            ga.InitAnimationData(i);
            guideArr[i] = ga;
        }
        PlayAnim();
    }

    void pageChanged(int currentPageIndex)
    {
        this.index = currentPageIndex;
        RefreshUI();
        PlayAnim();
    }
    public void OnBtnLeft()
    {
        if (index <= 0)
            return;
        index--;
        pageView.pageTo(index);
    }

    public void OnBtnRight()
    {
        if (index >= 4)
            return;
        index++;
        pageView.pageTo(index);
    }
    public void RefreshUI()
    {
        UpdateBtnState();
        tipText.text = BallLanguage.instance.str(tipTextArr[index]);
        toggleArr[index].isOn = true;
        // The exit button shows on the last page, or on any page when the guide is not flagged to
        // show or has already been shown once.
        back.SetActive(index == 4 || !Me.inst.showNewGuide || Me.inst.haveShowGuide);
        gameBtn.SetActive(index == 4);
    }
    public void PlayAnim()
    {
        for (int i = 0; i < guideArr.Length; i++)
        {
            // Only the current page plays; the others get Play(false), which stops their frame
            // updates.
            guideArr[i].Play((i == index));
        }
    }
    public void UpdateBtnState()
    {
        leftBtn.gameObject.SetActive(index != 0);
        rightBtn.gameObject.SetActive(index != 4);
    }
    public void OnBack()
    {
        Me.inst.haveShowGuide = true;
        // The background fades for 0.1 s first; then the shrink and the move run together for 0.5
        // s before OnClose destroys the view.
        Sequence s = DOTween.Sequence();
        Tweener tweener = guideMainView.transform.GetComponent<Image>().DOColor(new Color32(0, 0, 0, 0), 0.1f);
        Tweener shrink = transform.DOScale(new Vector3(0.05f, 0.025f, 0), 0.5f);
        Tweener moveAway = transform.DOMove(UtilModel.Instance.guideEndPos, 0.5f);
        s.Append(tweener);
        s.Append(shrink);
        s.Join(moveAway);
        s.OnComplete(OnClose);
    }
    public void OnClose()
    {
        Destroy(gameObject);
    }

    public void OnGameStart()
    {
        EventCenter.Trigger("popup_matchingview");
        OnClose();
    }

	void Update () {
		
	}
}
