/*
 * A debug-log popup. Start sets GameHall.IsPopUpDebugLog, shows the initial LogStackTrace and
 * subscribes to "refresh_debug_log", whose first argument replaces the text. OnDestroy
 * unsubscribes, and OnClose destroys the popup and clears the flag.
 */
using Ball;
using UnityEngine;
using UnityEngine.UI;

public class DebugMonitor : MonoBehaviour
{
    public Text log_stackTrace;
    public string LogStackTrace;

    private void Start()
    {
        GameHall.IsPopUpDebugLog = true;
        //刷新数据
        log_stackTrace.text = LogStackTrace;
        EventCenter.Listen("refresh_debug_log", OnEvtRefreshDebugLog);
    }

    private void OnDestroy()
    {
        EventCenter.Ignore("refresh_debug_log", OnEvtRefreshDebugLog);
    }

    void OnEvtRefreshDebugLog(object[] args)
    {
        // The first argument must be a string, or the cast throws.
        log_stackTrace.text = (string)args[0];
    }

    public void OnClose()
    {
        Destroy(gameObject);
        GameHall.IsPopUpDebugLog = false;
    }
}
