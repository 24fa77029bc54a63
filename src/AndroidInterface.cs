/*
 * Bridges the game's SDK requests to Java code on Android through Unity's AndroidJavaObject. Most
 * commands are built as a JObject with a "cmd" key plus parameters and sent as one JSON string to
 * the helper's static callSDKFunction, and these methods return nothing. A few queries call static
 * Java methods directly and return their bool or string result synchronously. The constructor
 * creates both Java handles before filling the inherited deviceInfo, so every later method can
 * rely on them.
 */
using UnityEngine;
using Newtonsoft.Json.Linq;

public class AndroidInterface : SDKInterface	{
    private static AndroidInterface instance;

    private AndroidJavaObject frameworkHelper;

    private AndroidJavaObject sdkManager;

    public AndroidInterface():base()
    {
        // CallStatic on these objects invokes static methods of their Java classes, so the two
        // instances act as class handles; the constructor throws if either class cannot be found.
        frameworkHelper = new AndroidJavaObject("com.talnotia.main.FrameworkHelper");
        sdkManager = new AndroidJavaObject("com.talnotia.libs.sdk.SDKManager");
        deviceInfo = new DeviceInfo();
        // A null config selects the fallback branch below; a non-null but malformed string makes
        // JObject.Parse throw inside the constructor.
        string sdkConfig = frameworkHelper.CallStatic<string>("getGameConfig");
        if (sdkConfig != null)
        {
            JObject config = JObject.Parse(sdkConfig);
            // On this path "device_id" fills both uuid and mac, and idfa is always empty.
            deviceInfo.idfa = "";
            deviceInfo.uuid = (string)config["device_id"];
            deviceInfo.phoneType = (string)config["phone_model"];
            deviceInfo.mac = (string)config["device_id"];
        }
        else
        {
            deviceInfo.idfa = "";
            // Without a config, only uuid gets a real value, taken from NetworkMain.
            deviceInfo.uuid = NetworkMain.GetDeviceUUID();
            deviceInfo.phoneType = "";
            deviceInfo.mac = "";
        }
    }

    /// <summary>
    /// Every JObject-based command below funnels through here, so the Java side always receives
    /// serialized JSON text with a "cmd" key.
    /// </summary>
    public void callSDKFunction(JObject json)
	{
        frameworkHelper.CallStatic("callSDKFunction", json.ToString());		
	}

    /// <summary>
    /// Same Java entry point as callSDKFunction, but it takes text that is already serialized, so
    /// callers must build valid JSON themselves.
    /// </summary>
    public override void CallNativeCommand(string data)
    {
        frameworkHelper.CallStatic("callSDKFunction", data);
    }

    //登录
	public void login() {
		JObject data = new JObject();
		data.Add(new JProperty("cmd", "login"));
		callSDKFunction(data);
	}

	override public void loginByType(string loginType) {        
        // The saved token is cleared and the requested type recorded before dispatch, so
        // lastLoginType reflects this attempt even if the Java login later fails; loginByGuest,
        // for example, stores "tyGuest".
        PlayerPrefs.DeleteKey("lastLoginToken");
        PlayerPrefs.SetString("lastLoginType", loginType);
        JObject data = new JObject ();
		data.Add(new JProperty("cmd", "loginByType"));
		data.Add(new JProperty("loginType", loginType));
		callSDKFunction(data);		
	}

    override public bool hasLocalAccount() {
        // Synchronous query on sdkManager; the Java boolean is returned directly to the caller.
        return sdkManager.CallStatic<bool>("hasLocalAccount");
    }

    override public string getLastLoginType() {
        return sdkManager.CallStatic<string>("getLastLoginType");
    }

	override public void showLocalAccount () {		
		JObject data = new JObject ();
		data.Add(new JProperty("cmd", "showLocalAccount"));
		callSDKFunction(data);
	}

    override public void getGameLoginType()
    {
        JObject data = new JObject();
        data.Add(new JProperty("cmd", "getGameLoginType"));
        callSDKFunction(data);
    }

    override public string getLoginTypes() {
        // Unlike the neighbouring queries, this goes to frameworkHelper rather than sdkManager.
        return frameworkHelper.CallStatic<string>("getLoginTypes");
    }

    public string getTypeName(string typeName)
    {
        // The type name is passed as the Java method's single argument and the Java string is
        // returned as is.
        return sdkManager.CallStatic<string>("getTypeName", typeName);
    }

    override public void upgradeAccount() {            
        JObject data = new JObject ();
        data.Add(new JProperty("cmd", "upgradeAccount"));        
        callSDKFunction(data);
    }

    public void logoutAccountDefaultSDK(string sdkName) {            
        JObject data = new JObject ();
        data.Add(new JProperty("cmd", "logoutAccountDefaultSDK"));        
        callSDKFunction(data);
    }

    public void bindMobile()
    {
        JObject data = new JObject();
        data.Add(new JProperty("cmd", "bindMobile"));
        callSDKFunction(data);
    }

    //微信分享
    public void sdkShare(string cmd, string sdk)
    {
        // Only "weixin" produces a call; any other sdk value returns without touching Java.
        if (sdk == "weixin")
        {
            JObject data = new JObject();
            data.Add(new JProperty("cmd", "share"));
            data.Add(new JProperty("sdk", sdk));
            callSDKFunction(data);
        }
    }

    public void setUserInfo(string name, string address, string trueName, string phoneNumber, string idCardNo, string sex,string sdk)
    {
        // JObject keeps insertion order, so the JSON lists these keys in the order they are added
        // below, with trueName after sex.
        JObject data = new JObject();
        data.Add(new JProperty("cmd", "setUserInfo"));
        data.Add(new JProperty("name", name));
        data.Add(new JProperty("address", address));
        data.Add(new JProperty("phoneNumber", phoneNumber));
        data.Add(new JProperty("idCardNo", idCardNo));
        data.Add(new JProperty("sex", sex));
        data.Add(new JProperty("trueName", trueName));
        data.Add(new JProperty("sdk", sdk));
        callSDKFunction(data);
    }

    public void getUserInfo()
    {
        JObject data = new JObject();
        data.Add(new JProperty("cmd", "getUserInfo"));
        callSDKFunction(data);
    }

    override public void getSnsInfo(string typeName)
    {
        JObject data = new JObject();
        data.Add(new JProperty("cmd", "getSnsInfo"));
        data.Add(new JProperty("typeName", typeName));
        callSDKFunction(data);
    }

    public void bindBySnsId(string uid)
    {
        JObject data = new JObject();
        data.Add(new JProperty("cmd", "bindBySnsId"));
        data.Add(new JProperty("uid", uid));
        callSDKFunction(data);
    }

    //通过SDK上传头像
    public void setPreHead(string head)
    {
        JObject data = new JObject();
        data.Add(new JProperty("cmd", "setPreHead"));
        // The head value is sent under the key "url", not "head".
        data.Add(new JProperty("url", head));
        callSDKFunction(data);
    }

    //通过SDK上传生活图片
    public void postLifePic()
    {
        JObject data = new JObject();
        data.Add(new JProperty("cmd", "postLifePic"));
        callSDKFunction(data);
    }

    //支付
    public void buy(string productId,
                           string productName,
                           string orderId,
                           string extraParam)
    {
        JObject data = new JObject();
        data.Add(new JProperty("cmd", "buy"));
        data.Add(new JProperty("productId", productId));
        data.Add(new JProperty("productName", productName));
        data.Add(new JProperty("orderId", orderId));
        data.Add(new JProperty("extraParam", extraParam));
        callSDKFunction(data);
    }

    override public void payDiamond(string diamondId,
                                    string diamondCount,
                                    string diamondName,
                                    string diamondPrice,
                                    string appInfo,
                                    string prodOrderId,
                                    int typeExt,
                                    int userId)
    {
        JObject data = new JObject();
        // typeExt and userId are ints, so they serialize as JSON numbers while the other fields
        // stay strings; typeExt 2 becomes "typeExt": 2, whereas diamondCount "10" becomes
        // "diamondCount": "10".
        data.Add(new JProperty("cmd", "payDiamond"));
        data.Add(new JProperty("diamondId", diamondId));
        data.Add(new JProperty("diamondCount", diamondCount));
        data.Add(new JProperty("diamondName", diamondName));
        data.Add(new JProperty("diamondPrice", diamondPrice));
        data.Add(new JProperty("appInfo", appInfo));
        data.Add(new JProperty("prodOrderId", prodOrderId));
        data.Add(new JProperty("typeExt", typeExt));
        data.Add(new JProperty("userId", userId));
        callSDKFunction(data);
    }

    override public void buyCoinDirect(string prodId, 
                                       string prodName, 
                                       string prodCount, 
                                       string prodPrice, 
                                       string appInfo, 
                                       string prodOrderId, 
                                       int typeExt, 
                                       int userId)
    {
        JObject data = new JObject();
        // Same payload shape as payDiamond, with prod* keys in place of diamond* keys.
        data.Add(new JProperty("cmd", "buyCoinDirect"));
        data.Add(new JProperty("prodId", prodId));
        data.Add(new JProperty("prodName", prodName));
        data.Add(new JProperty("prodCount", prodCount));
        data.Add(new JProperty("prodPrice", prodPrice));
        data.Add(new JProperty("appInfo", appInfo));        
        data.Add(new JProperty("prodOrderId", prodOrderId));
        data.Add(new JProperty("typeExt", typeExt));
        data.Add(new JProperty("userId", userId));
        callSDKFunction(data);
    }

    override public void loginByGuest()
    {
        // Guest login is an ordinary loginByType call, so it also clears lastLoginToken and saves
        // "tyGuest" as the last login type.
        loginByType("tyGuest");
    }

    override public bool isWXAppInstalled()
    {
        // Answered synchronously by the Java helper rather than through a JSON command.
        return frameworkHelper.CallStatic<bool>("isWXAppInstalled");
    }

    public void clickStat(string eventStr, string paramStr)
    {
    }
}
