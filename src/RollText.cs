/*
 * Scrolls a text label left in a loop when it is wider than its Image frame. play sets the text,
 * measures both widths and starts the tween only when the text overflows.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class RollText : MonoBehaviour
{
    private Text Text;

    float startPosX;
    float realWidth;
    float showWidth;

    bool isShowRoll;

    float moveX;
    // Use this for initialization
    void Start()
    {
    }

    public void play(string stringValue)
    {
        Text = GetComponentInChildren<Text>();
        Text.text = stringValue;

        realWidth = Text.preferredWidth;
        showWidth = GetComponent<Image>().GetComponent<RectTransform>().sizeDelta.x;
        startPosX = Text.transform.localPosition.x;

        moveX = realWidth - showWidth;
        isShowRoll = (showWidth < realWidth);
        if (isShowRoll)
        {
            RunRollText();
        }
    }

    void RunRollText()
    {
        Sequence s = DOTween.Sequence();
        // The scroll covers the overflow plus 10, and its duration grows with width: text 360 wide
        // takes 3 seconds. One-second pauses come before and after, and the sequence repeats
        // without end.
        var time = realWidth / 120f;
        var rollTween = Text.transform.DOLocalMoveX(startPosX - moveX - 10f, time).SetEase(Ease.Linear);
        s.AppendInterval(1);
        s.Append(rollTween);
        s.AppendInterval(1);
        s.SetLoops(-1);
    }
}
