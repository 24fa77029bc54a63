/*
 * Static helpers shared by the UI: a persistent local id, and URL image loading with a sprite
 * cache kept in imageDict. Others load sprites by resource path and resolve item ids to icons
 * through Config. The rest build localized time and property strings, instantiate views and run
 * the DOTween open and close animations for popups. Most methods are stateless; only the image
 * cache and PlayerPrefs keep data between calls.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.Networking;
using UnityEngine.UI;
using System.Globalization;
using DG.Tweening;
using Google.Protobuf.Collections;

public class Tools {

    /// <summary>
    /// Downloaded sprites keyed by the final URL after the https rewrite; entries are never removed
    /// here.
    /// </summary>
    static Dictionary<string, Sprite> imageDict = new Dictionary<string, Sprite>();

    //获取本地唯一标识
    public static string GetUUid()
    {
        // The string "null" marks a missing id. The id is generated once as 32 hex digits and
        // stored in PlayerPrefs, so later launches return the same value.
        string uuid = PlayerPrefs.GetString("local_uuid", "null");
        if (uuid == "null")
        {
            uuid = Guid.NewGuid().ToString("N");
            PlayerPrefs.SetString("local_uuid", uuid);
        }
        return uuid;
    }

    // 加载url图片
    public static IEnumerator LoadUrlImage(GameObject obj, string path)
    {
       
        // An empty path falls back to the default avatar URL, which skips ForceHttps.
        if(path == ""){
            path = "https://images.example/avatar/head_animal_3.png";//默认名称
        }else{
            //强制https
            path = ForceHttps(path);
        }
        // A cache hit assigns the sprite immediately, then yields once so the coroutine still ends
        // on a later frame.
        if(imageDict.ContainsKey(path)){
            obj.GetComponent<Image>().sprite = imageDict[path];
            yield return null;
        }else{
            using UnityWebRequest request = UnityWebRequestTexture.GetTexture(path);
            yield return request.SendWebRequest();
            // On failure only a warning is logged. The image keeps its old sprite and nothing is
            // cached, so a later call retries.
            if (request.isNetworkError || request.isHttpError)
            {
                Debug.LogWarning(request.error);
            }
            else
            {
                Texture2D texture = DownloadHandlerTexture.GetContent(request);
                // Uses the full texture with a centered pivot.
                Sprite sprite = Sprite.Create(texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0.5f, 0.5f));
                //成功
                obj.GetComponent<Image>().sprite = sprite;
                imageDict[path] = sprite;
            }
        }        
    }

    static string ForceHttps(string requestUrl)
    {
        UriBuilder uriBuilder = new UriBuilder(requestUrl);
        if (uriBuilder.Scheme == Uri.UriSchemeHttp)
        {
            bool bDefaultPort = uriBuilder.Uri.IsDefaultPort;

            uriBuilder.Scheme = Uri.UriSchemeHttps;
            uriBuilder.Port = bDefaultPort ? -1 : uriBuilder.Port; // -1 result in clear the port of builder.

        }
        return uriBuilder.ToString();
    }

    //delay执行方法
    public static IEnumerator DelayFuc(Action action,float delaySeconds)
    {
        yield return new WaitForSeconds(delaySeconds); //几秒后执行程序

        action();
    }

    //获取昵称 七个中文字符
    public static string CheckNameDisplay(string val,int len = 7)
    {
        // Counts text elements, so a surrogate pair or combining sequence counts as one; nine
        // elements with len 7 return the first seven plus "..".
        var si = new StringInfo(val);
        if (si.LengthInTextElements > len)
        {
            return si.SubstringByTextElements(0,len) + "..";
        }
        return val;
    }

    public static  Ball.rewarditem[] AssembleRewardAry(RepeatedField<Ball.rewarditem> assets)
    {
        // Copies the repeated field into a plain array, which is what the reward popup event
        // receives.
        Ball.rewarditem[] itemArr = new Ball.rewarditem[assets.Count];
        for (int i = 0; i < assets.Count; i++) {
            itemArr[i] = assets[i];
        }
        return itemArr;
    }

    //替换文件
    public static void SetImageView(GameObject imageView,string newFrame,string plist = "",bool islanguage=false)
    {

        // The path is built in one of three ways: under the language folder, under "atlas/<plist>"
        // or under "texture".
        string realName;
        if(islanguage){
            realName = Global.language+"/"+newFrame;
        }else{
            if (plist != "")
            {
                realName = "atlas/" + plist + "/" + newFrame;
            }
            else
            {
                realName = "texture/" + newFrame;
            }
        }
        //判断后缀
        string[] arrStr = realName.Split('.');
        realName = arrStr[0];

        // Resources.Load returns null when nothing matches, which leaves the Image with no sprite.
        Sprite s = Resources.Load<Sprite>(realName);
        imageView.GetComponent<Image>().sprite = s;
    }


    //替换sprite
    public static void SetSprite(GameObject SpriteView, string newFrame,string plist = "",bool islanguage=false)
    {
        
        // Same path rules as SetImageView, but the result goes to a SpriteRenderer.
        string realName;
        if(islanguage){
            realName = Global.language+"/"+newFrame;
        }else{
            if (plist != "")
            {
                realName = "atlas/" + plist + "/" + newFrame;
            }
            else
            {
                realName = "texture/" + newFrame;
            }
        }
        //判断名称
        string[] arrStr = realName.Split('.');
        realName = arrStr[0];

        Sprite s = Resources.Load<Sprite>(realName);
        SpriteView.GetComponent<SpriteRenderer>().sprite = s;
    }


    //创建道具图片
    public static void CreateItemNodeByType(int type,string filename,GameObject root)
     {
        // Only the spine type, 3 and 4 do anything; any other type leaves root unchanged.
        switch (type) {
            case (int)ItemType.Spine:  //spine
                 //生成动画
                var skeletonGraphic = SpineAnimation.Instance.CreateSpineAnimation(filename,root);
                skeletonGraphic.AnimationState.SetAnimation(0, "standby", true);
                // The spine node is scaled to 0.55 and centered; callers may override this
                // afterward.
                root.transform.localScale = new Vector3(0.55f,0.55f,0.55f);
                root.transform.localPosition = new Vector3(0,0,0);
            break;

            case 3: //图片
                Sprite sprite = Resources.Load<Sprite>("atlas/avatar/" + filename);
                Image img = root.GetComponent<Image>();
                  
                if(img == null)
                {
                    // Reuses an existing Image and adds one only when absent.
                    img = root.AddComponent<Image>();       
                }      
                //显示小了           
                img.transform.localScale = new Vector3(0.88f, 0.88f, 0.88f);
                img.sprite = sprite;
                break;
            case 4: //光效
                Sprite frame = Resources.Load<Sprite>("atlas/glow/" + filename);
                SpriteRenderer sr = root.AddComponent<SpriteRenderer>();
                sr.sprite = frame;
                break;
        }

     }

     //获取icon通过type
     public static string GetIconByType(int type){
        // Unknown types fall back to the gold icon.
        string icon = "gold";
        switch (type) {
            case 101:
                icon = "gold";
                break;
            case 102:
                icon = "gem";
                break;

            case 103:
                icon = "card";
                break;
        }
        return icon;
        
     }

    public static string GetQualityIconByType(int type) {
        // Types other than 2 to 5 return an empty name.
        string icon = "";
        switch (type){
            case 2:
                icon = "item_rare";
                break;

            case 3:
                icon = "item_epic";
                break;

            case 4:
                icon = "item_legend";
                break;

            case 5:
                icon = "item_outofprint";
                break;

        }
        return icon;
    }

     //根据网络质量获取颜色
     public static Color GetColorByNetState(int value){
        // Up to 100 gives green, 101 to 250 orange and above 250 red; 180 gives orange.
        Color color = new Color32(0,255,0,255);
        if(value > 100 && value <= 250){
            color = new Color32(190,98,0,255);
        }else if(value > 250){
            color = Color.red;
        }

        return  color;
     }

     //获取属性通过类型
     public static string getPropertyByType(string type,string value) {
        // Unknown types return an empty string. Types 1, 3 and 4 read value as a fraction shown as
        // a percent, so "0.15" becomes "+15%".
        string propertyStr = "";
        switch (type)
        {
            case "1"://分裂间刻
                float splitDistance = System.Convert.ToSingle(value);
                propertyStr = BallLanguage.instance.str("string_fenliejuli") + "+" + (splitDistance * 100).ToString() + "%";
                break;

             case "2"://吃逗子临界值
                propertyStr = BallLanguage.instance.str("string_chidouzifanwei") + "+" + value;
                break;

            case "3":
                float decayResistance = System.Convert.ToSingle(value);
                propertyStr = BallLanguage.instance.str("string_dikangshuaijian") + "+" + (decayResistance * 100).ToString() + "%";
                break;

            case "4"://突爆吐渣的自身重量比
                float burstWeightRatio = System.Convert.ToSingle(value);
                propertyStr = BallLanguage.instance.str("string_tubaozizhongliang") + "+" + (burstWeightRatio * 100).ToString() + "%";
                break;

            case "5":// 无敌时长
                propertyStr = BallLanguage.instance.str("string_wudishichang") + "+" + value + "s";
                break;

            case "6":// 喷射时长
                propertyStr = BallLanguage.instance.str("string_xitieshishichang") + "+" + value + "s";
                break;

        };

        return propertyStr;
     }

     //获取时间格式化 00天 00:00:00
     public static string GetFormatTimeExperienceCard(int seconds){
        // Three layouts. With days, days and hours appear with labels, e.g. 90061 gives 1 day 1
        // hour. Under a day, 3725 gives "1:02:05". Under an hour, 65 gives "01:05".
        TimeSpan time = TimeSpan.FromSeconds(seconds);
        string day = BallLanguage.instance.str("day");
        string hour = BallLanguage.instance.str("hour");

        if (time.Days > 0)
        {
            string format1 = (time.Days > 9) ? "{0:D2}" : "{0:D1}";
            string format2 = (time.Hours > 9) ? "{1:D2}" : "{1:D1}";
            return string.Format(format1 + day + format2 + hour, time.Days, time.Hours);
        }
        else if (time.Hours > 0)
        {
            string format1 = (time.Hours > 9) ? "{0:D2}" : "{0:D1}";
            string format2 = (time.Minutes > 9) ? "{1:D2}" : "0{1:D1}";
            string format3 = (time.Seconds > 9) ? "{2:D2}" : "0{2:D1}";
            return string.Format(format1 + ":" + format2 + ":" + format3, time.Hours, time.Minutes, time.Seconds);
        }else{
            string format2 = (time.Minutes > 9) ? "{0:D2}" : "0{0:D1}";
            string format3 = (time.Seconds > 9) ? "{1:D2}" : "0{1:D1}";
            return string.Format(format2 + ":" + format3, time.Minutes, time.Seconds);
        }
     }

    public static string GetTimeFormat(long seconds)
     {
        // Prints every unit from the largest nonzero one down to seconds; 3725 gives 1 hour 2
        // minutes 5 seconds.
        TimeSpan time = TimeSpan.FromSeconds(seconds);

        string day = BallLanguage.instance.str("day");
        string hour = BallLanguage.instance.str("Hour");
        string minute = BallLanguage.instance.str("minute");
        string second = BallLanguage.instance.str("second");

        string retStr = "";


        if (time.Days > 0) {
            retStr += time.Days.ToString() + day;
            retStr += time.Hours.ToString() + hour;
            retStr += time.Minutes.ToString() + minute;
            retStr += time.Seconds.ToString() + second;
        }else  if (time.Hours > 0) {
            retStr += time.Hours.ToString() + hour;
            retStr += time.Minutes.ToString() + minute;
            retStr += time.Seconds.ToString() + second;
        }else  if (time.Minutes > 0) {
            retStr += time.Minutes.ToString() + minute;
            retStr += time.Seconds.ToString() + second;
        }else  {
            retStr += time.Seconds.ToString() + second;
        }

        return retStr;
     }

     public static string GetTimeFormat2(long seconds)
     {
        // Prints only the two largest units; 90061 gives 1 day 1 hour and 3725 gives 1 hour 2
        // minutes.
        TimeSpan time = TimeSpan.FromSeconds(seconds);

        string day = BallLanguage.instance.str("day");
        string hour = BallLanguage.instance.str("Hour");
        string minute = BallLanguage.instance.str("minute");
        string second = BallLanguage.instance.str("second");

        string retStr = "";


        if (time.Days > 0) {
            retStr += time.Days.ToString() + day;
            retStr += time.Hours.ToString() + hour;
        }else  if (time.Hours > 0) {
            retStr += time.Hours.ToString() + hour;
            retStr += time.Minutes.ToString() + minute;
        }else  if (time.Minutes > 0) {
            retStr += time.Minutes.ToString() + minute;
            retStr += time.Seconds.ToString() + second;
        }else  {
            retStr += time.Seconds.ToString() + second;
        }

        return retStr;
     }

     //视图大小适配
     public static void SetViewAdapter(GameObject view){
        //自长自宽
        view.transform.localPosition = Vector3.zero;
        view.transform.localScale = Vector3.one;
        view.GetComponent<RectTransform>().offsetMin = Vector2.zero;
        view.GetComponent<RectTransform>().offsetMax = Vector2.zero;
     }


    public static int GetStarNumByLevel(string level)
    {
        // Unlisted rank names return 0, as Master does.
        int starNum = 0;
        switch (level)
        {
            case "Bronze":
                starNum = 3;
                break;

            case "Silver":
                starNum = 4;
                break;

            case "Gold":
                starNum = 4;
                break;

            case "Platinum":
                starNum = 4;
                break;

            case "Diamond":
                starNum = 5;
                break;

            case "Star":
                starNum = 5;
                break;

            case "Master":
                starNum = 0;
                break;
        }

        return starNum;
    }

    //加载UI界面并插入到场景
    public static GameObject AddUiView(string name,string resPath = "",Transform parent = null,bool isPop = false)
    {
        // AddUiView("shop", "ui") loads "prefabs/view/ui/shop". Without a parent, the view goes
        // under the object named "common_view".
        resPath = (resPath != "") ? resPath + "/" : "";
        parent = (parent != null) ? parent : GameObject.Find("common_view").transform;

        GameObject child_view = GameObject.Instantiate(Resources.Load("prefabs/view/" + resPath + name) as GameObject, parent);

        //检查win
        if(isPop){
            // The open animation needs a child named "bg" and an Image on the view's root.
            WindowShow(child_view.transform);
        }

        // Renaming removes the "(Clone)" suffix that Instantiate adds, so later lookups by name
        // find the view.
        child_view.name = name;
        SetViewAdapter(child_view);

        return child_view;
    }
    //节点添加new红点
    public static void NodeAddRedDot(GameObject root,float scale = 1){
        // The dot is created hidden; callers must activate it themselves.
        GameObject newSign = new GameObject("sign");
        newSign.transform.SetParent(root.transform);
        newSign.AddComponent<Image>();
        SetImageView(newSign,"red_dot");
        newSign.GetComponent<Image>().SetNativeSize();

        Vector2 rootSizeDelta = root.GetComponent<RectTransform>().sizeDelta;

        newSign.transform.localScale = new Vector2(scale,scale);
        // Placed relative to root's pivot; a 100 by 40 root puts the dot at (45, 37).
        newSign.GetComponent<RectTransform>().localPosition = new Vector2(rootSizeDelta.x * 0.5f - 5,rootSizeDelta.y - 3);
        newSign.SetActive(false);
    }

    //根据重生双倍etc...状态获取颜色
     public static Color32 GetColorByState(int value){
        // Values outside 1 to 4 fall back to the same green as state 4.
        Color32 color = new Color32(88,196,59,255);
        switch (value){
            case 4://重生  绿色
                color = new Color32(88,196,59,255);
                break;
            
            case 3://双倍金币 橙色
                color = new Color32(228,134,24,255);
                break;
            
            case 2://定时宝箱  黄色
                color = new Color32(255,239,148,255);
                break;

             case 1://禁用  灰色
                color = new Color32(152,152,152,255);
                break;

        }
        return  color;
     }

     //删除child节点
     public static void ClearAllChild(GameObject obj){
        if(obj == null){
            return;
        }

        for(int i=0; i<obj.transform.childCount;i++){
            // Destroy takes effect only after the frame, so childCount stays fixed while the loop
            // runs.
            GameObject.Destroy(obj.transform.GetChild(i).gameObject);
        }

        // Detaching empties the hierarchy right away, so callers see zero children before the
        // destroys finish.
        obj.transform.DetachChildren();
     }

    //这么数字设置图片
    public static void SetImageByItemId(GameObject obj,string itemId)
    {
         // Accepts both "prefix:id" and a bare id.
         if(itemId.IndexOf(':') != -1){
            itemId = itemId.Split(':')[1];
         }      

         string realName;
         int id;
         string plistname = "base";
         // The named currencies map to fixed ids in the base atlas; any other id is parsed as a
         // number and looked up in Config.
         switch(itemId){
            case "chip":
                realName = "gold";
                id = 101;
                break;

            case "diamond":
                realName = "gem";
                id = 102;
                break;

            case "coupon":
                realName = "card";
                id = 103;
                break;

            default:
                id = Convert.ToInt32(itemId);
                Config.Item itemData = Config.GetItem(id);
                realName = itemData.icon;
                // Item types 5, 6, 7 and 10 use the base atlas; all others use the avatar atlas.
                if(itemData.itemType != 5 && itemData.itemType != 6 && itemData.itemType != 7 && itemData.itemType != 10){
                    plistname = "avatar";
                }else{
                    plistname = "base";
                }
                //如果是长条特殊道具
                if(itemData.itemType == 14){
                    // For type 14, an optional SpriteMask child is shown and filled with the icon
                    // of the item named by skin_id.
                    Transform iconMask = obj.transform.Find("SpriteMask");
                    if(iconMask != null){
                        Config.Item cardData = Config.GetItem(itemData.skin_id);

                        iconMask.gameObject.SetActive(true);
                        SetImageView(iconMask.Find("experience_card").gameObject,cardData.icon,"avatar");
                    }
                }
                
                break;
         }

         //填充title quest item...
         Config.Item item = Config.GetItem(id); 
         //特殊道具名称不会变化
         bool islanguage = (item.itemType == 12 || item.itemType == 13 || item.itemType == 14) ? true : false;
         // Types 12, 13 and 14 load from the language folder. The lookup above also runs for the
         // currency ids 101, 102 and 103.
         SetImageView(obj,realName,plistname,islanguage);
    }   

    //根据评分获取评级
    public static string GetGradeByScore(int score){
        // Bands: up to 20 gives D, 21 to 50 C, 51 to 70 B, 71 to 90 A, and 91 or more S.
        if(score <= 20)
        {
            return "D";
        }
        else if(score <= 50)
        {
            return "C";
        }
        else if(score <= 70)
        {
            return "B";
        }
        else if(score <= 90)
        {
            return "A";
        }
        else if(score >= 91)
        {
            return "S";
        }

        return "";
    }

    //从商店中加载道具缺省项文本内容
    public static int ConvertItemId(string itemidStr){
        // Same id mapping as SetImageByItemId without icons. A name that is neither listed nor
        // numeric makes Convert.ToInt32 throw a FormatException.
        if(itemidStr.IndexOf(':') != -1){
            itemidStr = itemidStr.Split(':')[1];
        }

        int itemId;
        switch(itemidStr){
            case "chip":
                itemId = 101;
                break;

            case "diamond":
                itemId = 102;
                break;

            case "coupon":
                itemId = 103;
                break;

            default:
                itemId = Convert.ToInt32(itemidStr);
                break;
        }

        return itemId;
    }

    //播放旋转字动画
    public static void RunRollText(Transform trans,string stringValue)
    {
        // Does nothing when there is no "rollTextView" child.
        Transform rollTextNode = trans.Find("rollTextView");
        if(rollTextNode == null){
            return;
        }

        rollTextNode.GetComponent<RollText>().play(stringValue);
    }

    //执行弹窗动作
    public static void WindowShow(Transform trans){
        //初始界面状态
        trans.Find("bg").localScale = new Vector3(0.1f,0.1f,1);
        // bg starts at scale 0.1 over a transparent overlay. It grows to 1.1 in 0.3s while the
        // overlay fades to alpha 178 in 0.25s, then settles to 1 in 0.1s, about 0.4s in all.
        trans.gameObject.GetComponent<Image>().color = new Color32(0,0,0,0);
        //动画
        Sequence mySequence = DOTween.Sequence();
        Tweener fadeInTween = trans.GetComponent<Image>().DOColor(new Color32(0,0,0,178),0.25f);
   
        Tweener TweenFirst = trans.Find("bg").DOScale(new Vector3(1.1f,1.1f,1f), 0.3f);
        Tweener TweenSecond = trans.Find("bg").DOScale(new Vector3(1f,1f,1f), 0.1f);

        mySequence.Append(TweenFirst);
        mySequence.Join(fadeInTween); 
        mySequence.Append(TweenSecond);
    }

    //窗口关闭时的动作
    public static void WindowClose(Transform trans)
    {
        //动画
        Sequence mySequence = DOTween.Sequence();
        // A 0.1s fade runs alongside a 0.25s shrink; the object is destroyed when the shrink
        // completes, so it lives about 0.25s after the call.
        Tweener fadeInTween = trans.GetComponent<Image>().DOColor(new Color32(0,0,0,0),0.1f);
   
        Tweener Tween = trans.Find("bg").DOScale(new Vector3(0.01f,0.01f,1f), 0.25f);

        Tween.OnComplete(()=>
        {
            GameObject.Destroy(trans.gameObject);
        });

        mySequence.Append(fadeInTween);
        mySequence.Join(Tween);
    }

    //네트워크 상태 확인
    public static bool CheckNetworkReachability()
    {
        // Only NotReachable returns false; a reachable network type does not prove that a server
        // can be reached.
        if(Application.internetReachability == NetworkReachability.NotReachable)
        {
            return false;
        }
        return true;
    }
}
