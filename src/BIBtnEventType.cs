/// <summary>
/// Integer codes for tracked button clicks, numbered 20001 to 20018 with no gaps. They sit apart
/// from the 10001-based log event codes, so a single integer tells which kind of event it is.
/// </summary>
public static class BIBtnEventType
{
    public const int BTN_RANK_SWITCH = 20001;  //< 点击排位赛模式切换
    public const int BTN_GOTO_FRIEND = 20002;  //< 点击查看好友排行
    public const int BTN_CLICK_HEAD = 20003;  //< 点击头像查看信息
    public const int BTN_CLICK_ALLRANKING = 20004; //< 点击世界排行
    public const int BTN_CLICK_FRIEND_RANKING = 20005;  //< 点击好友排行
    public const int BTN_CLICK_SETTING = 20006; //< 点击设置
    public const int BTN_CLICK_MAIL = 20007; //< 点击邮件
    public const int BTN_CLICK_BAG = 20008; //< 点击背包
    public const int BTN_CLICK_FRIEND = 20009; //< 点击好友
    /// <summary>
    /// Codes 20010 to 20012 cover the three play-mode buttons.
    /// </summary>
    public const int BTN_CLICK_LEISURE = 20010;  //< 点击休闲
    public const int BTN_CLICK_QUALITY = 20011; //< 点击排位
    public const int BTN_CLICK_SURVIVAL = 20012;  //< 点击生存战
    /// <summary>
    /// Codes 20013 to 20018 cover the task page entries, through to the last code in this set.
    /// </summary>
    public const int BTN_CLICK_CONTINUITY_LOGIN = 20013;  //< 点击任务连续登录
    public const int BTN_CLICK_GROWTHPLAN = 20014;  //< 点击任务成长计划
    public const int BTN_CLICK_BATTLEPASS = 20015;  //< 点击任务战斗通行证
    public const int BTN_CLICK_DRAW = 20016;  //< 点击任务抽奖
    public const int BTN_CLICK_DOUBLE_CHIP = 20017;  //< 点击任务双倍筹码
    public const int BTN_CLICK_DOUBLE_EXP = 20018;  //< 点击任务双倍经验
}
