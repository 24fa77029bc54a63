/*
 * Keeps the player's bag as four arrays (sprite, halo and spore skins, and props), each rebuilt
 * from scratch from server packets. The constructor subscribes three packet handlers. Each handler
 * parses the protobuf bytes at datas[1], runs the skin lists through one shared id conversion, and
 * then raises UI events. A skin whose config item is type 11 keeps its own row, while other skins
 * with the same id are folded into one row. The arrays are replaced rather than edited, so a
 * caller holding an old array keeps the old contents.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Google.Protobuf.Collections;

public class BagModel
{
    /// <summary>
    /// Static slot for a shared instance; nothing in this class assigns it.
    /// </summary>
    public static BagModel instance;
    private SkinItem[] spriteItems;
    private SkinItem[] haloItems;
    private SkinItem[] sporeItems;
    private PropItem[] propItems;

    public BagModel()
    {
        IsBagOpen = false;
        MessageCenter.Listen(Ball.Type.BagInfo, OnBagInfo);
        MessageCenter.Listen(Ball.Type.BagWear, OnBagWear);
        MessageCenter.Listen(Ball.Type.HallItem, OnHallItem);
    }

    /// <summary>
    /// Unsubscribes the same three handlers the constructor registered, and runs only when the
    /// object is finalized.
    /// </summary>
    ~BagModel()
    {
        MessageCenter.Ignore(Ball.Type.BagInfo, OnBagInfo);
        MessageCenter.Ignore(Ball.Type.BagWear, OnBagWear);
        MessageCenter.Ignore(Ball.Type.HallItem, OnHallItem);
    }

    public bool IsBagOpen { get; set; }
    public SkinItem[] SpriteItems { get { return spriteItems; } }
    public SkinItem[] HaloItems { get { return haloItems; } }
    public SkinItem[] SporeItems { get { return sporeItems; } }
    public PropItem[] PropItems { get { return propItems; } }

    /// <summary>
    /// The text depends only on code and action: code 0 picks the success wording, and any action
    /// other than "open" gets the sale wording. For example, action "sell" with code 3 yields the
    /// sale-failure text.
    /// </summary>
    private string HallItemTips(int itemId, int code, string action)
    {
        string msg = code == 0 ? "成功" : "失败";
        if (action == "open") msg = code == 0 ? "使用成功" : "使用失败";
        else msg = code == 0 ? "出售成功" : "出售失败";

        return msg;
    }

    /// <summary>
    /// Full bag snapshot: all four arrays are rebuilt before popup_bag fires, so the popup reads
    /// complete data.
    /// </summary>
    private void OnBagInfo(params object[] datas)
    {
        var packet = (byte[])datas[1];
        Ball.bag_info msg = Ball.bag_info.Parser.ParseFrom(packet);

        SpriteConvert(msg.Spriteitems);
        HaloConvert(msg.Haloitems);
        SporeConvert(msg.Sporeitems);

        PropItemIdConvertToItemId(msg.Propitems);

        EventCenter.Trigger("popup_bag", null);
    }

    /// <summary>
    /// Result of using or selling an item. It refreshes the arrays and reports the item id and
    /// count. It then shows a text tip when no assets were granted, or a reward popup otherwise,
    /// and finally asks the server for fresh user info.
    /// </summary>
    private void OnHallItem(params object[] datas)
    {
        var packet = (byte[])datas[1];
        Ball.hall_item msg = Ball.hall_item.Parser.ParseFrom(packet);

        SpriteConvert(msg.Spriteitems);
        HaloConvert(msg.Haloitems);
        SporeConvert(msg.Sporeitems);

        PropItemIdConvertToItemId(msg.Propitems);

        EventCenter.Trigger("bag_refresh", msg.ItemId, msg.Count);

        if (msg.Assets.Count == 0)
        {
            EventCenter.Trigger("msg_tips", HallItemTips(msg.ItemId, msg.Code, msg.ActionType));
        }
        else
        {
            EventCenter.Trigger("popup_reward", Tools.AssembleRewardAry(msg.Assets));
        }

        MessageProxy.ReqUserInfo();
    }

    /// <summary>
    /// On success only the three skin arrays are rebuilt; props keep their old contents. On a tab
    /// other than sprite or spore it returns before the tip, so no tip is shown.
    /// </summary>
    private void OnBagWear(params object[] datas)
    {
        var packet = (byte[])datas[1];
        Ball.bag_wear msg = Ball.bag_wear.Parser.ParseFrom(packet);

        if (msg.Code == 0)
        {
            SpriteConvert(msg.Spriteitems);
            HaloConvert(msg.Haloitems);
            SporeConvert(msg.Sporeitems);
            int itemId = 0;
            if (BagViewController.selectedTabName == "tabsprite")
            {
                // Takes the first worn entry, so the rebuilt array needs at least one entry with a
                // nonzero weared value.
                itemId = Array.FindAll(this.spriteItems, s => s.weared != 0)[0].skinId;
            }
            else if (BagViewController.selectedTabName == "tabspore")
            {
                itemId = Array.FindAll(this.sporeItems, s => s.weared != 0)[0].skinId;
            }
            else return;

            EventCenter.Trigger("bag_wear_refresh", itemId);
        }

        EventCenter.Trigger("msg_tips", msg.Code == 0 ? "穿戴成功" : "穿戴失败");
    }

    /// <summary>
    /// Resolves a server skin id through config. For a type 11 item, the key becomes the incoming
    /// id, skinIdOut becomes the item's skin_id, and sort comes from that target item if it is
    /// configured. Otherwise the key is 0, the id passes through unchanged and sort is the item's
    /// own. With no config entry for skinId, all three refs keep the caller's values.
    /// </summary>
    private void ConvertSkinItemId(
        int skinId,
        ref int keySkinIdOut,
        ref int skinIdOut,
        ref int sort)
    {
        var skinItem = Config.GetItem(skinId);
        if (skinItem != null)
        {
            if (skinItem.itemType == 11) // 扭蛋皮肤id
            {
                keySkinIdOut = skinId;
                skinIdOut = skinItem.skin_id;
                var skin = Config.GetItem(skinItem.skin_id);
                if (skin != null)
                {
                     sort = skin.sort;
                }
            }
            else
            {
                keySkinIdOut = 0;
                skinIdOut = skinId;
                sort = skinItem.sort;
            }
        }
    }

    /// <summary>
    /// Example: incoming ids 5, 5, 9, where 9 is type 11 pointing at 5, give two rows. One is skin
    /// 5 with its count raised once; the other is skin 5 keyed by 9. A merged row keeps the flags
    /// of its first occurrence only.
    /// </summary>
    private void SpriteConvert(RepeatedField<Ball.skinitem> repeatedField)
    {
        var list = new List<SkinItem>();
        for(int i = 0; i < repeatedField.Count; i += 1)
        {
            var item = repeatedField[i];

            int sort = 0;
            int keySkinId = 0;
            int skinId = item.Skinid;
            ConvertSkinItemId(item.Skinid, ref keySkinId, ref skinId, ref sort);

            // A key of 0 means a plain skin, or an id with no config, and such entries are merged
            // by skinId.
            if (keySkinId == 0)
            {
                var skinItem = list.Find(e => e.skinId == skinId);
                if (skinItem == null)
                {
                    list.Add(new SkinItem(skinId, item.Isnew, item.Isdiscoun, item.Ishave, item.Duration, item.Weared, item.Buyway, keySkinId, sort));
                }
                else
                {
                    skinItem.count += 1;
                }
            }
            else
            {
                // Keyed entries are never merged, even when several map to the same skinId.
                list.Add(new SkinItem(skinId, item.Isnew, item.Isdiscoun, item.Ishave, item.Duration, item.Weared, item.Buyway, keySkinId, sort));
            }
        }
        this.spriteItems = list.ToArray();
    }

    /// <summary>
    /// Same conversion and merging as SpriteConvert, applied to halo skins.
    /// </summary>
    private void HaloConvert(RepeatedField<Ball.skinitem> repeatedField)
    {
        var list = new List<SkinItem>();
        for (int i = 0; i < repeatedField.Count; i += 1)
        {
            var item = repeatedField[i];

            int sort = 0;
            int keySkinId = 0;
            int skinId = item.Skinid;
            ConvertSkinItemId(item.Skinid, ref keySkinId, ref skinId, ref sort);

            if (keySkinId == 0)
            {
                var skinItem = list.Find(e => e.skinId == skinId);
                if (skinItem == null)
                {
                    list.Add(new SkinItem(skinId, item.Isnew, item.Isdiscoun, item.Ishave, item.Duration, item.Weared, item.Buyway, keySkinId, sort));
                }
                else
                {
                    skinItem.count += 1;
                }
            }
            else
            {
                list.Add(new SkinItem(skinId, item.Isnew, item.Isdiscoun, item.Ishave, item.Duration, item.Weared, item.Buyway, keySkinId, sort));
            }
        }
        this.haloItems = list.ToArray();
    }

    /// <summary>
    /// Same conversion and merging as SpriteConvert, applied to spore skins.
    /// </summary>
    private void SporeConvert(RepeatedField<Ball.skinitem> repeatedField)
    {
        var list = new List<SkinItem>();
        for (int i = 0; i < repeatedField.Count; i += 1)
        {
            var item = repeatedField[i];

            int sort = 0;
            int keySkinId = 0;
            int skinId = item.Skinid;
            ConvertSkinItemId(item.Skinid, ref keySkinId, ref skinId, ref sort);

            if (keySkinId == 0)
            {
                var skinItem = list.Find(e => e.skinId == skinId);
                if (skinItem == null)
                {
                    list.Add(new SkinItem(skinId, item.Isnew, item.Isdiscoun, item.Ishave, item.Duration, item.Weared, item.Buyway, keySkinId, sort));
                }
                else
                {
                    skinItem.count += 1;
                }
            }
            else
            {
                list.Add(new SkinItem(skinId, item.Isnew, item.Isdiscoun, item.Ishave, item.Duration, item.Weared, item.Buyway, keySkinId, sort));
            }
        }
        this.sporeItems = list.ToArray();
    }

    /// <summary>
    /// Builds the prop array, dropping item 6701 and any item with no config entry; each prop's
    /// sort comes from config.
    /// </summary>
    private void PropItemIdConvertToItemId(RepeatedField<Ball.propitem> repeatedField)
    {
        var list = new List<PropItem>();
        for(int i = 0; i < repeatedField.Count; i += 1)
        {
            var item = repeatedField[i];

            if (item.Itemid == 6701) continue; // 角色胶囊
            var skinItem = Config.GetItem(item.Itemid);
            if (skinItem == null) continue;

            list.Add(new PropItem(item.Itemid, item.Havetype, item.Count, skinItem.sort));
        }
        this.propItems = list.ToArray();
    }
}
