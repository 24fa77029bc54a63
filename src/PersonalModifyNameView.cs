/*
 * A nickname editor prefilled with Personal.Instance.userName and capped at 9 characters.
 * Finishing an edit sends a rename request unless the text is empty or unchanged. The window
 * closes on "event_close_modify_nickname_view" or its own buttons.
 */
using UnityEngine;
using UnityEngine.UI;

public class PersonalModifyNameView : MonoBehaviour
{
    public InputField inputField;
    // Start is called before the first frame update
    void Start()
    {
        inputField.onEndEdit.AddListener(OnEndEdit);
        inputField.characterLimit = 9;
        inputField.text = Personal.Instance.userName;
        EventCenter.Listen("event_close_modify_nickname_view", OnClose);
    }

    void OnDestroy()
    {
        EventCenter.Ignore("event_close_modify_nickname_view", OnClose);
    }

    public void OnEndEdit(string editStr)
    {
        // An empty name shows a localized tip and restores the old name instead of sending a
        // request.
        if (editStr == "")
        {
            EventCenter.Trigger("msg_tips", BallLanguage.instance.str("modify_name_tip_1"));
            inputField.text = Personal.Instance.userName;
            return;
        }
        if (editStr == Personal.Instance.userName) {
            return;
        }

        MessageProxy.ReqModifyNickname(editStr);
    }

    public void OnClose(params object[] arr)
    {
        OnBtnClose();
    }

    public void OnConfirm()
    {
        // Closes only when the text equals the current name; otherwise the window stays open.
        if (inputField.text == Personal.Instance.userName)
        {
            OnBtnClose();
        }
    }

    public void OnBtnClose()
    {
        Tools.WindowClose(transform);
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
