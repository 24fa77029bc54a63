/// <summary>
/// BI游戏日志上报枚举类型
/// </summary>
public static class BILogEventType
{
    /// <summary>
    /// Codes run from 10001 to 10029 without gaps, ordered like the startup, login, connect, lobby
    /// and match flow.
    /// </summary>
    public const int GLOBAL_INIT_START = 10001;  //<     全局初始化开始
    public const int ENTER_UPDATE_SCENE = 10002;  //<    进入更新场景
    public const int UPDATE_GAME_BGN = 10003;  //<    更新游戏开始 ,
    public const int UPDATE_GAME_END = 10004;  //<    更新游戏结束 ,
    public const int LOAD_CONFIGTAB_BGN = 10005;  //< 加载本地配置开始 ,
    public const int LOAD_CONFIGTAB_END = 10006;  //< 加载本地配置结束 ,
    public const int ENTER_LOGIN_SCENE = 10007;  //< 进入登录场景 ,
    /// <summary>
    /// Each of codes 10008 to 10012 starts a login by a different route.
    /// </summary>
    public const int SDK_LOGIN_BEGIN_ACCOUNT_ANDROID = 10008;  //< 开始平台账号登录安卓 ,
    public const int SDK_LOGIN_BEGIN_ACCOUNT = 10009;  //< 开始平台账号登录IOS ,
    public const int SDK_LOGIN_BEGIN_WECHAT = 10010;  //< 开始平台微信登录 ,
    public const int SDK_LOGIN_BEGIN_GUEST = 10011;  //< 开始游客登录 ,
    public const int SDK_LOGIN_BEGIN_AUTO = 10012;  //< 开始自动登录 ,
    /// <summary>
    /// These two outcome codes are shared by all the login routes, so a report alone does not say
    /// which route succeeded or failed.
    /// </summary>
    public const int SDK_LOGIN_SUCCESS = 10013;  //< 平台账号登录成功 ,
    public const int SDK_LOGIN_FAILED = 10014;  //< 平台账号登录失败 ,
    /// <summary>
    /// The address lookup's begin, success and failure triple comes before the socket connect
    /// triple.
    /// </summary>
    public const int TCP_GETCONN_BEGIN = 10015;  //<  开始获取游戏服务器链接地址 ,
    public const int TCP_GETCONN_SUCCESS = 10016;  //<  获取游戏服务器链接地址成功 ,
    public const int TCP_GETCONN_FAILED = 10017;  //<  获取游戏服务器链接地址失败 ,
    public const int SOCKET_CONNET_BEGIN = 10018;  //<  开始连接游戏服务器 ,
    public const int SOCKET_CONNET_SUCCESS = 10019;  //<  连接游戏服务器成功 ,
    public const int SOCKET_CONNET_FAILE = 10020;  //<  连接游戏服务器失败
    /// <summary>
    /// Binding reports only a begin and an end; unlike the steps above, it has no separate failure
    /// code.
    /// </summary>
    public const int BIND_USER_BEGIN = 10021;  //< 开始和游戏服务器进行账号绑定
    public const int BIND_USER_END = 10022;  //< 账号绑定完毕
    public const int ENTER_LOBBY_SCENE = 10023;  //< 进入大厅场景
    public const int GAME_MATCH_START = 10024;  //< 点击开始匹配
    public const int GAME_MATCH_CANCEL = 10025;  //< 点击取消匹配
    public const int GAME_START = 10026;  //< 匹配成功点击开始游戏
    public const int ENTER_GAME_SCENE = 10027;  //< 进入局内匹配界面
    public const int GAME_OVER = 10028;  //< 游戏结束
    /// <summary>
    /// At 10029 this set stays well below the button codes, which start at 20001.
    /// </summary>
    public const int GAME_SELECT_RESTART = 10029;  //< 游戏结束界面选择再来一局
}
