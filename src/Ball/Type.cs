#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Ball {

  /// <summary>Holder for enum Ball.Type</summary>
  public enum Type {
    /// <summary>
    ///<Ball.Type Type='UNKNOWN'/> 未知
    ///</Summary>
    [pbr::OriginalName("UNKNOWN")] Unknown = 0,
    /// <summary>
    ///<Ball.Type Type='HEART_BEAT'/> 心跳
    ///</Summary>
    [pbr::OriginalName("HEART_BEAT")] HeartBeat = 100,
    /// <summary>
    ///<Ball.Type Type='BIND_USER'/> 绑定用户ID
    ///</Summary>
    [pbr::OriginalName("BIND_USER")] BindUser = 10000,
    /// <summary>
    ///<Ball.Type Type='USER_LOGIN'/> 用户登录
    ///</Summary>
    [pbr::OriginalName("USER_LOGIN")] UserLogin = 1001,
    /// <summary>
    ///<Ball.Type Type='USER_INFO'/> 用户信息
    ///</Summary>
    [pbr::OriginalName("USER_INFO")] UserInfo = 1002,
    /// <summary>
    ///<Ball.Type Type='UPDATE_USER_INFO'/> 更新用户信息
    ///</Summary>
    [pbr::OriginalName("UPDATE_USER_INFO")] UpdateUserInfo = 1003,
    /// <summary>
    ///<Ball.Type Type='QUICK_START'/> 开始匹配
    ///</Summary>
    [pbr::OriginalName("QUICK_START")] QuickStart = 3001,
    /// <summary>
    ///<Ball.Type Type='GAME_START'/> 游戏开始
    ///</Summary>
    [pbr::OriginalName("GAME_START")] GameStart = 3002,
    /// <summary>
    ///<Ball.Type Type='P2C_ENTER_MATCH'/> 匹配服务告知游戏服务有用户进入匹配
    ///</Summary>
    [pbr::OriginalName("P2C_ENTER_MATCH")] P2CEnterMatch = 3003,
    /// <summary>
    ///<Ball.Type Type='REQ_SCENE'/> 请求场景信息
    ///</Summary>
    [pbr::OriginalName("REQ_SCENE")] ReqScene = 3101,
    /// <summary>
    ///<Ball.Type Type='SCENE_INFO'/> 场景信息
    ///</Summary>
    [pbr::OriginalName("SCENE_INFO")] SceneInfo = 3102,
    /// <summary>
    ///<Ball.Type Type='REQ_PLAYER'/> 请求玩家
    ///</Summary>
    [pbr::OriginalName("REQ_PLAYER")] ReqPlayer = 4001,
    /// <summary>
    ///<Ball.Type Type='PLAYER_ENTER'/> 玩家进入
    ///</Summary>
    [pbr::OriginalName("PLAYER_ENTER")] PlayerEnter = 4002,
    /// <summary>
    ///<Ball.Type Type='PLAYER_LEAVE'/> 玩家离开
    ///</Summary>
    [pbr::OriginalName("PLAYER_LEAVE")] PlayerLeave = 4003,
    /// <summary>
    ///<Ball.Type Type='PLAYER_DIE'/> 玩家死亡
    ///</Summary>
    [pbr::OriginalName("PLAYER_DIE")] PlayerDie = 4004,
    /// <summary>
    ///<Ball.Type Type='REQ_BEAN'/> 请求豆子
    ///</Summary>
    [pbr::OriginalName("REQ_BEAN")] ReqBean = 4101,
    /// <summary>
    ///<Ball.Type Type='NEW_BEAN'/> 生成豆子
    ///</Summary>
    [pbr::OriginalName("NEW_BEAN")] NewBean = 4102,
    /// <summary>
    ///<Ball.Type Type='EAT_BEAN'/> 吃掉豆子
    ///</Summary>
    [pbr::OriginalName("EAT_BEAN")] EatBean = 4103,
    /// <summary>
    ///<Ball.Type Type='REQ_ITEM'/> 请求道具
    ///</Summary>
    [pbr::OriginalName("REQ_ITEM")] ReqItem = 5001,
    /// <summary>
    ///<Ball.Type Type='NEW_ITEM'/> 生成道具
    ///</Summary>
    [pbr::OriginalName("NEW_ITEM")] NewItem = 5002,
    /// <summary>
    ///<Ball.Type Type='EAT_ITEM'/> 吃掉道具
    ///</Summary>
    [pbr::OriginalName("EAT_ITEM")] EatItem = 5003,
    /// <summary>
    ///<Ball.Type Type='OPEN_ITEM'/> 打开道具
    ///</Summary>
    [pbr::OriginalName("OPEN_ITEM")] OpenItem = 5004,
    /// <summary>
    ///<Ball.Type Type='USE_SKILL'/> 使用技能
    ///</Summary>
    [pbr::OriginalName("USE_SKILL")] UseSkill = 5101,
    /// <summary>
    ///<Ball.Type Type='FIRE_REQ'/> 子弹发射请求
    ///</Summary>
    [pbr::OriginalName("FIRE_REQ")] FireReq = 5201,
    /// <summary>
    ///<Ball.Type Type='FIRE_RSP'/> 子弹发射响应
    ///</Summary>
    [pbr::OriginalName("FIRE_RSP")] FireRsp = 5202,
    /// <summary>
    ///<Ball.Type Type='FIRE_HIT'/> 小球击中小球
    ///</Summary>
    [pbr::OriginalName("FIRE_HIT")] FireHit = 5203,
    /// <summary>
    ///<Ball.Type Type='CHANGE_SPEED'/> 小球速度通知
    ///</Summary>
    [pbr::OriginalName("CHANGE_SPEED")] ChangeSpeed = 5301,
    /// <summary>
    ///<Ball.Type Type='BURN_BEGIN'/> 燃烧开始
    ///</Summary>
    [pbr::OriginalName("BURN_BEGIN")] BurnBegin = 5401,
    /// <summary>
    ///<Ball.Type Type='BURN_END'/> 燃烧结束
    ///</Summary>
    [pbr::OriginalName("BURN_END")] BurnEnd = 5402,
    /// <summary>
    ///<Ball.Type Type='DASH_REQ'/> 冲刺请求
    ///</Summary>
    [pbr::OriginalName("DASH_REQ")] DashReq = 5501,
    /// <summary>
    ///<Ball.Type Type='DASH_RSP'/> 冲刺响应
    ///</Summary>
    [pbr::OriginalName("DASH_RSP")] DashRsp = 5502,
    /// <summary>
    ///<Ball.Type Type='TRACK_REQ'/> 追踪请求
    ///</Summary>
    [pbr::OriginalName("TRACK_REQ")] TrackReq = 5601,
    /// <summary>
    ///<Ball.Type Type='TRACK_BEGIN'/> 追踪开始
    ///</Summary>
    [pbr::OriginalName("TRACK_BEGIN")] TrackBegin = 5602,
    /// <summary>
    ///<Ball.Type Type='TRACK_END'/> 追踪结束
    ///</Summary>
    [pbr::OriginalName("TRACK_END")] TrackEnd = 5603,
    /// <summary>
    ///<Ball.Type Type='MOVE_BALL'/> 移动小球
    ///</Summary>
    [pbr::OriginalName("MOVE_BALL")] MoveBall = 6001,
    /// <summary>
    ///<Ball.Type Type='STOP_BALL'/> 停止移动
    ///</Summary>
    [pbr::OriginalName("STOP_BALL")] StopBall = 6002,
    /// <summary>
    ///<Ball.Type Type='EAT_BALL'/> 吃掉小球
    ///</Summary>
    [pbr::OriginalName("EAT_BALL")] EatBall = 6101,
    /// <summary>
    ///<Ball.Type Type='RESET_BALL'/> 重置小球
    ///</Summary>
    [pbr::OriginalName("RESET_BALL")] ResetBall = 6102,
    /// <summary>
    ///<Ball.Type Type='SYNC_BALL'/> 同步状态
    ///</Summary>
    [pbr::OriginalName("SYNC_BALL")] SyncBall = 6103,
    /// <summary>
    ///<Ball.Type Type='SPLIT_BALL'/> 分裂
    ///</Summary>
    [pbr::OriginalName("SPLIT_BALL")] SplitBall = 6201,
    /// <summary>
    ///<Ball.Type Type='MERGE_BALL'/> 合并
    ///</Summary>
    [pbr::OriginalName("MERGE_BALL")] MergeBall = 6202,
    /// <summary>
    ///<Ball.Type Type='SYNC_MERGEABLE'/> 合并权限
    ///</Summary>
    [pbr::OriginalName("SYNC_MERGEABLE")] SyncMergeable = 6203,
    /// <summary>
    ///<Ball.Type Type='REQ_SPORE'/> 请求孢子
    ///</Summary>
    [pbr::OriginalName("REQ_SPORE")] ReqSpore = 6301,
    /// <summary>
    ///<Ball.Type Type='NEW_SPORE'/> 生成孢子
    ///</Summary>
    [pbr::OriginalName("NEW_SPORE")] NewSpore = 6302,
    /// <summary>
    ///<Ball.Type Type='SPRAY_SPORE'/> 喷射孢子
    ///</Summary>
    [pbr::OriginalName("SPRAY_SPORE")] SpraySpore = 6303,
    /// <summary>
    ///<Ball.Type Type='EAT_SPORE'/> 吃掉孢子
    ///</Summary>
    [pbr::OriginalName("EAT_SPORE")] EatSpore = 6304,
    /// <summary>
    ///<Ball.Type Type='REQ_THORN'/> 请求荆棘
    ///</Summary>
    [pbr::OriginalName("REQ_THORN")] ReqThorn = 6401,
    /// <summary>
    ///<Ball.Type Type='NEW_THORN'/> 生成荆棘
    ///</Summary>
    [pbr::OriginalName("NEW_THORN")] NewThorn = 6402,
    /// <summary>
    ///<Ball.Type Type='EAT_THORN'/> 吃掉荆棘
    ///</Summary>
    [pbr::OriginalName("EAT_THORN")] EatThorn = 6403,
    /// <summary>
    ///<Ball.Type Type='MOVE_THORN'/> 荆棘跟随
    ///</Summary>
    [pbr::OriginalName("MOVE_THORN")] MoveThorn = 6404,
    /// <summary>
    ///<Ball.Type Type='LED_INFO'/> 聚能
    ///</Summary>
    [pbr::OriginalName("LED_INFO")] LedInfo = 6601,
    /// <summary>
    ///<Ball.Type Type='REQ_SAFE_AREA'/> 请求安全区
    ///</Summary>
    [pbr::OriginalName("REQ_SAFE_AREA")] ReqSafeArea = 6602,
    /// <summary>
    ///<Ball.Type Type='SAFE_AREA_INFO'/> 安全区
    ///</Summary>
    [pbr::OriginalName("SAFE_AREA_INFO")] SafeAreaInfo = 6603,
    /// <summary>
    ///<Ball.Type Type='REQ_BATTLE'/> 请求战场
    ///</Summary>
    [pbr::OriginalName("REQ_BATTLE")] ReqBattle = 6606,
    /// <summary>
    ///<Ball.Type Type='BATTLE_INFO'/> 战场
    ///</Summary>
    [pbr::OriginalName("BATTLE_INFO")] BattleInfo = 6607,
    /// <summary>
    ///<Ball.Type Type='GAME_TIP'/> 游戏提示
    ///</Summary>
    [pbr::OriginalName("GAME_TIP")] GameTip = 6608,
    /// <summary>
    ///<Ball.Type Type='LOSE_CONNECT'/> 失去连接
    ///</Summary>
    [pbr::OriginalName("LOSE_CONNECT")] LoseConnect = 6609,
    /// <summary>
    ///<Ball.Type Type='REQ_GAME_RANKING'/> 请求游戏排名
    ///</Summary>
    [pbr::OriginalName("REQ_GAME_RANKING")] ReqGameRanking = 7001,
    /// <summary>
    ///<Ball.Type Type='GAME_RANKING'/> 游戏排名
    ///</Summary>
    [pbr::OriginalName("GAME_RANKING")] GameRanking = 7002,
    /// <summary>
    ///<Ball.Type Type='GAME_SETTLE'/> 游戏结算
    ///</Summary>
    [pbr::OriginalName("GAME_SETTLE")] GameSettle = 7003,
    /// <summary>
    ///<Ball.Type Type='LEVEL_UP'/> 升级
    ///</Summary>
    [pbr::OriginalName("LEVEL_UP")] LevelUp = 7006,
    /// <summary>
    ///<Ball.Type Type='DIE_BALANCE'/> 死亡平衡
    ///</Summary>
    [pbr::OriginalName("DIE_BALANCE")] DieBalance = 7007,
    /// <summary>
    ///<Ball.Type Type='REQ_LOBBY_RANKING'/> 获取房间排行榜
    ///</Summary>
    [pbr::OriginalName("REQ_LOBBY_RANKING")] ReqLobbyRanking = 11001,
    /// <summary>
    ///<Ball.Type Type='LOBBY_RANKING'/> 房间排行榜
    ///</Summary>
    [pbr::OriginalName("LOBBY_RANKING")] LobbyRanking = 11002,
    /// <summary>
    ///<Ball.Type Type='REQ_PERSONAL_CENTER'/> 个人中心请求
    ///</Summary>
    [pbr::OriginalName("REQ_PERSONAL_CENTER")] ReqPersonalCenter = 12001,
    /// <summary>
    ///<Ball.Type Type='PERSONAL_CENTER'/> 个人中心
    ///</Summary>
    [pbr::OriginalName("PERSONAL_CENTER")] PersonalCenter = 12002,
    /// <summary>
    ///<Ball.Type Type='REQ_MODIFY_SIGN'/> 修改签名请求
    ///</Summary>
    [pbr::OriginalName("REQ_MODIFY_SIGN")] ReqModifySign = 12003,
    /// <summary>
    ///<Ball.Type Type='MODIFY_SIGN'/> 修改签名
    ///</Summary>
    [pbr::OriginalName("MODIFY_SIGN")] ModifySign = 12004,
    /// <summary>
    ///<Ball.Type Type='REQ_MATCHRECORD'/> 对局记录请求
    ///</Summary>
    [pbr::OriginalName("REQ_MATCHRECORD")] ReqMatchrecord = 12005,
    /// <summary>
    ///<Ball.Type Type='MATCHRECORD'/> 对局记录
    ///</Summary>
    [pbr::OriginalName("MATCHRECORD")] Matchrecord = 12006,
    /// <summary>
    ///<Ball.Type Type='REQ_RESET_PROPERTY'/> 重置属性
    ///</Summary>
    [pbr::OriginalName("REQ_RESET_PROPERTY")] ReqResetProperty = 12007,
    /// <summary>
    ///<Ball.Type Type='RESET_PROPERTY'/> 重置属性
    ///</Summary>
    [pbr::OriginalName("RESET_PROPERTY")] ResetProperty = 12008,
    /// <summary>
    ///<Ball.Type Type='REQ_UPGRADE_PROPERTY'/> 升级属性
    ///</Summary>
    [pbr::OriginalName("REQ_UPGRADE_PROPERTY")] ReqUpgradeProperty = 12009,
    /// <summary>
    ///<Ball.Type Type='UPGRADE_PROPERTY'/> 升级属性
    ///</Summary>
    [pbr::OriginalName("UPGRADE_PROPERTY")] UpgradeProperty = 12010,
    /// <summary>
    ///<Ball.Type Type='REQ_MAIL_MESSAGE'/> 邮件消息
    ///</Summary>
    [pbr::OriginalName("REQ_MAIL_MESSAGE")] ReqMailMessage = 12011,
    /// <summary>
    ///<Ball.Type Type='MAIL_MESSAGE'/> 邮件消息
    ///</Summary>
    [pbr::OriginalName("MAIL_MESSAGE")] MailMessage = 12012,
    /// <summary>
    ///<Ball.Type Type='REQ_SHOP_CONFIG_INFO'/> 商城配置信息请求
    ///</Summary>
    [pbr::OriginalName("REQ_SHOP_CONFIG_INFO")] ReqShopConfigInfo = 12013,
    /// <summary>
    ///<Ball.Type Type='SHOP_CONFIG_INFO'/> 商城配置信息
    ///</Summary>
    [pbr::OriginalName("SHOP_CONFIG_INFO")] ShopConfigInfo = 12014,
    /// <summary>
    ///<Ball.Type Type='REQ_SHOP_ORDERID'/> 请求订单id
    ///</Summary>
    [pbr::OriginalName("REQ_SHOP_ORDERID")] ReqShopOrderid = 12015,
    /// <summary>
    ///<Ball.Type Type='SHOP_ORDERID'/> 商城订单id
    ///</Summary>
    [pbr::OriginalName("SHOP_ORDERID")] ShopOrderid = 12016,
    /// <summary>
    ///<Ball.Type Type='REQ_MALL_CONFIG_INFO'/> 请求商城
    ///</Summary>
    [pbr::OriginalName("REQ_MALL_CONFIG_INFO")] ReqMallConfigInfo = 12017,
    /// <summary>
    ///<Ball.Type Type='MALL_CONFIG_INFO'/> 商城
    ///</Summary>
    [pbr::OriginalName("MALL_CONFIG_INFO")] MallConfigInfo = 12018,
    /// <summary>
    ///<Ball.Type Type='REQ_MALL_BUY'/> 购买请求
    ///</Summary>
    [pbr::OriginalName("REQ_MALL_BUY")] ReqMallBuy = 12019,
    /// <summary>
    ///<Ball.Type Type='MALL_BUY'/> 购买响应
    ///</Summary>
    [pbr::OriginalName("MALL_BUY")] MallBuy = 12020,
    /// <summary>
    ///<Ball.Type Type='REQ_BAG_INFO'/> 请求背包信息
    ///</Summary>
    [pbr::OriginalName("REQ_BAG_INFO")] ReqBagInfo = 12021,
    /// <summary>
    ///<Ball.Type Type='BAG_INFO'/> 背包信息
    ///</Summary>
    [pbr::OriginalName("BAG_INFO")] BagInfo = 12022,
    /// <summary>
    ///<Ball.Type Type='REQ_BAG_WEAR'/> 请求穿戴
    ///</Summary>
    [pbr::OriginalName("REQ_BAG_WEAR")] ReqBagWear = 12023,
    /// <summary>
    ///<Ball.Type Type='BAG_WEAR'/> 穿戴
    ///</Summary>
    [pbr::OriginalName("BAG_WEAR")] BagWear = 12024,
    [pbr::OriginalName("CHG")] Chg = 12025,
    /// <summary>
    ///<Ball.Type Type='REQ_GROUP_INFO'/> 匹配队伍信息
    ///</Summary>
    [pbr::OriginalName("REQ_GROUP_INFO")] ReqGroupInfo = 12026,
    /// <summary>
    ///<Ball.Type Type='MATCH_GROUP_INFO'/> 匹配队伍信息
    ///</Summary>
    [pbr::OriginalName("MATCH_GROUP_INFO")] MatchGroupInfo = 12027,
    /// <summary>
    ///<Ball.Type Type='REQ_GAME_CANCEL'/> 游戏中断线
    ///</Summary>
    [pbr::OriginalName("REQ_GAME_CANCEL")] ReqGameCancel = 12028,
    /// <summary>
    ///<Ball.Type Type='GAME_CANCEL'/> 中断数据
    ///</Summary>
    [pbr::OriginalName("GAME_CANCEL")] GameCancel = 12029,
    /// <summary>
    ///<Ball.Type Type='REQ_QUITSETTLE'/> 退出结算
    ///</Summary>
    [pbr::OriginalName("REQ_QUITSETTLE")] ReqQuitsettle = 12030,
    /// <summary>
    ///<Ball.Type Type='QUITSETTLE'/> 退出结算
    ///</Summary>
    [pbr::OriginalName("QUITSETTLE")] Quitsettle = 12031,
    /// <summary>
    ///<Ball.Type Type='QUICKSTARTRET'/> 匹配结果
    ///</Summary>
    [pbr::OriginalName("QUICKSTARTRET")] Quickstartret = 12032,
    /// <summary>
    ///<Ball.Type Type='PROD_DELIVERY'/> 购买交付
    ///</Summary>
    [pbr::OriginalName("PROD_DELIVERY")] ProdDelivery = 12033,
    /// <summary>
    ///<Ball.Type Type='REQ_GAME_PRAISE'/> 点赞请求
    ///</Summary>
    [pbr::OriginalName("REQ_GAME_PRAISE")] ReqGamePraise = 12034,
    /// <summary>
    ///<Ball.Type Type='PRAISEINFO'/> 点赞信息
    ///</Summary>
    [pbr::OriginalName("PRAISEINFO")] Praiseinfo = 12035,
    /// <summary>
    ///<Ball.Type Type='REQ_SETTLE_RANK_PRAISE'/> 结算点赞请求
    ///</Summary>
    [pbr::OriginalName("REQ_SETTLE_RANK_PRAISE")] ReqSettleRankPraise = 12036,
    /// <summary>
    ///<Ball.Type Type='SETTLE_RANK_PRAISE'/> 结算点赞响应
    ///</Summary>
    [pbr::OriginalName("SETTLE_RANK_PRAISE")] SettleRankPraise = 12037,
    /// <summary>
    ///<Ball.Type Type='CLICK_SHARE_TICKET'/> 点击分享卡片
    ///</Summary>
    [pbr::OriginalName("CLICK_SHARE_TICKET")] ClickShareTicket = 12038,
    /// <summary>
    ///<Ball.Type Type='REQ_NEWBIES_STATE'/> 游戏引导状态
    ///</Summary>
    [pbr::OriginalName("REQ_NEWBIES_STATE")] ReqNewbiesState = 12039,
    /// <summary>
    ///<Ball.Type Type='NEWBIES_STATE'/> 游戏引导状态
    ///</Summary>
    [pbr::OriginalName("NEWBIES_STATE")] NewbiesState = 12040,
    /// <summary>
    ///<Ball.Type Type='REQ_MUTUAL_AID'/> 请求互助
    ///</Summary>
    [pbr::OriginalName("REQ_MUTUAL_AID")] ReqMutualAid = 12041,
    /// <summary>
    ///<Ball.Type Type='MUTUAL_AID'/> 互助响应
    ///</Summary>
    [pbr::OriginalName("MUTUAL_AID")] MutualAid = 12042,
    /// <summary>
    ///<Ball.Type Type='REQ_FOREVER_SKIN'/> 永久皮肤
    ///</Summary>
    [pbr::OriginalName("REQ_FOREVER_SKIN")] ReqForeverSkin = 12043,
    /// <summary>
    ///<Ball.Type Type='FOREVER_SKIN'/> 永久皮肤
    ///</Summary>
    [pbr::OriginalName("FOREVER_SKIN")] ForeverSkin = 12044,
    /// <summary>
    ///<Ball.Type Type='SHARE_SUCCESS'/> 分享成功请求
    ///</Summary>
    [pbr::OriginalName("SHARE_SUCCESS")] ShareSuccess = 12045,
    /// <summary>
    ///<Ball.Type Type='RACE_SHARE'/> 比赛分享数据
    ///</Summary>
    [pbr::OriginalName("RACE_SHARE")] RaceShare = 12046,
    /// <summary>
    ///<Ball.Type Type='ESTIMATED_MATCHING_TIME'/> 比赛预估时间
    ///</Summary>
    [pbr::OriginalName("ESTIMATED_MATCHING_TIME")] EstimatedMatchingTime = 12047,
    /// <summary>
    ///<Ball.Type Type='REQ_MODULE_TIP'/> 请求模块提示
    ///</Summary>
    [pbr::OriginalName("REQ_MODULE_TIP")] ReqModuleTip = 12048,
    /// <summary>
    ///<Ball.Type Type='MODULE_TIP'/> 模块提示
    ///</Summary>
    [pbr::OriginalName("MODULE_TIP")] ModuleTip = 12049,
    /// <summary>
    ///<Ball.Type Type='REQ_USER_INFO'/> 获取用户信息
    ///</Summary>
    [pbr::OriginalName("REQ_USER_INFO")] ReqUserInfo = 12050,
    /// <summary>
    ///<Ball.Type Type='FIRST_SHARE_REWARD'/> 首次分享奖励
    ///</Summary>
    [pbr::OriginalName("FIRST_SHARE_REWARD")] FirstShareReward = 12051,
    /// <summary>
    ///<Ball.Type Type='LED'/> marquee
    ///</Summary>
    [pbr::OriginalName("LED")] Led = 12052,
    /// <summary>
    ///<Ball.Type Type='REQ_SIGNIN'/> signin
    ///</Summary>
    [pbr::OriginalName("REQ_SIGNIN")] ReqSignin = 12053,
    /// <summary>
    ///<Ball.Type Type='SIGNIN'/> signin
    ///</Summary>
    [pbr::OriginalName("SIGNIN")] Signin = 12054,
    /// <summary>
    ///<Ball.Type Type='REQ_HALL_ITEM'/> 请求大厅按钮
    ///</Summary>
    [pbr::OriginalName("REQ_HALL_ITEM")] ReqHallItem = 12055,
    /// <summary>
    ///<Ball.Type Type='HALL_ITEM'/> 大厅按钮
    ///</Summary>
    [pbr::OriginalName("HALL_ITEM")] HallItem = 12056,
    /// <summary>
    ///<Ball.Type Type='SYNC_WXUSERDATA'/> 更新用户微信数据
    ///</Summary>
    [pbr::OriginalName("SYNC_WXUSERDATA")] SyncWxuserdata = 12057,
    /// <summary>
    ///<Ball.Type Type='REQ_APPLISTENTER_GIFT'/> 请求从切后台进入游戏可领取的奖励
    ///</Summary>
    [pbr::OriginalName("REQ_APPLISTENTER_GIFT")] ReqApplistenterGift = 12058,
    /// <summary>
    ///<Ball.Type Type='APPLISTENTER_GIFT'/> 从切后台进入游戏可领取的奖励
    ///</Summary>
    [pbr::OriginalName("APPLISTENTER_GIFT")] ApplistenterGift = 12059,
    /// <summary>
    ///<Ball.Type Type='REQ_SEASON_INHERIT'/> 大厅继承弹窗
    ///</Summary>
    [pbr::OriginalName("REQ_SEASON_INHERIT")] ReqSeasonInherit = 12060,
    /// <summary>
    ///<Ball.Type Type='SEASON_INHERIT'/> 赛季继承
    ///</Summary>
    [pbr::OriginalName("SEASON_INHERIT")] SeasonInherit = 12061,
    /// <summary>
    ///<Ball.Type Type='REQ_BATTLE_PASS_CERTIFICATE_INFO'/> REQ_BATTLE_PASS_CERTIFICATE_INFO
    ///</Summary>
    [pbr::OriginalName("REQ_BATTLE_PASS_CERTIFICATE_INFO")] ReqBattlePassCertificateInfo = 12062,
    /// <summary>
    ///<Ball.Type Type='BATTLE_PASS_CERTIFICATE_INFO'/> BATTLE_PASS_CERTIFICATE_INFO
    ///</Summary>
    [pbr::OriginalName("BATTLE_PASS_CERTIFICATE_INFO")] BattlePassCertificateInfo = 12063,
    /// <summary>
    ///<Ball.Type Type='REQ_BATTLE_PASS_WEEK_QUESTS'/> REQ_BATTLE_PASS_WEEK_QUESTS
    ///</Summary>
    [pbr::OriginalName("REQ_BATTLE_PASS_WEEK_QUESTS")] ReqBattlePassWeekQuests = 12064,
    /// <summary>
    ///<Ball.Type Type='BATTLE_PASS_WEEK_QUESTS'/> BATTLE_PASS_WEEK_QUESTS
    ///</Summary>
    [pbr::OriginalName("BATTLE_PASS_WEEK_QUESTS")] BattlePassWeekQuests = 12065,
    /// <summary>
    ///<Ball.Type Type='REQ_BATTLE_PASS_GET_EVERYDAY_SCORE'/> REQ_BATTLE_PASS_GET_EVERYDAY_SCORE
    ///</Summary>
    [pbr::OriginalName("REQ_BATTLE_PASS_GET_EVERYDAY_SCORE")] ReqBattlePassGetEverydayScore = 12066,
    /// <summary>
    ///<Ball.Type Type='BATTLE_PASS_GET_EVERYDAY_SCORE'/> BATTLE_PASS_GET_EVERYDAY_SCORE
    ///</Summary>
    [pbr::OriginalName("BATTLE_PASS_GET_EVERYDAY_SCORE")] BattlePassGetEverydayScore = 12067,
    /// <summary>
    ///<Ball.Type Type='REQ_BATTLE_PASS_GET_QUESTS_SCORE'/> REQ_BATTLE_PASS_GET_QUESTS_SCORE
    ///</Summary>
    [pbr::OriginalName("REQ_BATTLE_PASS_GET_QUESTS_SCORE")] ReqBattlePassGetQuestsScore = 12068,
    /// <summary>
    ///<Ball.Type Type='BATTLE_PASS_GET_QUESTS_SCORE'/> BATTLE_PASS_GET_QUESTS_SCORE
    ///</Summary>
    [pbr::OriginalName("BATTLE_PASS_GET_QUESTS_SCORE")] BattlePassGetQuestsScore = 12069,
    /// <summary>
    ///<Ball.Type Type='REQ_BATTLE_PASS_BUY_SENIOR_CERTIFICATE'/> REQ_BATTLE_PASS_BUY_SENIOR_CERTIFICATE
    ///</Summary>
    [pbr::OriginalName("REQ_BATTLE_PASS_BUY_SENIOR_CERTIFICATE")] ReqBattlePassBuySeniorCertificate = 12070,
    /// <summary>
    ///<Ball.Type Type='BATTLE_PASS_BUY_SENIOR_CERTIFICATE'/> BATTLE_PASS_BUY_SENIOR_CERTIFICATE
    ///</Summary>
    [pbr::OriginalName("BATTLE_PASS_BUY_SENIOR_CERTIFICATE")] BattlePassBuySeniorCertificate = 12071,
    /// <summary>
    ///<Ball.Type Type='REQ_BATTLE_PASS_GET_LEVEL_REWARD'/> REQ_BATTLE_PASS_GET_LEVEL_REWARD
    ///</Summary>
    [pbr::OriginalName("REQ_BATTLE_PASS_GET_LEVEL_REWARD")] ReqBattlePassGetLevelReward = 12072,
    /// <summary>
    ///<Ball.Type Type='BATTLE_PASS_GET_LEVEL_REWARD'/> BATTLE_PASS_GET_LEVEL_REWARD
    ///</Summary>
    [pbr::OriginalName("BATTLE_PASS_GET_LEVEL_REWARD")] BattlePassGetLevelReward = 12073,
    /// <summary>
    ///<Ball.Type Type='REQ_BATTLE_PASS_GET_WEEK_REWARD'/> REQ_BATTLE_PASS_GET_WEEK_REWARD
    ///</Summary>
    [pbr::OriginalName("REQ_BATTLE_PASS_GET_WEEK_REWARD")] ReqBattlePassGetWeekReward = 12074,
    /// <summary>
    ///<Ball.Type Type='BATTLE_PASS_GET_WEEK_REWARD'/> BATTLE_PASS_GET_WEEK_REWARD
    ///</Summary>
    [pbr::OriginalName("BATTLE_PASS_GET_WEEK_REWARD")] BattlePassGetWeekReward = 12075,
    /// <summary>
    ///<Ball.Type Type='REQ_FRIEND_INFO'/> REQ_FRIEND_INFO
    ///</Summary>
    [pbr::OriginalName("REQ_FRIEND_INFO")] ReqFriendInfo = 12076,
    /// <summary>
    ///<Ball.Type Type='FRIEND_INFO'/> FRIEND_INFO
    ///</Summary>
    [pbr::OriginalName("FRIEND_INFO")] FriendInfo = 12077,
    /// <summary>
    ///<Ball.Type Type='REQ_APPLY_LIST'/> REQ_APPLY_LIST
    ///</Summary>
    [pbr::OriginalName("REQ_APPLY_LIST")] ReqApplyList = 12078,
    /// <summary>
    ///<Ball.Type Type='APPLY_LIST'/> APPLY_LIST
    ///</Summary>
    [pbr::OriginalName("APPLY_LIST")] ApplyList = 12079,
    /// <summary>
    ///<Ball.Type Type='REQ_APPLY_FRIEND'/> REQ_APPLY_FRIEND
    ///</Summary>
    [pbr::OriginalName("REQ_APPLY_FRIEND")] ReqApplyFriend = 12080,
    /// <summary>
    ///<Ball.Type Type='APPLY_FRIEND'/> APPLY_FRIEND
    ///</Summary>
    [pbr::OriginalName("APPLY_FRIEND")] ApplyFriend = 12081,
    /// <summary>
    ///<Ball.Type Type='REQ_ADD_FRIEND'/> REQ_ADD_FRIEND
    ///</Summary>
    [pbr::OriginalName("REQ_ADD_FRIEND")] ReqAddFriend = 12082,
    /// <summary>
    ///<Ball.Type Type='ADD_FRIEND'/> ADD_FRIEND
    ///</Summary>
    [pbr::OriginalName("ADD_FRIEND")] AddFriend = 12083,
    /// <summary>
    ///<Ball.Type Type='REQ_SEARCH_FRIEND'/> REQ_SEARCH_FRIEND
    ///</Summary>
    [pbr::OriginalName("REQ_SEARCH_FRIEND")] ReqSearchFriend = 12084,
    /// <summary>
    ///<Ball.Type Type='SEARCH_FRIEND'/> SEARCH_FRIEND
    ///</Summary>
    [pbr::OriginalName("SEARCH_FRIEND")] SearchFriend = 12085,
    /// <summary>
    ///<Ball.Type Type='REQ_DELETE_FRIEND'/> REQ_DELETE_FRIEND
    ///</Summary>
    [pbr::OriginalName("REQ_DELETE_FRIEND")] ReqDeleteFriend = 12086,
    /// <summary>
    ///<Ball.Type Type='DELETE_FRIEND'/> DELETE_FRIEND
    ///</Summary>
    [pbr::OriginalName("DELETE_FRIEND")] DeleteFriend = 12087,
    /// <summary>
    ///<Ball.Type Type='CHANGE_APPLY_STATE'/> CHANGE_APPLY_STATE
    ///</Summary>
    [pbr::OriginalName("CHANGE_APPLY_STATE")] ChangeApplyState = 12088,
    /// <summary>
    ///<Ball.Type Type='APPLY_STATE'/> APPLY_STATE
    ///</Summary>
    [pbr::OriginalName("APPLY_STATE")] ApplyState = 12089,
    /// <summary>
    ///<Ball.Type Type='REQ_BEGINNER_TASK'/> REQ_BEGINNER_TASK
    ///</Summary>
    [pbr::OriginalName("REQ_BEGINNER_TASK")] ReqBeginnerTask = 12090,
    /// <summary>
    ///<Ball.Type Type='GROW_REWARD'/> GROW_REWARD
    ///</Summary>
    [pbr::OriginalName("GROW_REWARD")] GrowReward = 12091,
    /// <summary>
    ///<Ball.Type Type='BEGINNER_REWARD'/> BEGINNER_REWARD
    ///</Summary>
    [pbr::OriginalName("BEGINNER_REWARD")] BeginnerReward = 12092,
    /// <summary>
    ///<Ball.Type Type='USER_ONLINE_STATE'/> USER_ONLINE_STATE
    ///</Summary>
    [pbr::OriginalName("USER_ONLINE_STATE")] UserOnlineState = 12093,
    /// <summary>
    ///<Ball.Type Type='APPLY_STATE_CHANGE'/> APPLY_STATE_CHANGE
    ///</Summary>
    [pbr::OriginalName("APPLY_STATE_CHANGE")] ApplyStateChange = 12094,
    /// <summary>
    ///<Ball.Type Type='INVITE_JOIN_TEAM'/> INVITE_JOIN_TEAM
    ///</Summary>
    [pbr::OriginalName("INVITE_JOIN_TEAM")] InviteJoinTeam = 12095,
    /// <summary>
    ///<Ball.Type Type='JOIN_TEAM'/> JOIN_TEAM
    ///</Summary>
    [pbr::OriginalName("JOIN_TEAM")] JoinTeam = 12096,
    /// <summary>
    ///<Ball.Type Type='REQ_FRIEND_RANKING'/> REQ_FRIEND_RANKING
    ///</Summary>
    [pbr::OriginalName("REQ_FRIEND_RANKING")] ReqFriendRanking = 12097,
    /// <summary>
    ///<Ball.Type Type='REQ_MATCHING_QUALIFY'/> REQ_MATCHING_QUALIFY
    ///</Summary>
    [pbr::OriginalName("REQ_MATCHING_QUALIFY")] ReqMatchingQualify = 12098,
    /// <summary>
    ///<Ball.Type Type='MATCHING_QUALIFY'/> MATCHING_QUALIFY
    ///</Summary>
    [pbr::OriginalName("MATCHING_QUALIFY")] MatchingQualify = 12099,
    /// <summary>
    ///<Ball.Type Type='REQ_QUALIFY_SEASON_REWARD'/> REQ_QUALIFY_SEASON_REWARD
    ///</Summary>
    [pbr::OriginalName("REQ_QUALIFY_SEASON_REWARD")] ReqQualifySeasonReward = 12100,
    /// <summary>
    ///<Ball.Type Type='QUALIFY_SEASON_REWARD'/> QUALIFY_SEASON_REWARD
    ///</Summary>
    [pbr::OriginalName("QUALIFY_SEASON_REWARD")] QualifySeasonReward = 12101,
    /// <summary>
    ///<Ball.Type Type='REQ_GET_ACCUMULATE_LOGIN_REWARD_INFO'/> REQ_GET_ACCUMULATE_LOGIN_REWARD_INFO
    ///</Summary>
    [pbr::OriginalName("REQ_GET_ACCUMULATE_LOGIN_REWARD_INFO")] ReqGetAccumulateLoginRewardInfo = 12102,
    /// <summary>
    ///<Ball.Type Type='ACCUMULATE_LOGIN_REWARD_INFO'/> ACCUMULATE_LOGIN_REWARD_INFO
    ///</Summary>
    [pbr::OriginalName("ACCUMULATE_LOGIN_REWARD_INFO")] AccumulateLoginRewardInfo = 12103,
    /// <summary>
    ///<Ball.Type Type='REQ_GET_ACCUMULATE_LOGIN_REWARD'/> REQ_GET_ACCUMULATE_LOGIN_REWARD
    ///</Summary>
    [pbr::OriginalName("REQ_GET_ACCUMULATE_LOGIN_REWARD")] ReqGetAccumulateLoginReward = 12104,
    /// <summary>
    ///<Ball.Type Type='GET_ACCUMULATE_LOGIN_REWARD'/> GET_ACCUMULATE_LOGIN_REWARD
    ///</Summary>
    [pbr::OriginalName("GET_ACCUMULATE_LOGIN_REWARD")] GetAccumulateLoginReward = 12105,
    /// <summary>
    ///<Ball.Type Type='REQ_DRAW_INFO'/> 获取抽奖转盘信息
    ///</Summary>
    [pbr::OriginalName("REQ_DRAW_INFO")] ReqDrawInfo = 12106,
    /// <summary>
    ///<Ball.Type Type='DRAW_INFO'/> 抽奖转盘信息
    ///</Summary>
    [pbr::OriginalName("DRAW_INFO")] DrawInfo = 12107,
    /// <summary>
    ///<Ball.Type Type='REQ_LUCKDRAW'/> 开始抽奖
    ///</Summary>
    [pbr::OriginalName("REQ_LUCKDRAW")] ReqLuckdraw = 12108,
    /// <summary>
    ///<Ball.Type Type='LUCKDRAW'/> 抽奖结果
    ///</Summary>
    [pbr::OriginalName("LUCKDRAW")] Luckdraw = 12109,
    /// <summary>
    ///<Ball.Type Type='REQ_LOGINPOPUPVIEW'/> 请求补单
    ///</Summary>
    [pbr::OriginalName("REQ_LOGINPOPUPVIEW")] ReqLoginpopupview = 12110,
    [pbr::OriginalName("LOGINPOPUPVIEW")] Loginpopupview = 12111,
    /// <summary>
    ///<Ball.Type Type='REPORT_LOGINPOPUPVIEW'/> 上报补单
    ///</Summary>
    [pbr::OriginalName("REPORT_LOGINPOPUPVIEW")] ReportLoginpopupview = 12112,
    /// <summary>
    ///<Ball.Type Type='REQ_MODIFY_NICKNAME'/> 修改名字请求
    ///</Summary>
    [pbr::OriginalName("REQ_MODIFY_NICKNAME")] ReqModifyNickname = 12113,
    /// <summary>
    ///<Ball.Type Type='MODIFY_NICKNAME'/> 修改名字
    ///</Summary>
    [pbr::OriginalName("MODIFY_NICKNAME")] ModifyNickname = 12114,
    /// <summary>
    ///<Ball.Type Type='REQ_MODIFY_PURL'/> 修改头像请求
    ///</Summary>
    [pbr::OriginalName("REQ_MODIFY_PURL")] ReqModifyPurl = 12115,
    /// <summary>
    ///<Ball.Type Type='MODIFY_PURL'/> 修改头像
    ///</Summary>
    [pbr::OriginalName("MODIFY_PURL")] ModifyPurl = 12116,
    /// <summary>
    ///<Ball.Type Type='REQ_SHOW_NEW_GUIDE'/> 请求是否显示新手引导
    ///</Summary>
    [pbr::OriginalName("REQ_SHOW_NEW_GUIDE")] ReqShowNewGuide = 12117,
    /// <summary>
    ///<Ball.Type Type='RESP_SHOW_NEW_GUIDE'/> 是否显示新手引导
    ///</Summary>
    [pbr::OriginalName("RESP_SHOW_NEW_GUIDE")] RespShowNewGuide = 12118,
  }

}

#endregion Designer generated code
