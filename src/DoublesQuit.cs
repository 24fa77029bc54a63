/*
 * A confirmation dialog for leaving the team: confirming sends a leave request for the current
 * team, and confirming, cancelling or a "close_matching_quit" event each close the window with a
 * button sound.
 */
using UnityEngine;
using Ball;

public class DoublesQuit : MonoBehaviour
{
    private void Start()
    {
        Tools.WindowShow(transform);
        EventCenter.Listen("close_matching_quit", OnClose);
    }

    void OnDestroy()
    {
        EventCenter.Ignore("close_matching_quit", OnClose);
    }

    public void OnQuit()
    {
        MessageProxy.RequestTeamInfo("leave", Team.Instance.TeamId);
        OnClose(null);
    }

    public void OnCancel()
    {
        OnClose(null);
    }

    public void OnClose(object[] datas)
    {
        AudioManager.PlaySound("button");
        Tools.WindowClose(transform);
    }
}
