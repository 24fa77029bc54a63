// B1-B4 (bag), RW1 (reward popups), ML1-ML3 (mail): from the login, against the servers' stand-in.
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;
using Xunit;

public class BagMailTests
{
    /// <summary>
    /// Every test starts with this text: a guest login, then 3 s for the lobby; OpenBag and
    /// OpenMail append to it, so changing the wait shifts every scenario that follows.
    /// </summary>
    const string Login = "click login_canvas/guest\nwait 3\n";
    /// <summary>
    /// Scripts are newline-separated commands, so each constant ends in a newline for the next
    /// command to start on its own line when the strings are joined.
    /// </summary>
    const string OpenBag = Login + "click lobby_canvas/lobby_ui/menu/bag\nwait 1\n";
    const string Bag = "common_view/bagView/bg";
    /// <summary>
    /// Cell names end in the skin or item id from the bag body, as Cell2_501 for skinid 501 and
    /// Cell12_601 for itemid 601.
    /// </summary>
    const string Grid = Bag + "/scroll/grid";
    const string Mail = "lobby_canvas/lobby_ui/Mail/bg";
    /// <summary>
    /// Path of the first mail cell; the list is rebuilt, so the same path later names whichever
    /// mail is first, which ML3 uses to open Update after Welcome is deleted.
    /// </summary>
    const string Cell1 = Mail + "/list/content/mailcellgb(Clone)/mailCellNode";
    const string OpenMail = Login + "click lobby_canvas/lobby_ui/menu/mail\nwait 1\n";

    // Classic (worn), three Pandas, a Panda capsule skin with an hour left (duration -1: for good), a spore skin, two gold cards, a fox skin card
    const string Sprites = """[{"skinid": 1, "weared": 1, "duration": -1}, {"skinid": 2, "duration": -1}, {"skinid": 2}, {"skinid": 2}, {"skinid": 501, "duration": 3700}]""";
    /// <summary>
    /// A bare JSON fragment of two more members, without braces, so it can be spliced after a
    /// sprite list inside a BagInfo, BagWear or HallItem body.
    /// </summary>
    const string Rest = """ "sporeitems": [{"skinid": 401, "weared": 1}], "propitems": [{"itemid": 601, "count": 2}, {"itemid": 603, "count": 1}] """;

    /// <summary>
    /// The on text, when given, must start with a comma and hold further request entries: it lands
    /// after the ReqBagInfo array and before the two braces that close on and the root. Left empty,
    /// the script answers only ReqBagInfo.
    /// </summary>
    static JObject BagScript(string on = "") =>
        Scenario.Script("""{"on": {"ReqBagInfo": [{"send": "BagInfo", "body": {"spriteitems": """ + Sprites + "," + Rest + "}}]" + on + "}}");

    /// <summary>
    /// Returns the host log from the first '&gt; ' plus command to the very end, so later steps'
    /// output is included too; asserts that must stay within one step split the result on the next
    /// '&gt; click'. A command absent from the log makes IndexOf give -1 and Substring throw.
    /// </summary>
    static string After(Run r, string command) => r.Host.Substring(r.Host.IndexOf("> " + command));

    [Fact]
    public void B1_BagOpensWithTabsAndPreviewsTheSelectedSkin()
    {
        var r = Scenario.Play(BagScript(), OpenBag + $"screen {Bag}\nclick {Grid}/Cell2_2\nwait 0.2\nscreen {Bag}/show\n" +
            $"click {Bag}/tabs/spore\nwait 0.2\nscreen {Grid}\nclick {Bag}/tabs/item\nwait 0.2\nscreen {Grid}");
        r.Got("<- ReqBagInfo ");
        // Taken from the first screen of the bag, before any tab or cell click, so it starts at
        // the opening state.
        var open = After(r, "screen " + Bag);
        Assert.Contains(Grid + "/Cell2_1/name text=\"Classic\"", open);
        Assert.Contains(Grid + "/Cell2_1/state", open);
        Assert.Contains(Grid + "/Cell2_2/count text=\"已拥有 3\"", open);
        // Skin 501 has 3700 s left, that is 1 h 1 min 40 s, so only the prefix 1:01: is matched
        // and the seconds shown can vary.
        Assert.Contains(Grid + "/Cell2_501/time text=\"1:01:", open);
        // Skin 1 is the one with weared 1, so the preview opens on the classic ball with the
        // in-use label.
        Assert.Contains(Bag + "/show/sprite spine=ball_classic_SkeletonData:standby", open);
        Assert.Contains(Bag + "/show/use/Text text=\"使用中\"", open);
        var selected = After(r, "click " + Grid + "/Cell2_2");
        // After Cell2_2 is clicked the preview follows the selection to the panda, and the button
        // shows the plain use label because skin 2 is not worn.
        Assert.Contains(Bag + "/show/sprite spine=ball_panda_SkeletonData:standby", selected);
        Assert.Contains(Bag + "/show/use/Text text=\"使用\"", selected);
        Assert.Contains(Grid + "/Cell5_401/name text=\"Spore dot\"", After(r, "click " + Bag + "/tabs/spore"));
        var items = After(r, "click " + Bag + "/tabs/item");
        Assert.Contains(Grid + "/Cell12_601/count text=\"拥有数量：2\"", items);
        Assert.Contains(Grid + "/Cell14_603/name text=\"Fox skin card\"", items);
        // The item tab rebuilds the grid, so no skin cell may appear in the output from that click
        // on.
        Assert.DoesNotContain("Cell2_", items);
        Assert.DoesNotContain("[Exception]", r.Host);
    }

    [Fact]
    public void B2_WearMarksTheSkinAndTheLobbyChangesIt()
    {
        // The wear answer moves weared from skin 1 to skin 2; the asserts check that the grid's
        // state marker moves with it.
        var worn = """[{"skinid": 1, "duration": -1}, {"skinid": 2, "weared": 1, "duration": -1}, {"skinid": 2}, {"skinid": 2}]""";
        // ReqBagWear is answered twice in order: the new bag, then a Chg setting cursprite to 2;
        // B2 expects the lobby skin to show the panda after going back.
        var script = BagScript(""", "ReqBagWear": [{"send": "BagWear", "body": {"code": 0, "spriteitems": """ + worn + "," + Rest + "}}," +
            """{"send": "Chg", "body": {"userId": 1001, "gd": [{"changeType": "cursprite", "value": 2}]}}]""");
        var r = Scenario.Play(script, OpenBag + $"click {Grid}/Cell2_2\nwait 0.2\nclick {Bag}/show/use\nwait 1\nscreen {Bag}\nscreen popup_view\n" +
            $"click {Bag}/back\nwait 0.5\nscreen lobby_canvas/lobby_ui/skin");
        // The trailing comma fixes only skinid as the first field; the fields after it are not
        // checked.
        r.Got("<- ReqBagWear {\"skinid\":2,");
        var after = After(r, "click " + Bag + "/show/use");
        Assert.Contains(Grid + "/Cell2_2/state", after);
        Assert.DoesNotContain(Grid + "/Cell2_1/state", after);
        Assert.Contains(Bag + "/show/use/Text text=\"使用中\"", after);
        Assert.Contains("msg_tips/bg/txt text=\"穿戴成功\"", after);
        r.Shows("lobby_canvas/lobby_ui/skin spine=ball_panda_SkeletonData:standby");
    }

    [Fact]
    public void B3_SaleBoxCountsAndSellsDuplicates()
    {
        // A copy of the default script's BindUser answer, with chip set to 1600, is served for
        // ReqUserInfo so that the coin label after the sale can be checked against 1600.
        var userInfo = Scenario.Script()["on"]["BindUser"][0].DeepClone();
        userInfo["body"]["udata"]["chip"] = 1600;
        // Skin 2 comes back as a single entry, so after 2 of the 3 Pandas are sold the cell reads
        // an owned count of 1.
        var script = BagScript(""", "ReqHallItem": [{"send": "HallItem", "echo": true, "body": {"code": 0, """ +
            """ "spriteitems": [{"skinid": 1, "weared": 1, "duration": -1}, {"skinid": 2, "duration": -1}], """ + Rest + "}}]");
        script["on"]["ReqUserInfo"] = new JArray(userInfo);
        const string Box = "common_view/PanelSale/bg";
        var r = Scenario.Play(script, OpenBag + $"click {Grid}/Cell2_2\nclick {Bag}/show/sale\nwait 0.2\nscreen {Box}\n" +
            $"click {Box}/more\nscreen {Box}\nclick {Box}/less\nscreen {Box}/total\nset {Box}/slider 2\nscreen {Box}/total\n" +
            $"click {Box}/ok\nclick {Box}/ok\nwait 1.5\nscreen common_view\nscreen popup_view");
        var box = After(r, "screen " + Box);
        // Three Pandas give a maximum of 2 at a price of 50, so the box opens at count 1 and a
        // total of 50.
        Assert.Contains(Box + "/name text=\"Panda\"", box);
        Assert.Contains(Box + "/price text=\"50\"", box);
        Assert.Contains(Box + "/count text=\"1\"", box);
        Assert.Contains(Box + "/max text=\"/2\"", box);
        Assert.Contains(Box + "/total text=\"50\"", box);
        // The more tap takes the count from 1 to 2; less brings it back to 1 and a total of 50,
        // and setting the slider to 2 gives 2 × 50 = 100.
        Assert.Contains(Box + "/count text=\"2\"", After(r, "click " + Box + "/more"));
        Assert.Contains(Box + "/total text=\"50\"", After(r, "click " + Box + "/less"));
        Assert.Contains(Box + "/total text=\"100\"", After(r, "set " + Box + "/slider 2"));
        // The count sent is the slider's 2, the last value set before OK.
        r.Got("<- ReqHallItem {\"actionType\":\"sell\"", "\"itemId\":2,\"count\":2}");
        Assert.Single(Regex.Matches(r.Server, "<- ReqHallItem "));   // a second tap on OK sells nothing more
        // Taken from the first OK click, so it covers the second tap and every screen after the
        // sale.
        var sold = After(r, "click " + Box + "/ok");
        Assert.Contains(Grid + "/Cell2_2/count text=\"已拥有 1\"", sold);
        Assert.Contains(Bag + "/coin text=\"1600\"", sold);
        Assert.Contains("msg_tips/bg/txt text=\"出售成功\"", sold);
        // 1.5 s after the sale the box has closed.
        Assert.DoesNotContain("PanelSale", After(r, "wait 1.5"));
    }

    [Fact]
    public void B4_UsingAPropCardSendsOpenAndCountsDown()
    {
        // Item 601 comes back with count 1, one less than the 2 in Rest, which the cell count
        // check after use compares against.
        var script = BagScript(""", "ReqHallItem": [{"send": "HallItem", "echo": true, "body": {"code": 0, "spriteitems": """ + Sprites +
            """, "propitems": [{"itemid": 601, "count": 1}, {"itemid": 603, "count": 1}]}}]""");
        const string Use = "common_view/PanelItemUse/bg";
        var r = Scenario.Play(script, OpenBag + $"click {Bag}/tabs/item\nwait 0.2\nclick {Grid}/Cell12_601\nwait 0.2\nscreen {Use}\n" +
            $"click {Use}/use\nwait 1.1\nscreen common_view\nscreen popup_view\nclick {Grid}/Cell14_603\nwait 0.2\nscreen {Use}");
        // Before use the window shows an owned count of 2 for item 601; the second name and
        // description come from opening item 603 at the end.
        r.Shows(Use + "/name text=\"Double gold card\"", Use + "/count text=\"拥有：2\"", Use + "/desc text=\"Doubles match gold for 3600 s\"",
                Use + "/name text=\"Fox skin card\"", Use + "/desc text=\"Try Fox for 7 days, or get 80 gold if owned\"");
        r.Got("<- ReqHallItem {\"actionType\":\"open\"", "\"itemId\":601,\"count\":1}");
        var used = After(r, "click " + Use + "/use");
        Assert.Contains(Grid + "/Cell12_601/count text=\"拥有数量：1\"", used);
        Assert.Contains("msg_tips/bg/txt text=\"使用成功\"", used);
        // Cut at the next '> click', which opens the window again for 603; the output of the wait
        // alone must show the window closed.
        Assert.DoesNotContain("PanelItemUse", After(r, "wait 1.1").Split("> click")[0]);
    }

    [Fact]
    public void B4_TooFewCardsClosesTheWindowWithoutARequest()
    {
        // Only item 601, with a count of 0, is in the bag, so using it must be refused without a
        // request.
        var script = Scenario.Script("""{"on": {"ReqBagInfo": [{"send": "BagInfo", "body": {"propitems": [{"itemid": 601, "count": 0}]}}]}}""");
        var r = Scenario.Play(script, OpenBag + $"click {Bag}/tabs/item\nwait 0.2\nclick {Grid}/Cell12_601\nwait 0.2\n" +
            "click common_view/PanelItemUse/bg/use\nwait 0.2\nscreen popup_view\nscreen common_view\nwait 0.6\nscreen common_view");
        var used = After(r, "click common_view/PanelItemUse/bg/use");
        Assert.Contains("msg_tips/bg/txt text=\"数量不足\"", used);
        // The trailing space matches the window's own node line and not a child path, so the
        // window is still open right after the refusal.
        Assert.Contains("common_view/PanelItemUse ", used);
        // 0.6 s later the window has closed by itself.
        Assert.DoesNotContain("PanelItemUse", After(r, "wait 0.6"));
        Assert.DoesNotContain("ReqHallItem", r.Server);
    }

    [Fact]
    public void RW1_RewardPopupShowsItemsAndQueuesSkinsOneAfterAnother()
    {
        // Besides 500 gold, two item: assets are granted; the asserts expect only the gold as a
        // reward item and the two items in the skin view, one at a time.
        var script = BagScript(""", "ReqHallItem": [{"send": "HallItem", "echo": true, "body": {"code": 0, "spriteitems": """ + Sprites + "," + Rest +
            """, "assets": [{"itemId": "user:chip", "count": 500}, {"itemId": "item:3", "count": 1}, {"itemId": "item:201", "count": 1}]}}]""");
        const string Skin = "common_view/rewardSkinView";
        var r = Scenario.Play(script, OpenBag + $"click {Bag}/tabs/item\nwait 0.2\nclick {Grid}/Cell14_603\nwait 0.2\n" +
            $"click common_view/PanelItemUse/bg/use\nwait 1\nscreen common_view/rewardView\nscreen {Skin}\nscreen EventCenter\n" +
            $"click {Skin}/bg/close\nwait 0.2\nscreen {Skin}\nclick {Skin}/bg/close\nclick common_view/rewardView/bg/ok\nwait 0.5\nscreen common_view");
        var shown = After(r, "screen common_view/rewardView");
        // Up to the skin view's screen exactly one reward_item clone appears, the gold.
        Assert.Single(Regex.Matches(shown.Split("> screen " + Skin)[0], "reward_item\\(Clone\\) "));
        Assert.Contains("reward_node/reward_item(Clone)/icon sprite=gold", shown);
        Assert.Contains("reward_node/reward_item(Clone)/count text=\"500\"", shown);
        Assert.Contains(Skin + "/bg/name text=\"Fox\"", shown);
        Assert.Contains(Skin + "/bg/spine spine=ball_fox_SkeletonData:standby", shown);
        Assert.Contains(Skin + "/bg/quality sprite=item_epic", shown);
        Assert.Contains("audio=rewards", shown);
        // Taken from the first close, after which the skin view shows the second granted item.
        var next = After(r, "click " + Skin + "/bg/close");
        Assert.Contains(Skin + "/bg/name text=\"Star avatar\"", next);
        Assert.Contains(Skin + "/bg/spine sprite=avatar_star", next);
        // Piece 0 is empty because next starts with the close click; piece 1 is that click's
        // output, which must hold a single name line, one skin at a time.
        Assert.Single(Regex.Matches(next.Split("> click")[1], "bg/name text="));
        // After the second close, OK on the reward view and 0.5 s, both views are gone.
        var closed = After(r, "wait 0.5");
        Assert.DoesNotContain("rewardView", closed);
        Assert.DoesNotContain("rewardSkinView", closed);
    }

    // Welcome (unread, gold 100, 5 gems, 2 cards and a gold card) and Notice (read, nothing); every answer echoes the request's action and id
    static JObject MailScript(int code = 0) => Scenario.Script("""
        {"on": {"ReqMailMessage": [{"send": "MailMessage", "echo": true, "body": {"code": CODE,
            "msgs": [{"id": 11, "title": "Welcome", "text": "Hello Ann", "time": "2026-12-18", "isRead": 0,
                      "assets": [{"itemId": "user:chip", "count": 100}, {"itemId": "user:diamond", "count": 5},
                                 {"itemId": "user:coupon", "count": 2}, {"itemId": "item:601", "count": 1}]},
                     {"id": 12, "title": "Notice", "text": "Maintenance tonight", "time": "2026-12-17", "isRead": 1}],
            "assets": [{"itemId": "user:chip", "count": 300}]}}]}}
        """.Replace("CODE", code.ToString()));

    [Fact]
    public void ML1_MailListAndReadingAMail()
    {
        var r = Scenario.Play(MailScript(), OpenMail + $"screen {Mail}/list\nclick {Cell1}\nwait 0.5\nscreen {Mail}");
        r.Got("<- ReqMailMessage {\"actionType\":\"getAllMsg\"");
        var list = After(r, "screen " + Mail + "/list");
        // The [^\n]* parts keep each match on one line, so the closed-envelope sprite, the title
        // and the time must be on three consecutive lines of one cell.
        Assert.Matches("mail_tap_close [^\n]*\n[^\n]*title text=\"Welcome\"[^\n]*\n[^\n]*Time text=\"2026-12-18\"", list);
        // The read mail, Notice, shows the open envelope instead.
        Assert.Matches("mail_tap_open [^\n]*\n[^\n]*title text=\"Notice\"", list);
        // Opening the unread mail 11 sends readMsg with its id.
        r.Got("<- ReqMailMessage {\"actionType\":\"readMsg\",\"msgid\":11");
        var read = After(r, "click " + Cell1);
        Assert.Matches("mail_tab_select [^\n]*\n[^\n]*title text=\"Welcome\"", read);
        Assert.Contains(Mail + "/info/open/title text=\"Welcome\"", read);
        Assert.Contains(Mail + "/info/open/content text=\"Hello Ann\"", read);
        // Reward slots follow the order of the mail's assets: slot 1 gold 100, slot 2 gems 5, slot
        // 4 the item:601 card.
        Assert.Contains(Mail + "/info/open/reward_root/reward1/icon sprite=gold", read);
        Assert.Contains(Mail + "/info/open/reward_root/reward1/count text=\"100\"", read);
        Assert.Contains(Mail + "/info/open/reward_root/reward2/icon sprite=gem", read);
        Assert.Contains(Mail + "/info/open/reward_root/reward2/count text=\"5\"", read);
        Assert.Contains(Mail + "/info/open/reward_root/reward4/icon sprite=card_gold2", read);
        // The trailing space matches the reward button's own line, not reward_root or reward1
        // under it, so an unclaimed mail shows the claim button.
        Assert.Contains(Mail + "/info/open/reward ", read);
        Assert.DoesNotContain("[Exception]", r.Host);
    }

    [Fact]
    public void ML2_ClaimMarksTheMailAndShowsTheRewardsThenClaimAll()
    {
        var script = MailScript();
        // Seven item:601 entries, counts 1 to 7, are added to the top-level assets after the 300
        // gold, giving the eight rewards that claim all shows.
        var all = (JArray)script["on"]["ReqMailMessage"][0]["body"]["assets"];
        for (int i = 1; i < 8; i++) all.Add(new JObject { ["itemId"] = "item:601", ["count"] = i });
        var r = Scenario.Play(script, OpenMail + $"click {Cell1}\nwait 0.5\nclick {Mail}/info/open/reward\nwait 1\nscreen {Mail}/info\n" +
            $"screen common_view\nclick common_view/rewardView/bg/ok\nwait 0.5\nclick {Cell1}\nwait 0.5\nscreen {Mail}/info\n" +
            $"click {Mail}/reward_all\nwait 1\nscreen common_view");
        r.Got("<- ReqMailMessage {\"actionType\":\"rewardMsg\",\"msgid\":11", "<- ReqMailMessage {\"actionType\":\"rewardAllMsg\"");
        var claimed = After(r, "click " + Mail + "/info/open/reward");
        // After the claim each reward slot is marked as taken.
        Assert.Contains(Mail + "/info/open/reward_root/reward1/isreward", claimed);
        Assert.Contains(Mail + "/info/open/reward_root/reward2/isreward", claimed);
        // Only the output before the reward view's screen is checked, where the claim button must
        // already be gone.
        Assert.DoesNotContain(Mail + "/info/open/reward ", claimed.Split("> screen common_view")[0]);
        Assert.Contains("reward_item(Clone)/count text=\"100\"", claimed);
        Assert.Contains("reward_item(Clone)/count text=\"5\"", claimed);
        // opened again, the claimed mail is read and claimed: no second read, the delete button instead of the reward button
        Assert.Single(Regex.Matches(r.Server, "<- ReqMailMessage {\"actionType\":\"readMsg\""));
        // Slice from closing the reward view to the claim-all click, that is, reopening the
        // claimed mail.
        var again = After(r, "click common_view/rewardView/bg/ok").Split("> click " + Mail + "/reward_all")[0];
        Assert.Contains(Mail + "/info/open/delete ", again);
        Assert.DoesNotContain(Mail + "/info/open/reward ", again);
        var claimedAll = After(r, "click " + Mail + "/reward_all");
        Assert.Contains("reward_item(Clone)/count text=\"300\"", claimedAll);
        // eight rewards: two rows of four, each centred
        Assert.Contains("reward_node/reward_item(Clone) @(-225, 60)", claimedAll);
        Assert.Contains("reward_node/reward_item(Clone) @(225, -70)", claimedAll);
    }

    [Fact]
    public void ML2_RefusedClaimLeavesTheMailUnclaimed()
    {
        // Code 1 in every MailMessage answer refuses the claim.
        var r = Scenario.Play(MailScript(1), OpenMail + $"click {Cell1}\nwait 0.5\nclick {Mail}/info/open/reward\nwait 1\nscreen {Mail}/info\nscreen common_view");
        r.Got("<- ReqMailMessage {\"actionType\":\"rewardMsg\",\"msgid\":11");
        var after = After(r, "click " + Mail + "/info/open/reward");
        // The claim button stays, no slot is marked and no reward view opens.
        Assert.Contains(Mail + "/info/open/reward ", after);
        Assert.DoesNotContain("isreward", after);
        Assert.DoesNotContain("rewardView", after);
    }

    [Fact]
    public void ML3_DeleteDeleteAllAndBack()
    {
        var script = MailScript();   // with an unread mail that carries nothing, second in the list
        ((JArray)script["on"]["ReqMailMessage"][0]["body"]["msgs"]).Insert(1, JObject.Parse("""{"id": 13, "title": "Update", "text": "New modes", "time": "2026-12-18"}"""));
        var r = Scenario.Play(script, OpenMail + $"click {Cell1}\nwait 0.5\nclick {Mail}/info/open/delete\nwait 0.5\nscreen {Mail}/list\n" +
            $"click {Cell1}\nwait 0.5\nscreen {Mail}/info\nclick {Mail}/delete_all\nwait 0.5\nscreen {Mail}/list\nclick {Mail}/back\nwait 1\nscreen lobby_canvas/lobby_ui/menu");
        // Both deletes are sent, the single one with the deleted mail's id 11.
        r.Got("<- ReqMailMessage {\"actionType\":\"delMsg\",\"msgid\":11", "<- ReqMailMessage {\"actionType\":\"delAllMsg\"");
        var deleted = After(r, "click " + Mail + "/info/open/delete");
        Assert.DoesNotContain("title text=\"Welcome\"", deleted);
        // Piece 1 is the delete click's output, where Notice is still listed.
        Assert.Contains("mailCellNode/title text=\"Notice\"", deleted.Split("> click")[1]);
        // the unread mail without rewards, opened after the one with rewards, shows no reward button
        var plain = r.Host.Substring(r.Host.LastIndexOf("> click " + Cell1)).Split("> click")[1];
        // With Welcome deleted, Cell1 now opens Update, the mail inserted second in the list.
        Assert.Contains(Mail + "/info/open/title text=\"Update\"", plain);
        Assert.DoesNotContain(Mail + "/info/open/reward ", plain);
        // After delete all, the list has no cells left.
        Assert.DoesNotContain("mailcellgb", After(r, "click " + Mail + "/delete_all").Split("> click")[1]);
        // One LobbyScene load at login and a second after back: leaving the mail view loads the
        // lobby again.
        Assert.Equal(2, Regex.Matches(r.Host, "scene LobbyScene loaded").Count);
        Assert.Contains("lobby_canvas/lobby_ui/menu/mail", After(r, "click " + Mail + "/back"));
    }
}
