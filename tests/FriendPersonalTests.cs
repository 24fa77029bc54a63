// F1-F6, P1-P4: friends (lists, search, add, apply list, online state, invite to a team) and the personal center.
using System.Text.RegularExpressions;
using Xunit;

public class FriendPersonalTests
{
    /// <summary>
    /// Guest login followed by 5 s, longer than the bag tests' 3 s; Play puts it before every
    /// command list here.
    /// </summary>
    const string Login = "click login_canvas/guest\nwait 5\n";
    /// <summary>
    /// Every row is a friend_cell(Clone), so asserts can't tell rows apart by path and tell them
    /// apart by the values on each line instead.
    /// </summary>
    const string Friend = "common_view/friend", Cell = Friend + "/content/friend_cell(Clone)";
    const string Pc = "common_view/personalCenter";

    // Bob is an online friend (Gold II, 3 stars), Cyd an offline one (Master, 12 stars), Eve a recommended player
    const string Bob = "{ \"uid\": 2002, \"name\": \"Bob\", \"sex\": 1, \"qualifyLevel\": \"Gold_2_3\", \"isfriend\": true, \"onlineState\": 4 }";
    const string Cyd = "{ \"uid\": 2003, \"name\": \"Cyd\", \"qualifyLevel\": \"Master_1_12\", \"isfriend\": true, \"onlineState\": 1 }";
    const string Eve = "{ \"uid\": 3003, \"name\": \"Eve\", \"qualifyLevel\": \"Silver_3_1\", \"onlineState\": 4 }";

    /// <summary>
    /// Builds one raw request entry; friends and recommended are comma-joined objects, or empty for
    /// an empty array, and after is pasted as a JSON number, the answer's delay in seconds, as F5's
    /// 4 shows.
    /// </summary>
    static string FriendInfo(string friends, string recommended, string after = "0") =>
        "\"ReqFriendInfo\": [ { \"send\": \"FriendInfo\", \"echo\": true, \"after\": " + after + ", \"body\": { \"friendList\": [ " + friends +
        " ], \"recommendList\": [ " + recommended + " ] } } ]";

    /// <summary>
    /// extra, when given, must start with a comma; it adds members to the body after baseInfo. P1
    /// and F6 edit this text by exact search, so spacing such as "rank": 9, must not change.
    /// </summary>
    static string Profile(int uid, string name, string extra = "") =>
        "\"ReqPersonalCenter\": [ { \"send\": \"PersonalCenter\", \"body\": { \"totalMatchNum\": 12, \"baseInfo\": { \"uid\": " + uid +
        ", \"name\": \"" + name + "\", \"sign\": \"catch me\", \"skinnum\": 3, \"praiseNum\": 5, \"rank\": 9, \"cursprite\": 2," +
        " \"singleGrade\": \"Gold_2_3\", \"doubleGrade\": \"Master_1_12\", \"levelInfo\": { \"level\": 7 } }" + extra + " } } ]";

    /// <summary>
    /// Wraps the entries in the on object and puts Login before every command list.
    /// </summary>
    static Run Play(string on, string commands) => Scenario.Play(Scenario.Script("{ \"on\": { " + on + " } }"), Login + commands);

    /// <summary>What the host printed for the n-th run of the command, up to the next command.</summary>
    static string Out(Run r, string command, int n = 1) =>
        Regex.Split(Regex.Split(r.Host, "^" + Regex.Escape("> " + command) + "$", RegexOptions.Multiline)[n], "^> ", RegexOptions.Multiline)[0];

    [Fact]
    public void F1_FriendAndRecommendedTabsListNameTierStarsAndState()
    {
        var r = Play(FriendInfo(Bob + ", " + Cyd, Eve),
            "click lobby_canvas/lobby_ui/menu/friend\nwait 1\nscreen " + Friend + "\nclick " + Friend + "/add_list_btn\nwait 0.5\nscreen " + Friend);
        r.Got("<- ReqFriendInfo {\"actionType\":\"open\"");
        var friends = Out(r, "screen " + Friend);
        Assert.Contains(Cell + "/name text=\"Bob\"", friends);
        Assert.Contains(Cell + "/grade/level text=\"Gold II\"", friends);
        Assert.Contains(Cell + "/grade/stars/star2", friends);
        Assert.DoesNotContain(Cell + "/grade/stars/star3", friends);
        Assert.Contains(Cell + "/state/text text=\"Online\"", friends);
        Assert.Contains(Cell + "/grade/star/num text=\"12\"", friends);   // Cyd, Master
        Assert.Contains(Cell + "/state/text text=\"Offline\"", friends);
        // An offline friend's avatar is masked; F5 checks the mask is gone once Cyd comes online.
        Assert.Contains(Cell + "/usericon/mask", friends);
        Assert.DoesNotContain("name text=\"Eve\"", friends);
        // The second screen, after add_list_btn, is the recommended tab: Eve with an add button
        // and no friends.
        var recommended = Out(r, "screen " + Friend, 2);
        Assert.Contains(Friend + "/add_list_btn sprite=addlist_btn_0", recommended);
        Assert.Contains(Cell + "/name text=\"Eve\"", recommended);
        Assert.Contains(Cell + "/grade/level text=\"Silver III\"", recommended);
        Assert.Contains(Cell + "/add sprite", recommended);
        Assert.DoesNotContain("name text=\"Bob\"", recommended);
    }

    [Fact]
    public void F2_SearchByUidShowsTheResultAndAnIdThatIsNotANumberIsRefused()
    {
        // The scripted answer lists Bob, so the result shown does not depend on the uid asked.
        var search = "\"ReqSearchFriend\": [ { \"send\": \"SearchFriend\", \"body\": { \"searchList\": [ " + Bob + " ] } } ]";
        var r = Play(FriendInfo(Bob, Eve) + ", " + search,
            "click lobby_canvas/lobby_ui/menu/friend\nwait 1\nclick " + Friend + "/add_list_btn\n" +
            "type " + Friend + "/add_node/input abc\nwait 0.5\nscreen popup_view\nscreen " + Friend + "/add_node\n" +
            "type " + Friend + "/add_node/input 12345678901\nwait 0.5\nscreen popup_view\n" +
            "type " + Friend + "/add_node/input 2002\nwait 1\nscreen " + Friend);
        Assert.Contains("msg_tips/bg/txt text=\"Please enter text\"", Out(r, "screen popup_view"));
        // After abc is typed the field reads empty.
        Assert.Contains(Friend + "/add_node/input sprite=none input=\"\"", Out(r, "screen " + Friend + "/add_node"));
        Assert.Contains("msg_tips/bg/txt text=\"Please enter a number\"", Out(r, "screen popup_view", 2));   // more digits than an id has
        Assert.DoesNotContain("[Exception]", r.Host);
        // 12345678901 is larger than int.MaxValue, 2147483647; it and abc are refused before a
        // request, so only the 2002 search reaches the server.
        Assert.Single(Regex.Matches(r.Server, "<- ReqSearchFriend "));
        r.Got("<- ReqSearchFriend {\"searchUid\":2002");
        var found = Out(r, "screen " + Friend);
        // A result switches the add node's title and offers a clear button, and only the searched
        // player is listed.
        Assert.Contains(Friend + "/add_node/title text=\"Result\"", found);
        Assert.Contains(Friend + "/add_node/clear", found);
        Assert.Contains(Cell + "/name text=\"Bob\"", found);
        Assert.DoesNotContain("name text=\"Eve\"", found);
    }

    [Fact]
    public void F3_P1_FromAnotherPlayersProfileTheLetterIsSentAndTheDialogCloses()
    {
        // No friends and Eve recommended; clicking the first row's avatar asks for Eve's profile,
        // uid 3003.
        var r = Play(FriendInfo("", Eve) + ", " + Profile(3003, "Eve") +
                     ", \"ReqAddFriend\": [ { \"send\": \"AddFriend\", \"body\": { \"code\": 0 } } ]",
            "click lobby_canvas/lobby_ui/menu/friend\nwait 1\nclick " + Cell + "/usericon\nwait 1\nscreen " + Pc +
            "\nclick " + Pc + "/add_friend\nwait 0.5\nscreen common_view/add_friend\n" +
            "type common_view/add_friend/bg/input Good game!\nclick common_view/add_friend/bg/send\nwait 1\nscreen popup_view\nscreen common_view");
        r.Got("<- ReqPersonalCenter {\"queryUid\":3003");
        // another player's profile: no copy or edit buttons, the fixed signature line, an add button
        var profile = Out(r, "screen " + Pc);
        Assert.Contains(Pc + "/name text=\"Eve\"", profile);
        Assert.Contains(Pc + "/sign sprite=none input=\"Write a signature\"", profile);
        Assert.Contains(Pc + "/add_friend", profile);
        Assert.DoesNotContain(Pc + "/copy", profile);
        Assert.DoesNotContain(Pc + "/modify_name", profile);
        // The letter dialog's input opens with a placeholder text.
        Assert.Contains("common_view/add_friend/bg/input/placeholder text=\"", Out(r, "screen common_view/add_friend"));
        // The typed letter is sent with the profile's uid, 3003, as operateUid.
        r.Got("<- ReqAddFriend {\"operateUid\":3003,\"letter\":\"Good game!\"");
        Assert.Contains("msg_tips/bg/txt text=\"Request sent\"", Out(r, "screen popup_view"));
        // After sending, the letter dialog is closed.
        Assert.DoesNotContain("common_view/add_friend", Out(r, "screen common_view"));
    }

    [Fact]
    public void F4_ApplyListAgreeRefuseAndTheAcceptSwitch()
    {
        const string Cat = "{ \"uid\": 3003, \"name\": \"Cat\", \"sex\": 1, \"letter\": \"hi, add me\" }";
        const string Dan = "{ \"uid\": 3004, \"name\": \"Dan\", \"letter\": \"gg\" }";
        // Row is shared by every apply entry, so asserts tell Cat and Dan apart by their values.
        const string List = "common_view/apply_list/bg", Row = List + "/content/apply_cell(Clone)";
        // Agreeing is answered with Cat added to the friend list and Dan left as the only
        // applicant; ChangeApplyState is answered with no body.
        var r = Play(FriendInfo(Bob, "") +
            ", \"ReqApplyList\": [ { \"send\": \"ApplyList\", \"echo\": true, \"body\": { \"friendList\": [ " + Cat + ", " + Dan + " ] } } ]" +
            ", \"ReqApplyFriend\": [ { \"send\": \"ApplyFriend\", \"echo\": true, \"body\": { \"friendName\": \"Cat\", \"friendList\": [ " + Bob +
            ", { \"uid\": 3003, \"name\": \"Cat\", \"qualifyLevel\": \"Bronze_1_0\", \"isfriend\": true, \"onlineState\": 4 } ], \"applyList\": [ " + Dan + " ] } } ]" +
            ", \"ChangeApplyState\": [ { \"send\": \"ApplyState\", \"echo\": true } ]",
            "click lobby_canvas/lobby_ui/menu/friend\nwait 1\nclick " + Friend + "/apply_btn\nwait 1\nscreen " + List +
            "\nclick " + Row + "/agree\nwait 0.5\nscreen " + List + "\nscreen popup_view\nclick " + Row + "/refuse\n" +
            "click " + List + "/toggle\nwait 0.5\nscreen " + List + "/toggle\nclick " + List + "/close\nwait 0.5\nscreen " + Friend);
        r.Got("<- ReqApplyList {\"actionType\":\"open\"");
        var open = Out(r, "screen " + List);
        Assert.Contains(Row + "/name text=\"Cat\"", open);
        Assert.Contains(Row + "/letter text=\"hi, add me\"", open);
        Assert.Contains(Row + "/name text=\"Dan\"", open);
        Assert.Contains(List + "/toggle toggle=on", open);   // the server's state false: requests are accepted
        // 1001 is the logged-in uid; operateUid 3003 is Cat, the row clicked first.
        r.Got("<- ReqApplyFriend {\"uid\":1001,\"operateUid\":3003,\"isAgree\":true,");
        // The second screen of the list, after agree, no longer has Cat.
        Assert.DoesNotContain("name text=\"Cat\"", Out(r, "screen " + List, 2));
        Assert.Contains("msg_tips/bg/txt text=\"Cat is now your friend\"", Out(r, "screen popup_view"));
        r.Got("<- ReqApplyFriend {\"uid\":1001,\"operateUid\":3004,\"gameId\"");   // refused: isAgree false
        // The switch shown on sends state true when clicked and is then shown off: the view shows
        // the inverse of the server's state.
        r.Got("<- ChangeApplyState {\"state\":true,");
        Assert.Contains(List + "/toggle toggle=off", Out(r, "screen " + List + "/toggle"));
        // Closing the list shows Cat in the friend view, from the agree answer's friend list.
        Assert.Contains(Cell + "/name text=\"Cat\"", Out(r, "screen " + Friend));
    }

    [Fact]
    public void F5_OnlineStateUpdatesTheFriendsRow()
    {
        // opening the friend view asks for the apply list; the server then says that Cyd came online. The stand-in
        // answers the friend list (that the cells ask for again on the news) late, so the row is seen before it.
        var r = Play(FriendInfo(Bob + ", " + Cyd, "", "4") +
            ", \"ReqApplyList\": [ { \"send\": \"UserOnlineState\", \"after\": 3, \"body\": { \"userId\": 2003, \"onlineState\": 4 } } ]",
            "click lobby_canvas/lobby_ui/menu/friend\nwait 5\nscreen " + Friend + "/content\nwait 3.5\nscreen " + Friend + "/content");
        // The first screen, 5 s after opening, must still show Cyd offline.
        Assert.Contains(Cell + "/state/text text=\"Offline\"", Out(r, "screen " + Friend + "/content"));
        // The second screen, 3.5 s later, must show both rows online and the offline decorations
        // gone.
        var now = Out(r, "screen " + Friend + "/content", 2);
        Assert.DoesNotContain("Offline", now);
        Assert.Equal(2, Regex.Matches(now, Regex.Escape(Cell + "/state/text text=\"Online\"")).Count);
        Assert.DoesNotContain("downline_bg", now);
        Assert.DoesNotContain("mask", now);
    }

    [Fact]
    public void F6_InviteListOpensAProfileAndInvitesAFriendToANewTeam()
    {
        const string Inv = "common_view/friend_invite/anchor", Row = Inv + "/list/content/friend_invite_cell(Clone)";
        // Inserting isFriend true into Bob's profile hides the add button; the group answer makes
        // 1001 leader of group 77.
        var r = Play(FriendInfo(Bob + ", " + Cyd, "") + ", " + Profile(2002, "Bob").Replace("\"rank\": 9,", "\"rank\": 9, \"isFriend\": true,") +
            ", \"ReqGroupInfo\": [ { \"send\": \"MatchGroupInfo\", \"echo\": true, \"body\": { \"groupId\": 77," +
            " \"leader\": { \"userId\": 1001, \"name\": \"Ann\", \"cursprite\": 1, \"qualifyLevel\": \"Gold_2_3\" } } } ]",
            "click lobby_canvas/lobby_ui/strip/open\nwait 1\nscreen common_view/friend_invite\nclick " + Row + "/usericon\nwait 1\n" +
            "screen " + Pc + "/name\nscreen " + Pc + "\nclick " + Pc + "/close\nclick " + Row + "/state_bg\nwait 0.2\nscreen " + Inv +
            "\nclick " + Inv + "/invite/doubles\nwait 1\nscreen popup_view");
        var list = Out(r, "screen common_view/friend_invite");
        // Bob is online and Cyd offline: 1 of 2 friends.
        Assert.Contains(Inv + "/list/title text=\"Online friends 1/2\"", list);
        Assert.Contains(Row + "/name text=\"Bob\"", list);
        Assert.Contains(Row + "/state_bg", list);                 // Bob is online: he can be invited
        Assert.Contains(Row + "/state text=\"Offline\"", list);   // Cyd is not
        r.Got("<- ReqPersonalCenter {\"queryUid\":2002");
        Assert.Contains(Pc + "/name text=\"Bob\"", Out(r, "screen " + Pc + "/name"));
        Assert.DoesNotContain(Pc + "/add_friend", Out(r, "screen " + Pc));   // Bob is a friend already
        // After Bob's state_bg is tapped, the list gives way to the mode buttons.
        var invite = Out(r, "screen " + Inv);
        Assert.Contains(Inv + "/invite/doubles", invite);
        Assert.DoesNotContain(Inv + "/list", invite);
        // Inviting for doubles first creates the team; the invite then carries groupId 77 from the
        // MatchGroupInfo answer and the same roomId.
        Assert.Matches("<- ReqGroupInfo {\"actionType\":\"create\".*\"roomId\":86002}", r.Server);
        Assert.Matches("<- InviteJoinTeam {\"inviteUid\":2002,\"roomId\":86002,\"groupId\":77,", r.Server);
        Assert.Contains("msg_tips/bg/txt text=\"Invite sent\"", Out(r, "screen popup_view"));
    }

    [Fact]
    public void P1_MyProfileShowsGradesStarsHistoryAndSignature()
    {
        // Match 1: rank 2, 4 devoured, max weight 120.4, score 80, roommode 2; match 2: rank 7,
        // score 15, roommode 1.
        var history = ", \"matchList\": [ { \"rank\": 2, \"devour\": 4, \"deadCount\": 1, \"maxWeight\": 120.4, \"weight\": 99.2, \"thornCount\": 3," +
            " \"score\": 80, \"matchtime\": \"12-17 20:30\", \"roommode\": \"2\", \"qualify\": \"Gold_2_3\" }," +
            " { \"rank\": 7, \"score\": 15, \"matchtime\": \"12-16 19:00\", \"roommode\": \"1\", \"qualify\": \"Silver_1_0\" } ]";
        // 2 s later the server sends the profile again with one match and the two grades swapped
        var later = Profile(1001, "Ann", ", \"matchList\": [ { \"rank\": 5, \"score\": 40, \"matchtime\": \"12-18 10:00\", \"roommode\": \"1\", \"qualify\": \"Gold_2_3\" } ]")
            .Replace("\"Gold_2_3\", \"doubleGrade\": \"Master_1_12\"", "\"Master_1_12\", \"doubleGrade\": \"Gold_2_3\"").Replace("{ \"send\"", "{ \"after\": 2, \"send\"");
        // TrimEnd drops the first entry's closing ' ]' so that the later entry, cut from its '{
        // "after"', joins the same array and closes it with its own ' ]'.
        var r = Play(Profile(1001, "Ann", history).TrimEnd(' ', ']') + ", " + later.Substring(later.IndexOf("{ \"after\"")),
            "click lobby_canvas/lobby_ui/top/head/img\nwait 1\nscreen " + Pc + "\nclick " + Pc + "/tabs/history\nscreen " + Pc + "/history" +
            "\nwait 2\nscreen " + Pc + "/history\nclick " + Pc + "/tabs/grades\nscreen " + Pc + "/grades");
        r.Got("<- ReqPersonalCenter {\"queryUid\":1001");
        var me = Out(r, "screen " + Pc);
        // cursprite 2 shows the panda; Gold_2_3 fills the single grade up to star4_2, and
        // Master_1_12 shows 12 by the double grade's master star.
        foreach (var line in new[] { "/name text=\"Ann\"", "/uid text=\"1001\"", "/head/level text=\"7\"", "/sign sprite=none input=\"catch me\"",
                                     "/skin_num text=\"3\"", "/match_num text=\"12\"", "/praise_num text=\"5\"", "/grades/rank/num text=\"9\"",
                                     "/spine spine=ball_panda_SkeletonData:standby", "/copy", "/modify_name", "/head/modify",
                                     "/grades/single/qualify text=\"Gold II\"", "/grades/single/star/star4_2",
                                     "/grades/double/qualify text=\"Master\"", "/grades/double/master_star/num text=\"12\"" })
            Assert.Contains(Pc + line, me);
        Assert.DoesNotContain("star4_3", me);
        Assert.DoesNotContain(Pc + "/add_friend", me);
        // History is hidden until its tab is clicked.
        Assert.DoesNotContain(Pc + "/history", me);
        var rows = Out(r, "screen " + Pc + "/history");
        const string Row = Pc + "/history/content/personalRankCell(Clone)";
        // 120.4 is shown as 121, rounded up; score 80 gives settle_A and 15 settle_D; roommode "2"
        // reads Doubles.
        foreach (var line in new[] { "/rank_icon sprite=icon_rank_2", "/kill text=\"4\"", "/max_weight text=\"121\"", "/score sprite=settle_A",
                                     "/mode text=\"Doubles\"", "/time text=\"12-17 20:30\"", "/rank text=\"7\"", "/score sprite=settle_D", "/grade/level text=\"Silver I\"" })
            Assert.Contains(Row + line, rows);
        // After the profile sent 2 s later, the history holds only its one match instead of adding
        // it to the two.
        var again = Out(r, "screen " + Pc + "/history", 2);
        Assert.Single(Regex.Matches(again, Regex.Escape(Row + "/time text=")));
        Assert.Contains(Row + "/time text=\"12-18 10:00\"", again);
        // The grades swapped in the later profile move the master star to single and the stars to
        // double.
        var grades = Out(r, "screen " + Pc + "/grades");
        Assert.Contains(Pc + "/grades/single/master_star/num text=\"12\"", grades);
        Assert.DoesNotContain(Pc + "/grades/single/star", grades);
        Assert.Contains(Pc + "/grades/double/star/star4_2", grades);
        Assert.DoesNotContain(Pc + "/grades/double/master_star", grades);
        Assert.DoesNotContain("[Exception]", r.Host);
    }

    [Fact]
    public void P2_EditingTheSignatureSavesItAndCopyFillsTheClipboard()
    {
        var r = Play(Profile(1001, "Ann") + ", \"ReqModifySign\": [ { \"send\": \"ModifySign\", \"echo\": true, \"body\": { \"code\": 0 } } ]",
            "click lobby_canvas/lobby_ui/top/head/img\nwait 1\ntype " + Pc + "/sign my new sign\nwait 0.5\nscreen popup_view\n" +
            "click " + Pc + "/copy\nwait 0.5\nscreen popup_view\nscreen " + Pc + "/sign");
        r.Got("<- ReqModifySign {\"sign\":\"my new sign\"");
        Assert.Contains("msg_tips/bg/txt text=\"Signature saved\"", Out(r, "screen popup_view"));
        // Copy writes the uid, 1001, to the clipboard, which the host log prints.
        Assert.Contains("GUIUtility.systemCopyBuffer = 1001", Out(r, "click " + Pc + "/copy"));
        Assert.Contains("msg_tips/bg/txt text=\"Copied\"", Out(r, "screen popup_view", 2));
        // The sign field keeps the saved text.
        Assert.Contains(Pc + "/sign sprite=none input=\"my new sign\"", Out(r, "screen " + Pc + "/sign"));
    }

    const string NameView = "common_view/modifyNameView";

    /// <summary>
    /// code 0 accepts the new name and 1 refuses it; both runs type Zed into the name view.
    /// </summary>
    static Run ChangeName(int code) => Play(Profile(1001, "Ann") +
        ", \"ReqModifyNickname\": [ { \"send\": \"ModifyNickname\", \"echo\": true, \"body\": { \"code\": " + code + " } } ]",
        "click lobby_canvas/lobby_ui/top/head/img\nwait 1\nclick " + Pc + "/modify_name\nwait 0.5\nscreen " + NameView +
        "\ntype " + NameView + "/bg/input Zed\nwait 1\nscreen popup_view\nscreen common_view");

    [Fact]
    public void P3_ChangingTheNicknameUpdatesTheProfile()
    {
        var r = ChangeName(0);
        // The name input opens with the current name.
        Assert.Contains(NameView + "/bg/input sprite=none input=\"Ann\"", Out(r, "screen " + NameView));
        r.Got("<- ReqModifyNickname {", "\"newNickname\":\"Zed\"}");
        Assert.Contains("msg_tips/bg/txt text=\"Changed\"", Out(r, "screen popup_view"));
        var end = Out(r, "screen common_view");
        Assert.Contains(Pc + "/name text=\"Zed\"", end);
        Assert.DoesNotContain(NameView, end);
    }

    [Fact]
    public void P3_ARefusedNicknameShowsWhyAndKeepsTheName()
    {
        var r = ChangeName(1);
        r.Got("<- ReqModifyNickname {");
        Assert.Contains("msg_tips/bg/txt text=\"Change failed\"", Out(r, "screen popup_view"));
        var end = Out(r, "screen common_view");
        Assert.Contains(Pc + "/name text=\"Ann\"", end);
        // Refused, the profile keeps Ann and the view stays open with Zed still typed.
        Assert.Contains(NameView + "/bg/input sprite=none input=\"Zed\"", end);
    }

    [Fact]
    public void P4_PickingAnOwnedAvatarSendsItAndTheViewCloses()
    {
        const string Grid = "common_view/modifyImageView/bg/content/modifyImageCell(Clone)";
        // Replaces the BindUser answer: the player's purl is the second of three owned ones.
        var login = "\"BindUser\": [ { \"send\": \"UserInfo\", \"body\": { \"uid\": 1001, \"udata\": { \"name\": \"Ann\", \"cursprite\": 1," +
            " \"purl\": \"https://127.0.0.1/a1.png\", \"levelInfo\": { \"level\": 7 } }, \"gdata\": { \"highestGrade\": \"Gold_2\"," +
            " \"accumulateLoginRewardState\": { \"display\": false }," +
            " \"ownPurls\": [ \"https://127.0.0.1/a0.png\", \"https://127.0.0.1/a1.png\", \"https://127.0.0.1/a2.png\" ] } } } ]";
        var r = Play(login + ", " + Profile(1001, "Ann") +
            ", \"ReqModifyPurl\": [ { \"send\": \"ModifyPurl\", \"echo\": true, \"body\": { \"code\": 0 } } ]",
            "click lobby_canvas/lobby_ui/top/head/img\nwait 1\nclick " + Pc + "/head/modify\nwait 0.5\nscreen common_view/modifyImageView\n" +
            "click " + Grid + "/item2\nwait 0.2\nscreen " + Grid + "\nclick common_view/modifyImageView/bg/confirm\nwait 1\nscreen popup_view\nscreen common_view");
        // Three owned avatars give item0 to item2, so there is no item3; the one in use, the
        // second, is item1 and carries myself.
        var grid = Out(r, "screen common_view/modifyImageView");
        Assert.Contains(Grid + "/item2/icon", grid);
        Assert.Contains(Grid + "/item1/myself", grid);   // the avatar in use
        Assert.DoesNotContain("item3", grid);
        // Nothing is selected until a cell is clicked.
        Assert.DoesNotContain("select", grid);
        Assert.Contains(Grid + "/item2/select", Out(r, "screen " + Grid));
        // Picking item2 sends the third owned purl.
        r.Got("<- ReqModifyPurl {", "\"purl\":\"https://127.0.0.1/a2.png\"}");
        Assert.Contains("msg_tips/bg/txt text=\"Changed\"", Out(r, "screen popup_view"));
        var end = Out(r, "screen common_view");
        // Confirm closes the picker and leaves the profile open.
        Assert.DoesNotContain("modifyImageView", end);
        Assert.Contains(Pc + "/name", end);
    }
}
