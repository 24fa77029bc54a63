/*
 * A loading overlay that shows tipStr when it is set and destroys itself when "event_hide_loading"
 * fires, unsubscribing in OnDestroy.
 */
using UnityEngine.UI;
using UnityEngine;

public class loadingView : MonoBehaviour
{
    public Text tipText;

    public string tipStr;

    void Start()
    {
        // A null or empty tipStr keeps the prefab's existing tip text.
        if (!string.IsNullOrEmpty(tipStr))
        {
            tipText.text = tipStr;
        }
        EventCenter.Listen("event_hide_loading", OnHide);
    }
    private void OnDestroy()
    {
        EventCenter.Ignore("event_hide_loading", OnHide);
    }
    public void OnHide(params object[] obj)
    {
        GameObject.Destroy(gameObject);
    }
    void Update()
    {

    }
}
