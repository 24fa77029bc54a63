/*
 * Bridges SDK requests to native iOS functions linked into the app ("__Internal") through
 * P/Invoke. Purchases run in three steps: dobuy asks the SDK server at Global.sdkUrl for an order,
 * handleOrder pulls out the platform order id and iOS code, and appleIAP hands them to native code
 * as an "iap" command. WeChat login starts from the "fisin_txdlauth" event registered in the
 * constructor: the auth code is exchanged for a refresh token, that token is refreshed to get
 * openid and tokens, and the result goes to wxlogin. Global.sdkUrl, which initSdk sets, must hold
 * the server base before the SDK server requests are made.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Runtime.InteropServices;
using Newtonsoft.Json.Linq;

public class IOSInterface : SDKInterface
{
    /// <summary>
    /// invokeoc receives JSON command strings; CallNativeCommand and every command builder below go
    /// through it.
    /// </summary>
    [DllImport("__Internal", EntryPoint = "invokeoc")]
    static extern void invokeoc(string data);
    [DllImport("__Internal", EntryPoint = "nibiecai")]
    static extern string nibiecai(string data);
    [DllImport("__Internal", EntryPoint = "GenerateHttpCode")]
    static extern string GenerateHttpCode(string data);
    [DllImport("__Internal", EntryPoint = "getNgInfo")]
    static extern string getNgInfo();
    [DllImport("__Internal", EntryPoint = "GetDeviceInfo")]
    static extern string GetDeviceInfo();
    [DllImport("__Internal", EntryPoint = "wxAppInstalled")]
    static extern int wxAppInstalled();

    const string bundleId = "com.pelralix.fish";

    public IOSInterface():base()
    {
        deviceInfo = new DeviceInfo();
        // GetDeviceInfo must return JSON with idfa, uuid, phoneType and mac, or null to use the
        // NetworkMain UUID instead.
        string devInfo = GetDeviceInfo();
        if(devInfo != null)
        {
            JObject data = JObject.Parse(devInfo);
            deviceInfo.idfa = (string)data["idfa"];
            deviceInfo.uuid = (string)data["uuid"];
            deviceInfo.phoneType = (string)data["phoneType"];
            deviceInfo.mac = (string)data["mac"];
        }
        else
        {
            deviceInfo.idfa = "";
            deviceInfo.uuid = NetworkMain.GetDeviceUUID();
            deviceInfo.phoneType = "";
            deviceInfo.mac = "";
        }
        // The WeChat auth listener is only attached once an IOSInterface has been constructed.
        EventCenter.Listen("fisin_txdlauth", OnWxLoginAuth);
    }

    public string nicaiEncode(string content)
    {
        // The content goes to the native nibiecai unchanged; VerifyWXToken uses this on "wx:" plus
        // the openid.
        return nibiecai(content);
    }

    public void initSdk(string loginUrl, bool isLightMode)
    {
        Global.sdkUrl = loginUrl;
    }

    override public void CallNativeCommand(string cmd)
    {
        invokeoc(cmd);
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
        // Both purchase entry points share one iOS path, forwarding only the item id, price and
        // order id to dobuy.
        dobuy(diamondId, diamondPrice, prodOrderId);
    }

    override public void buyCoinDirect(string prodId, string prodName, string prodCount, string prodPrice, string appInfo, string prodOrderId, int typeExt, int userId)
    {
        dobuy(prodId, prodPrice, prodOrderId);
    }
    protected void dobuy(string prodId, string prodPrice, string prodOrderId) {
        // SortedDictionary hands keys to GetUrlParams in sorted order: appId, chargeType,
        // clientId, packageName, prodCount, prodId, prodOrderId, userId.
        SortedDictionary<string, string> param = new SortedDictionary<string, string>();
        param.Add("userId", Me.userId.ToString());
        param.Add("appId", Global.ballGameId.ToString());
        param.Add("clientId", Global.clientId);
        param.Add("packageName", bundleId);
        param.Add("prodId", prodId);
        // Each order is for exactly one unit.
        param.Add("prodCount", "1");
        param.Add("chargeType", "tuyooios");
        param.Add("prodOrderId", prodOrderId);
        string getParam = Singleton<NetworkMain>.Instance.GetUrlParams(param);
        // The path is appended directly, so sdkUrl needs a trailing "/"; a base ending in "/"
        // yields ".../open/v4/sk/ios/ode?" followed by the query.
        string httpGet = Global.sdkUrl + "open/v4/sk/ios/ode?" + getParam;
        Debug.Log("xoxo httpGet=" + httpGet);
        HttpAsyncHelper.HttpGet(httpGet, 20000, handleOrder);
    }
    protected void handleOrder(int code, string response)
    {
        JObject data = JObject.Parse(response);
        // Success means the JSON "code" is 0; that path needs result.chargeInfo with
        // platformOrderId and chargeData.orderIosCode, and a missing level throws. Any other code
        // shows the server's "info" text.
        if ((int)data["code"] == 0)
        {
            JObject result = (JObject)data["result"];
            JObject chargeInfo = (JObject)result["chargeInfo"];
            string platformOrderId = (string)chargeInfo["platformOrderId"];
            JObject chargeData = (JObject)chargeInfo["chargeData"];
            string orderIosCode = (string)chargeData["orderIosCode"];
            // orderIosCode travels as "jfd" and platformOrderId as "odr" in the native "iap"
            // command.
            appleIAP(orderIosCode, platformOrderId);
        }
        else
        {
            ShowError((string)data["info"]);
        }
    }

    protected void appleIAP(string jfd, string odr)
    {
        JObject data = new JObject();
        data.Add(new JProperty("cmd", "iap"));
        data.Add(new JProperty("jfd", jfd));
        data.Add(new JProperty("odr", odr));
        CallNativeCommand(data.ToString());
    }

    public void getProductList(string pidsList, string appInfo)
    {
        JObject data = new JObject();
        data.Add(new JProperty("cmd", "jiazaiplist"));
        data.Add(new JProperty("pidsList", pidsList));
        data.Add(new JProperty("appInfo", appInfo));
        CallNativeCommand(data.ToString());
    }

    override public void showLocalAccount()
    {
        JObject data = new JObject();
        data.Add(new JProperty("cmd", "showLa"));
        CallNativeCommand(data.ToString());
    }

    override public void getGameLoginType()
    {
        SortedDictionary<string, string> param = new SortedDictionary<string, string>();
        // Only clientId carries a value; the response is parsed and logged but not otherwise used.
        param.Add("appId", "");
        param.Add("clientId", Global.clientId);
        string getParam = Singleton<NetworkMain>.Instance.GetUrlParams(param);
        string httpGet = Global.sdkUrl + "open/v4/user/ios/ulglt?" + getParam;
        Debug.Log("********** httpGet=" + httpGet);
        HttpAsyncHelper.HttpGet(httpGet, 20000, delegate (int code, string response) {
            JObject data = JObject.Parse(response);
            Debug.Log("********** getGameLoginType =" + response);
        });
    }

    override public bool isWXAppInstalled()
    {
        // The native function returns an int; any nonzero value counts as installed.
        return wxAppInstalled() != 0;
    }

    void OnWxLoginAuth(params object[] parms)
    {
        Debug.Log("xoxo **** OnWxLoginAuth=");
        // The event payload must be a JObject carrying appid, secret, code and grant_type, or the
        // cast throws.
        JObject info = (JObject)parms[0];
        string appid = (string)info["appid"];
        SortedDictionary<string, string> param = new SortedDictionary<string, string>();
        param.Add("appid", appid);
        param.Add("secret", (string)info["secret"]);
        param.Add("code", (string)info["code"]);
        param.Add("grant_type", (string)info["grant_type"]);
        string getParam = Singleton<NetworkMain>.Instance.GetUrlParams(param);
        string httpGet = "https://api.weixin.qq.com/sns/oauth2/access_token?" + getParam;
        // Only the part before '?' is logged, so the query values stay out of the log.
        Debug.Log("xoxo **** httpGet=" + httpGet.Split('?')[0]);
        HttpAsyncHelper.HttpGet(httpGet, 20000, delegate (int code, string response) {
            // A non-zero transport code raises "login_failed_ret" with a Chinese "WeChat login
            // failed" message instead of continuing.
            if (code == 0) {
                JObject data = JObject.Parse(response);
                string refresh_token = (string)data["refresh_token"];
                // Only the refresh_token from this first response is carried on, into the refresh
                // request.
                VerifyWXToken(appid, refresh_token);
            }
            else
            {
                EventCenter.Trigger("login_failed_ret", "微信登录失败");
            }
        });
    }

    void VerifyWXToken(string appid, string refresh_token)
    {
        Debug.Log("xoxo VerifyWXToken 1");
        SortedDictionary<string, string> param = new SortedDictionary<string, string>();
        param.Add("appid", appid);
        param.Add("grant_type", "refresh_token");
        param.Add("refresh_token", refresh_token);
        string getParam = Singleton<NetworkMain>.Instance.GetUrlParams(param);
        string httpGet = "https://api.weixin.qq.com/sns/oauth2/refresh_token?" + getParam;
        Debug.Log("********** httpGet=" + httpGet.Split('?')[0]);
        HttpAsyncHelper.HttpGet(httpGet, 20000, delegate (int code, string response) {
            if (code == 0) {
                JObject data = JObject.Parse(response);
                string openid = (string)data["openid"];
                string access_token = (string)data["access_token"];
                string rtoken = (string)data["refresh_token"];
                // The openid is prefixed with "wx:" and passed through the native encoder; the
                // access and refresh tokens go to wxlogin unchanged.
                string openidn = nicaiEncode("wx:" + openid);
                Debug.Log("xoxo VerifyWXToken 2");
                wxlogin(openidn, access_token, rtoken);
            }
            else
            {
                EventCenter.Trigger("login_failed_ret", "微信登录失败");
                Debug.Log("xoxo 微信登录失败");
            }
        });
    }
}
