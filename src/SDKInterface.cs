/*
 * Base login and account layer that calls an HTTP account service and reports back only through
 * EventCenter events: login_success_ret on success, show_msg_box for errors, and a fixed
 * login-type config. Every request builds the same sorted set of app and device parameters and
 * passes it to NetworkMain.GetUrlParams. The result goes into the URL for GET requests or becomes
 * the body for POST. Most successful flows end in loginByToken, which exchanges a token for the
 * user result. Platform hooks such as native commands, payment and sharing are virtual, and here
 * they do nothing or return defaults.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using UnityEngine;

public class SDKInterface
{
    protected DeviceInfo _deviceInfo;
    /// <summary>
    /// Nothing in this class assigns the device info. A subclass must set it before any request
    /// method runs, because each one reads deviceInfo.idfa and would throw on null.
    /// </summary>
    protected DeviceInfo deviceInfo
    {
        get { return _deviceInfo; }
        set { _deviceInfo = value; }
    }


    /// <summary>
    /// Returns the same object, or null if it was never set. BiLog reads its uuid when BiLog is
    /// constructed.
    /// </summary>
    public DeviceInfo GetDeviceInfo()
    {
        return _deviceInfo;
    }

    protected void ShowError(string tips)
    {
        // The message goes through EventCenter, so the box appears on a later frame and is dropped
        // if no EventCenter exists yet.
        EventCenter.Trigger("show_msg_box", tips);
    }

    /// <summary>
    /// The base version ignores the command, so getWxLoginAuth has an effect only through an
    /// override.
    /// </summary>
    public virtual void CallNativeCommand(string cmd)
    {

    }

    /// <summary>
    /// These defaults describe a platform without native login: no last login type and no local
    /// account.
    /// </summary>
    public virtual string getLastLoginType()
    {
        return "";
    }

    public virtual bool hasLocalAccount()
    {
        return false;
    }

    /// <summary>
    /// Holds the four device values that are copied into every request's parameters. uuid is sent
    /// twice, once as uuid and once as uuid_v4.
    /// </summary>
    public class DeviceInfo
    {
        public string idfa;
        public string uuid;
        public string phoneType;
        public string mac;
    }

    public virtual void loginByType(string typeName)
    {
        Debug.Log("SDKInterface loginByType" + typeName);
        // Clears any stored token and records the chosen type before dispatching. Names other than
        // tyGuest and weixin stop after these writes.
        PlayerPrefs.DeleteKey("lastLoginToken");
        PlayerPrefs.SetString("lastLoginType", typeName);
        if (typeName.Equals("tyGuest"))
        {
            loginByGuest();
        }
        else if (typeName.Equals("weixin"))
        {
            getWxLoginAuth();
        }
    }

    public virtual void loginByGuest()
    {
        Debug.Log("SDKInterface loginByGuest");
        PlayerPrefs.DeleteKey("lastLoginToken");
        PlayerPrefs.SetString("lastLoginType", "tyGuest");
        NetworkMain networkMain = Singleton<NetworkMain>.Instance;
        // A SortedDictionary orders the parameters by key whatever the Add order, and Add throws
        // if a key is added twice.
        SortedDictionary<string, string> parameters =
            new SortedDictionary<string, string>();
        parameters.Add("appId", Global.ballGameId.ToString());
        parameters.Add("clientId", Global.clientId);
        parameters.Add("idfa", deviceInfo.idfa);
        parameters.Add("uuid", deviceInfo.uuid);
        parameters.Add("uuid_v4", deviceInfo.uuid);
        parameters.Add("phoneType", deviceInfo.phoneType);
        parameters.Add("mac", deviceInfo.mac);

        string urlParams = networkMain.GetUrlParams(parameters);
        HttpAsyncHelper.HttpGet(
            Global.sdkUrl + "open/v4/user/ios/creategt?" + urlParams,
            20000,
            (code, response) =>
            {
                Debug.Log("xoxo sdk loginByGuest response=" + response);
                // Guest responses carry the status in result.code but the error text in top-level
                // info. Code 0 chains into loginByToken with result.token.
                JObject json = JObject.Parse(response);
                JObject result = (JObject) json["result"];
                var resultCode = (int) result["code"];
                if (resultCode == 0)
                {
                    string token = (string) result["token"];
                    loginByToken(token);
                }
                else
                {
                    ShowError((string) json["info"]);
                }
            });
    }

    public virtual void getWxLoginAuth()
    {
        Debug.Log("xoxo 获取微信授权");
        PlayerPrefs.DeleteKey("lastLoginToken");
        PlayerPrefs.SetString("lastLoginType", "weixin");
        // The JSON command goes to CallNativeCommand, which is empty in this class.
        CallNativeCommand("{\"cmd\":\"txdlauth\"}");
    }

    public virtual void sdkLoginWithPassword(string mobile, string password,
        int userId)
    {
        NetworkMain networkMain = Singleton<NetworkMain>.Instance;
        SortedDictionary<string, string> parameters =
            new SortedDictionary<string, string>();
        parameters.Add("appId", Global.ballGameId.ToString());
        parameters.Add("clientId", Global.clientId);
        parameters.Add("idfa", deviceInfo.idfa);
        parameters.Add("uuid", deviceInfo.uuid);
        parameters.Add("uuid_v4", deviceInfo.uuid);
        parameters.Add("phoneType", deviceInfo.phoneType);
        parameters.Add("mac", deviceInfo.mac);
        parameters.Add("mobile", mobile);
        parameters.Add("password", password);
        // userId is sent as text, so 42 becomes "42".
        parameters.Add("userId", userId.ToString());

        string urlParams = networkMain.GetUrlParams(parameters);

        // This URL has no query string because the encoded parameters travel as the POST body, so
        // Split('?')[0] logs the whole URL.
        String url = Global.sdkUrl + "open/v4/user/ios/checkpd";
        Debug.Log("xoxo httpGet=" + url.Split('?')[0]);

        HttpAsyncHelper.HttpPost(url, 20000, urlParams,
            (code, response) =>
            {
                JObject json = JObject.Parse(response);
                // These endpoints put the status in top-level code and the token in result.token,
                // unlike guest and token login, which read result.code.
                int resultCode = (int) json["code"];
                if (resultCode == 0)
                {
                    string token = (string) json["result"]["token"];
                    loginByToken(token);
                }
                else
                {
                    ShowError((string) json["info"]);
                }
            });
    }

    public virtual void getLoginVerifyCode(string mobile)
    {
        NetworkMain networkMain = Singleton<NetworkMain>.Instance;
        SortedDictionary<string, string> parameters =
            new SortedDictionary<string, string>();
        parameters.Add("appId", Global.ballGameId.ToString());
        parameters.Add("clientId", Global.clientId);
        parameters.Add("idfa", deviceInfo.idfa);
        parameters.Add("uuid", deviceInfo.uuid);
        parameters.Add("uuid_v4", deviceInfo.uuid);
        parameters.Add("phoneType", deviceInfo.phoneType);
        parameters.Add("mac", deviceInfo.mac);
        parameters.Add("mobile", mobile);

        string urlParams = networkMain.GetUrlParams(parameters);

        // The parameters ride in the URL, and this method logs the full URL with its query.
        String url = Global.sdkUrl + "open/v3/user/ios/ssvc?" + urlParams;
        Debug.Log("xoxo httpGet=" + url);

        HttpAsyncHelper.HttpGet(url, 20000,
            delegate(int code, string response)
            {
                // This is the only callback that checks the transport code first. It shows the
                // localized netErrConnectError text through BallLanguage.instance, which must
                // already be set. A successful send raises no event.
                if (code != 0)
                {
                    ShowError(BallLanguage.instance.str("netErrConnectError"));
                    return;
                }
                JObject json = JObject.Parse(response);
                int resultCode = (int) json["code"];
                if (resultCode != 0)
                {
                    ShowError((string) json["info"]);
                }
            });
    }

    public virtual void sdkLoginWithCode(string mobile, string smscode)
    {
        NetworkMain networkMain = Singleton<NetworkMain>.Instance;
        SortedDictionary<string, string> parameters =
            new SortedDictionary<string, string>();
        parameters.Add("appId", Global.ballGameId.ToString());
        parameters.Add("clientId", Global.clientId);
        parameters.Add("idfa", deviceInfo.idfa);
        parameters.Add("uuid", deviceInfo.uuid);
        parameters.Add("uuid_v4", deviceInfo.uuid);
        parameters.Add("phoneType", deviceInfo.phoneType);
        parameters.Add("mac", deviceInfo.mac);
        parameters.Add("mobile", mobile);
        parameters.Add("smscode", smscode);

        string urlParams = networkMain.GetUrlParams(parameters);

        String url = Global.sdkUrl + "open/v3/user/ios/csvc?" + urlParams;
        // Splitting at '?' logs only the path, which keeps the SMS code and other parameters out
        // of the log.
        Debug.Log("xoxo httpGet=" + url.Split('?')[0]);

        HttpAsyncHelper.HttpGet(url, 20000,
            (code, response) =>
            {
                JObject json = JObject.Parse(response);
                int resultCode = (int) json["code"];
                if (resultCode == 0)
                {
                    string token = (string) json["result"]["token"];
                    loginByToken(token);
                }
                else
                {
                    ShowError((string) json["info"]);
                }
            });
    }

    public virtual void sdkResetPassword(string mobile, string password,
        string smscode)
    {
        NetworkMain networkMain = Singleton<NetworkMain>.Instance;
        SortedDictionary<string, string> parameters =
            new SortedDictionary<string, string>();
        parameters.Add("appId", Global.ballGameId.ToString());
        parameters.Add("clientId", Global.clientId);
        parameters.Add("idfa", deviceInfo.idfa);
        parameters.Add("uuid", deviceInfo.uuid);
        parameters.Add("uuid_v4", deviceInfo.uuid);
        parameters.Add("phoneType", deviceInfo.phoneType);
        parameters.Add("mac", deviceInfo.mac);
        parameters.Add("mobile", mobile);
        parameters.Add("password", password);
        // Here the SMS code is sent under the key vcode, while sdkLoginWithCode sends it as
        // smscode. On success the user is logged in with the returned token.
        parameters.Add("vcode", smscode);

        string urlParams = networkMain.GetUrlParams(parameters);

        String url = Global.sdkUrl + "open/v4/user/ios/changepd";
        Debug.Log("xoxo httpGet=" + url.Split('?')[0]);

        HttpAsyncHelper.HttpPost(url, 20000, urlParams,
            (code, response) =>
            {
                JObject json = JObject.Parse(response);
                int resultCode = (int) json["code"];
                if (resultCode == 0)
                {
                    string token = (string) json["result"]["token"];
                    loginByToken(token);
                }
                else
                {
                    ShowError((string) json["info"]);
                }
            });
    }

    public virtual void getBindCode(string mobile, string password)
    {
        NetworkMain networkMain = Singleton<NetworkMain>.Instance;
        SortedDictionary<string, string> parameters =
            new SortedDictionary<string, string>();
        parameters.Add("appId", Global.ballGameId.ToString());
        parameters.Add("clientId", Global.clientId);
        parameters.Add("idfa", deviceInfo.idfa);
        parameters.Add("uuid", deviceInfo.uuid);
        parameters.Add("uuid_v4", deviceInfo.uuid);
        parameters.Add("phoneType", deviceInfo.phoneType);
        parameters.Add("mac", deviceInfo.mac);
        parameters.Add("mobile", mobile);
        parameters.Add("passwd", password);
        // The password goes under passwd and type is fixed to "3". Only a non-zero code reaches
        // the user, and success raises nothing.
        parameters.Add("type", "3");

        string urlParams = networkMain.GetUrlParams(parameters);

        String url = Global.sdkUrl + "open/v6/user/ios/sscode";
        Debug.Log("xoxo httpGet=" + url.Split('?')[0]);

        HttpAsyncHelper.HttpPost(url, 20000, urlParams,
            (code, response) =>
            {
                JObject json = JObject.Parse(response);
                int resultCode = (int) json["code"];
                if (resultCode != 0)
                {
                    ShowError((string) json["info"]);
                }
            });
    }

    public virtual void bindMobile(string mobile, string password,
        string vcode, int userId)
    {
        NetworkMain networkMain = Singleton<NetworkMain>.Instance;
        SortedDictionary<string, string> parameters =
            new SortedDictionary<string, string>();
        parameters.Add("appId", Global.ballGameId.ToString());
        parameters.Add("clientId", Global.clientId);
        parameters.Add("idfa", deviceInfo.idfa);
        parameters.Add("uuid", deviceInfo.uuid);
        parameters.Add("uuid_v4", deviceInfo.uuid);
        parameters.Add("phoneType", deviceInfo.phoneType);
        parameters.Add("mac", deviceInfo.mac);
        // The mobile number is sent as an sns id with a prefix, so "123" becomes "mobile:123". On
        // success the user is logged in with the returned token.
        parameters.Add("snsId", "mobile:" + mobile);
        parameters.Add("passwd", password);
        parameters.Add("vcode", vcode);
        parameters.Add("userId", userId.ToString());

        string urlParams = networkMain.GetUrlParams(parameters);

        String url = Global.sdkUrl + "open/v6/user/ios/dobbsnid";
        Debug.Log("xoxo httpGet=" + url.Split('?')[0]);

        HttpAsyncHelper.HttpPost(url, 20000, urlParams,
            (code, response) =>
            {
                JObject json = JObject.Parse(response);
                int resultCode = (int) json["code"];
                if (resultCode == 0)
                {
                    string token = (string) json["result"]["token"];
                    loginByToken(token);
                }
                else
                {
                    ShowError((string) json["info"]);
                }
            });
    }

    public virtual void getV6VerifyCodeByPhoneNum(string mobile, int userId)
    {
        NetworkMain networkMain = Singleton<NetworkMain>.Instance;
        SortedDictionary<string, string> parameters =
            new SortedDictionary<string, string>();
        parameters.Add("appId", Global.ballGameId.ToString());
        parameters.Add("clientId", Global.clientId);
        parameters.Add("idfa", deviceInfo.idfa);
        parameters.Add("uuid", deviceInfo.uuid);
        parameters.Add("uuid_v4", deviceInfo.uuid);
        parameters.Add("phoneType", deviceInfo.phoneType);
        parameters.Add("mac", deviceInfo.mac);
        parameters.Add("mobile", mobile);
        parameters.Add("userId", userId.ToString());

        string urlParams = networkMain.GetUrlParams(parameters);

        // Sends to the v6 SMS endpoint with the parameters in the URL and logs the full URL. As
        // with getBindCode, only errors are surfaced.
        String url = Global.sdkUrl + "open/v6/user/sendSmsCode?" + urlParams;
        Debug.Log("xoxo httpGet=" + url);

        HttpAsyncHelper.HttpGet(url, 20000,
            (code, response) =>
            {
                JObject json = JObject.Parse(response);
                int resultCode = (int) json["code"];
                if (resultCode != 0)
                {
                    ShowError((string) json["info"]);
                }
            });
    }

    public virtual void rebindPhoneNum(string mobile, string passwd, int userId,
        string vcode)
    {
        NetworkMain networkMain = Singleton<NetworkMain>.Instance;
        SortedDictionary<string, string> parameters =
            new SortedDictionary<string, string>();
        parameters.Add("appId", Global.ballGameId.ToString());
        parameters.Add("clientId", Global.clientId);
        parameters.Add("idfa", deviceInfo.idfa);
        parameters.Add("uuid", deviceInfo.uuid);
        parameters.Add("uuid_v4", deviceInfo.uuid);
        parameters.Add("phoneType", deviceInfo.phoneType);
        parameters.Add("mac", deviceInfo.mac);
        parameters.Add("mobile", mobile);
        parameters.Add("userId", userId.ToString());
        parameters.Add("passwd", passwd);
        parameters.Add("vcode", vcode);
        // extra is always sent empty. The request posts to unbindMobile, and on success it logs in
        // with the returned token.
        parameters.Add("extra", "");

        string urlParams = networkMain.GetUrlParams(parameters);

        String url = Global.sdkUrl + "open/v6/user/unbindMobile";
        Debug.Log("xoxo httpGet=" + url.Split('?')[0]);

        HttpAsyncHelper.HttpPost(url, 20000, urlParams,
            (code, response) =>
            {
                JObject json = JObject.Parse(response);
                int resultCode = (int) json["code"];
                if (resultCode == 0)
                {
                    string token = (string) json["result"]["token"];
                    loginByToken(token);
                }
                else
                {
                    ShowError((string) json["info"]);
                }
            });
    }

    public virtual void loginByToken(string token)
    {
        Debug.Log("sdk xoxo httpGet loginByToken");
        NetworkMain networkMain = Singleton<NetworkMain>.Instance;

        SortedDictionary<string, string> parameters =
            new SortedDictionary<string, string>();
        parameters.Add("appId", Global.ballGameId.ToString());
        parameters.Add("clientId", Global.clientId);
        parameters.Add("idfa", deviceInfo.idfa);
        parameters.Add("uuid", deviceInfo.uuid);
        parameters.Add("uuid_v4", deviceInfo.uuid);
        parameters.Add("phoneType", deviceInfo.phoneType);
        parameters.Add("mac", deviceInfo.mac);
        parameters.Add("token", token);

        string urlParams = networkMain.GetUrlParams(parameters);

        HttpAsyncHelper.HttpGet(
            Global.sdkUrl + "open/v4/user/ios/lbtoken?" + urlParams, 20000,
            (code, response) =>
            {
                Debug.Log("sdk xoxo loginByToken response=" + response);
                JObject json = JObject.Parse(response);
                var result = (JObject) json["result"];
                // Status and error text both come from result here. A non-zero code also fires
                // event_hide_loading, and success hands the whole result JObject to
                // login_success_ret listeners.
                var resultCode = (int) result["code"];
                if (resultCode == 0)
                {
                    EventCenter.Trigger("login_success_ret", result);
                }
                else
                {
                    ShowError((string) result["info"]);
                    EventCenter.Trigger("event_hide_loading");
                }
            });
    }

    public virtual void wxlogin(string snsId, string snsToken,
        string snsRefreshToken)
    {
        // These are the same prefs writes as getWxLoginAuth, so the stored type is weixin
        // whichever path reached here.
        PlayerPrefs.DeleteKey("lastLoginToken");
        PlayerPrefs.SetString("lastLoginType", "weixin");
        Debug.Log("xoxo wxlogin");
        NetworkMain networkMain = Singleton<NetworkMain>.Instance;
        SortedDictionary<string, string> parameters =
            new SortedDictionary<string, string>();
        parameters.Add("appId", Global.ballGameId.ToString());
        parameters.Add("clientId", Global.clientId);
        parameters.Add("idfa", deviceInfo.idfa);
        parameters.Add("uuid", deviceInfo.uuid);
        parameters.Add("uuid_v4", deviceInfo.uuid);
        parameters.Add("phoneType", deviceInfo.phoneType);
        parameters.Add("mac", deviceInfo.mac);
        parameters.Add("snsId", snsId);
        parameters.Add("snsToken", snsToken);

        string urlParams = networkMain.GetUrlParams(parameters);

        String url = Global.sdkUrl + "open/v3/user/ios/psid?" + urlParams;
        Debug.Log("xoxo httpGet=" + url.Split('?')[0]);

        HttpAsyncHelper.HttpGet(url, 20000,
            (code, response) =>
            {
                JObject json = JObject.Parse(response);
                // Success depends on the transport code and a present result object, and that
                // result is passed on directly without a loginByToken round trip. Both failure
                // branches show the same fixed message.
                if (code == 0)
                {
                    var result = (JObject) json["result"];
                    if (result != null)
                    {
                        EventCenter.Trigger("login_success_ret", result);
                    }
                    else
                    {
                        ShowError("微信登录失败");
                    }
                }
                else
                {
                    ShowError("微信登录失败");
                }
            });
    }

    public virtual void getGameLoginType()
    {
        Debug.Log("*********** windows getGameLoginType  ");
        // Builds the login-type config locally with no request. Auto login and quick start are on,
        // while WeChat, channel and local account are hidden. The *Param values are type names for
        // loginByType, and only weixin and tyGuest have branches there.
        JObject data = new JObject();
        JObject config = new JObject();
        config.Add("autoLogin", true);
        config.Add("showLocalAccount", false);
        config.Add("showWeChat", false);
        config.Add("showChannel", false);
        config.Add("showQuickStart", true);
        config.Add("weChatParam", "weixin");
        config.Add("quickStartParam", "tyGuest");
        config.Add("channelParam", "tyAccount");
        data.Add("config", config);
        EventCenter.Trigger("get_game_login_type_success_ret", data);
    }

    /// <summary>
    /// The remaining members are platform hooks. Their base versions return empty, false or null,
    /// or do nothing.
    /// </summary>
    public virtual string getLoginTypes()
    {
        return "";
    }

    public virtual bool isWXAppInstalled()
    {
        return false;
    }


    public virtual void showLocalAccount()
    {
    }


    public virtual void payDiamond(string diamondId, string diamondCount,
        string diamondName, string diamondPrice, string appInfo,
        string prodOrderId, int typeExt, int userId)
    {
    }

    public virtual void buyCoinDirect(string prodId, string prodName,
        string prodCount, string prodPrice, string appInfo,
        string prodOrderId, int typeExt, int userId)
    {
    }

    public virtual void upgradeAccount()
    {
    }

    public virtual void getSnsInfo(string typeName)
    {
    }

    public virtual void sdkShare(string title, string content, string url,
        string pic, string type, string shareType)
    {
    }

    /// <summary>
    /// The base version returns null for every path.
    /// </summary>
    public virtual byte[] readAssetFile(string path)
    {
        return null;
    }

    public virtual void FiveStarPraise()
    {
    }
}
