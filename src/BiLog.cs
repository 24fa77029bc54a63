/*
 * Reports analytics events as a single tab-separated line of 17 fields sent by HTTP POST, wrapping
 * each event id and its arguments in game, device and network details. ClickStatJustOnce remembers
 * sent ids in a set that Init clears, and recId counts every send.
 */
using cocos;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Random = UnityEngine.Random;

public class BiLog
{
    public static BiLog Instance = new BiLog();

    public static string server_url = "https://bilog.example/api/bilog5/text";
    /// <summary>
    /// These readonly values are captured once, when the object is constructed, so Global and the
    /// SDK device info must be ready by then.
    /// </summary>
    private readonly string cloudId = Global.cloudId.ToString();
    private readonly string recType = "2";
    private readonly string receiveTime = "0";
    private readonly string gameId = Global.ballGameId.ToString();
    private string userId = "0";
    private string clientId = Global.clientId;
    private readonly string deviceId = Framework4Unity.Instance.sdkInterface.GetDeviceInfo().uuid;
    private string ipAddr = "#IP";
    private string netType = "0";
    private string phoneMaker = SystemInfo.deviceModel;
    private readonly string phoneModel = SystemInfo.deviceModel;
    private string phoneCarrier = "0";
    private string reserved = "0";
    private int recId;
    private HashSet<int> hasSentEventIds = new HashSet<int>();

    public void Init()
    {
        hasSentEventIds = new HashSet<int>();
    }

    private string GetRecId()
    {
        // Post-increment, so the first call returns "0" and the next returns "1".
        return (recId++).ToString();
    }

    private string GetNetType()
    {
        switch (Application.internetReachability)
        {
            //rec_type = 2
            case NetworkReachability.NotReachable:
                netType = "0"; //无
                break;
            case NetworkReachability.ReachableViaCarrierDataNetwork:
                netType = "4"; //移动网络
                break;
            case NetworkReachability.ReachableViaLocalAreaNetwork:
                netType = "1"; //wifi
                break;
        }

        return netType;
    }

    //这个点击发送tips只发送一次
    public void ClickStatJustOnce(int eventId, params string[] args)
    {
        // The id is recorded after ClickStat returns, so later calls with it send nothing until
        // Init replaces the set.
        if (!hasSentEventIds.Contains(eventId))
        {
            ClickStat(eventId, args);
            hasSentEventIds.Add(eventId);
        }
    }

    public void ClickStat(int eventId, params string[] args)
    {
        userId = Me.userId.ToString();
        netType = GetNetType();
        string receive_time = GameTime.GetTimeStampMs().ToString();
        string event_id = eventId.ToString();
        string rec_id = GetRecId();
        // Only the first 10 arguments are kept and tab-joined. For example, ClickStat(7, "a", "b")
        // gives "a\tb", and a call with no arguments gives "0".
        string real_args = args.Length == 0? "0" : string.Join("\t", args.Take(10).ToArray());

        // Slot order is the line format: slot 2 holds GameTime's timestamp, slot 4 the constant
        // receiveTime "0", and slot 15 the arguments.
        string[] strs = new string[17];
        strs[0] = cloudId;
        strs[1] = recType;
        strs[2] = receive_time;
        strs[3] = rec_id;
        strs[4] = receiveTime;
        strs[5] = event_id;
        strs[6] = userId;
        strs[7] = gameId;
        strs[8] = clientId;
        strs[9] = deviceId;
        strs[10] = ipAddr;
        strs[11] = netType;
        strs[12] = phoneMaker;
        strs[13] = phoneModel;
        strs[14] = phoneCarrier;
        strs[15] = real_args;
        strs[16] = reserved;
        string tipsContend = string.Join("\t", strs);

        // SendCallback ignores the status code and body, so a failed send is neither reported nor
        // retried.
        HttpAsyncHelper.HttpPost(server_url, 10000, tipsContend, SendCallback);
    }

    private void SendCallback(int code, string resContend)
    {
    }
}
