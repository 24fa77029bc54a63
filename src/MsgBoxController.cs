/*
 * A modal message box whose fields MessageBox sets right after instantiation and Start reads. OK
 * plays a fade-and-shrink tween and then destroys the box and calls the OK callback. Cancel closes
 * through Tools.WindowClose and calls the cancel callback immediately.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class MsgBoxController : MonoBehaviour
{

    public GameObject groupOK; //一个按钮
    public GameObject groupCancel; //两个按钮
    public Button BtnOK; //确定按键组
    public Button BtnCancel; //取消按键组
    public Text txt; //提示文本
    public MessageCallback _okCallback; //确定回调
    public MessageCallback _cancelCallback; //取消回调
    public string tips; //提示信息
    public int type; //提示类型

    // Use this for initialization
    void Start()
    {
        Tools.WindowShow(transform);
        txt.text = tips;
        // Only type 1 changes the layout; any other value keeps both button groups shown.
        if (type == 1) {
            groupOK.transform.localPosition = new Vector2(0, -95);
            groupCancel.SetActive(false);
        }
    }


    public void OnBtnOK()
    {
        Sequence delSequence = DOTween.Sequence();
        Tweener tweener1 = GetComponent<Image>().DOColor(new Color32(0, 0, 0, 0), 0.1f);
        // The callback runs inside OnComplete, so it fires about 0.15 seconds after the click,
        // after Destroy has been requested.
        Tweener tweener2 = transform.Find("bg").DOScale(new Vector3(0.01f,0.01f,1f), 0.15f).OnComplete(() =>
        {
            Destroy(transform.gameObject);
            //OK回调
            if (_okCallback != null)
                _okCallback();
        });
        delSequence.Append(tweener1);
        // Join runs the scale tween alongside the color fade rather than after it.
        delSequence.Join(tweener2);
    }

    public void OnBtnCancel()
    {
        Tools.WindowClose(transform);
        //取消回调
        if (_cancelCallback != null)
            _cancelCallback();
    }
}
