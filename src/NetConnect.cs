/*
 * Reacts to socket events from EventCenter. On error or close it clears the game scene if that
 * scene is active, then shows a message box whose callback reconnects. On connect it binds the
 * user with the stored token and code.
 */
using UnityEngine;

public class NetConnect
{
    public static NetConnect Instance = new NetConnect();

    public void Init()
    {
        // 侦听事件中心的事件
        EventCenter.Listen("net_error", OnEvtSocketClose);
        EventCenter.Listen("net_close", OnEvtSocketClose);
        EventCenter.Listen("net_connect", OnEvtSocketConnect);
    }
    #region Test
    private void OnEvtSocketClose(object[] args)
    {
        if(cocos.ball.scene=="game")
        EventCenter.Trigger("clear_scene");

        EventCenter.Trigger("show_msg_box", new MessageCallback(Reconnect), BallLanguage.instance.str("netErrNetClosed"));
    }

    private void Reconnect()
    {
        Singleton<NetworkMain>.Instance.Connect();
    }

    private void OnEvtSocketConnect(object[] args)
    {
        MessageProxy.BindUser(Me.userId, Global.token, Global.authorCode);
    }
    
    #endregion
}
