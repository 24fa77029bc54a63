using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class KillTipsNoticController : MonoBehaviour
{
    public KillTipsItem tipsItem;

    private void Start()
    {
        Text component = base.transform.GetComponent<Text>();
        CanvasGroup group = base.transform.GetComponent<CanvasGroup>();
        string text = "<color=#ffffffff>" + Tools.CheckNameDisplay(tipsItem.enemyName, 7) + "</color>";
        string str2 = "<color=#ff0000ff>击杀了</color>";
        string text2 = "<color=#ffffffff>" + Tools.CheckNameDisplay(tipsItem.killName, 7) + "</color>";
        component.text = text + str2 + text2;
        Sequence sequence = DOTween.Sequence();
        Tweener t = DOTween.To(() => group.alpha, delegate (float x)
        {
            group.alpha = x;
        }, 0f, 2f);
        sequence.AppendInterval(8f);
        sequence.Append(t);
        sequence.AppendCallback(ClearTips);
    }

    private void ClearTips()
    {
        Destroy(gameObject);
    }
}
