/*
 * Shared lobby button setup: locates the "btn", "sign" and "btnName" children, returns them
 * through the ref parameters and hooks up the click callback.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

public static class LobbyUIBtns
{
    public static void SetViewData(Transform transform, ref GameObject btn, ref GameObject sign, ref Text btnName, UnityAction call)
    {
        btn = transform.Find("btn").gameObject;
        sign = transform.Find("sign").gameObject;
        btnName = transform.Find("btnName").GetComponent<Text>();
        btn.GetComponent<Button>().onClick.AddListener(call);
    }
}
