// S1-S3 (settlement after a match) and R1-R2 (the rank panel and the rank detail board).
using System;
using System.IO;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;
using Xunit;

public class SettleRankTests
{
    const string Login = "click login_canvas/guest\nwait 3\n";
    const string Panel = "common_view/rank_view/anchor";
    const string Board = "common_view/rank_details_view";

    // The lobby asks for the all ("qualify") and friend lists; the board asks for "<mode>_<tab>": each answer echoes its type.
    const string Ranks = @"{ ""on"": {
      ""ReqLobbyRanking"": [ { ""send"": ""LobbyRanking"", ""echo"": true, ""body"": {
        ""selfRank"": { ""uid"": 1001, ""rank"": 5, ""name"": ""Ann"", ""mainQualifyLevel"": ""Gold_2_3"", ""mainQualifyType"": 4,
                      ""subQualifyLevel"": ""Master_1_12"", ""rankValue"": 321.4 },
        ""rankDatas"": [
          { ""uid"": 2001, ""rank"": 1, ""name"": ""Bobby Tables The Great"", ""sex"": 1, ""mainQualifyLevel"": ""Master_1_20"", ""mainQualifyType"": 5, ""rankValue"": 900.2 },
          { ""uid"": 2002, ""rank"": 2, ""name"": ""Cid"", ""mainQualifyLevel"": ""Diamond_3_2"", ""mainQualifyType"": 4, ""rankValue"": 800 },
          { ""uid"": 1001, ""rank"": 5, ""name"": ""Ann"", ""mainQualifyLevel"": ""Gold_2_3"", ""mainQualifyType"": 4, ""rankValue"": 321.4 } ] } } ],
      ""ReqFriendRanking"": [ { ""send"": ""LobbyRanking"", ""echo"": true, ""body"": {
        ""selfRank"": { ""uid"": 1001, ""rank"": 2, ""name"": ""Ann"", ""mainQualifyLevel"": ""Gold_2_3"", ""mainQualifyType"": 4 },
        ""rankDatas"": [
          { ""uid"": 3001, ""rank"": 1, ""name"": ""Dee"", ""onlineState"": 2, ""mainQualifyLevel"": ""Silver_3_1"", ""mainQualifyType"": 4 },
          { ""uid"": 1001, ""rank"": 2, ""name"": ""Ann"", ""onlineState"": 2, ""mainQualifyLevel"": ""Gold_2_3"", ""mainQualifyType"": 4 } ] } } ] } }";

    const string OpenPanel = Login + "click lobby_canvas/lobby_ui/strip/toggle\nclick lobby_canvas/lobby_ui/strip/open\nwait 1\n";

    [Fact]
    public void R1_RankPanelShowsMyRankAndBothTabsACellOpensTheProfileAndCloseSlidesOut()
    {
        var r = Scenario.Play(Scenario.Script(Ranks), OpenPanel + "screen " + Panel + "\nclick " + Panel + "/friend\nwait 0.5\nscreen " + Panel +
            "/content\nclick " + Panel + "/content/rank_cell(Clone)\nwait 1\nclick " + Panel + "/all\nwait 0.5\nscreen " + Panel + "/me\nclick " + Panel + "/close\nwait 0.2\nscreen " + Panel +
            "\nwait 1\nscreen common_view");
        var step = r.Host.Split("> click " + Panel);
        // all tab: my rank 5, main tier Gold II in solo, sub tier Master with 12 stars; the list slid in to x = 0
        Assert.Contains(Panel + " @(0, 0)", step[0]);
        Assert.Contains(Panel + "/me/rank_text text=\"5\"", step[0]);
        Assert.Contains(Panel + "/me/main/level text=\"Gold II\"", step[0]);
        Assert.Contains(Panel + "/me/mode text=\"Solo\"", step[0]);
        Assert.Contains(Panel + "/me/sub/star/num text=\"12\"", step[0]);
        Assert.Contains(Panel + "/tab_img sprite=tab_rank_0", step[0]);
        Assert.Contains("rank_cell(Clone)/rank_icon sprite=icon_rank_1", step[0]);
        Assert.Contains("rank_cell(Clone)/name text=\"Bobby T..\"", step[0]);
        Assert.Contains("rank_cell(Clone)/main/level text=\"Diamond III\"", step[0]);
        // friend tab: only the friend list, with the online state
        Assert.Contains("rank_cell(Clone)/name text=\"Dee\"", step[1]);
        Assert.Contains("rank_cell(Clone)/state_bg/state text=\"In game\"", step[1]);
        Assert.DoesNotContain("Cid", step[1]);
        // the cell opens the personal center of its player
        r.Got("<- ReqPersonalCenter", "\"queryUid\":3001");
        // back on the all tab my sub tier shows again
        Assert.Contains(Panel + "/me/sub/star/num text=\"12\"", step[3]);
        // close slides the panel out to the left, then the panel is gone
        Assert.Matches(new Regex(Regex.Escape(Panel) + @" @\(-\d+"), step[4]);
        Assert.DoesNotContain("rank_view", r.Host.Substring(r.Host.LastIndexOf("> screen common_view")));
    }

    [Fact]
    public void R2_RankBoardAsksForEachModeAndTabShowsMyRowAndGoesToTheModesGame()
    {
        var r = Scenario.Play(Scenario.Script(Ranks), OpenPanel + "click " + Panel + "/desc\nwait 1\nscreen " + Board +
            "\nclick " + Board + "/modes/mode_double\nwait 0.5\nclick " + Board + "/go\nwait 0.5\nclick " + Board + "/modes/mode_1\nwait 0.5\nclick " +
            Board + "/tabs/tab_w\nwait 0.5\nscreen " + Board + "\nclick " + Board + "/go\nwait 1\nscreen common_view/matching_leisure");
        var step = r.Host.Split("> screen " + Board);
        r.Got("\"rankType\":\"single_qualify\"", "\"rankType\":\"double_qualify\"", "\"rankType\":\"1_d\"", "\"rankType\":\"1_w\"");
        // ranked solo: tiers and stars per row, my own row below, no day/week/month tabs
        Assert.Contains(Board + "/modes/mode_single sprite=common_tab_select", step[1]);
        Assert.Contains("content/rank_details_cell(Clone)/qualify/level text=\"Diamond III\"", step[1]);
        Assert.Contains("content/rank_details_cell(Clone)/qualify/stars/s2", step[1]);
        Assert.Contains("my_cell/rank_details_cell(Clone)/rank_text text=\"5\"", step[1]);
        Assert.DoesNotContain(Board + "/tabs @", step[1]);
        // go in ranked doubles asks for a team room
        r.Got("<- ReqGroupInfo", "\"actionType\":\"create\"");
        // mode 1, week tab: rank values instead of tiers
        Assert.Contains(Board + "/tabs/tab_w sprite=rank_tab_0", step[2]);
        Assert.Contains(Board + "/value_title text=\"Weight\"", step[2]);
        Assert.Contains("content/rank_details_cell(Clone)/value text=\"900\"", step[2]);
        Assert.Contains("my_cell/rank_details_cell(Clone)/value text=\"321\"", step[2]);
        // go in a leisure mode opens the leisure page
        Assert.Contains("common_view/matching_leisure", step[2].Split("> screen common_view/matching_leisure")[1]);
    }

    // ---- settlement: the lobby rejoins the match (inScene), the server starts it and settles it 2 s later ----
    const string Card = "common_view/settle_rank";
    const string Top = "common_view/settle_topThree";
    const string Team = "common_view/settle_team_first";
    const string Qualify = "common_view/settle_qualifying";
    const string ToSettle = Login + "wait 4\n";

    /// <summary>scripts/settle.json with the match's mode, its first `players` finishers and, if given, their ranks.</summary>
    static JObject Match(int mode, int players = 4, params int[] ranks)
    {
        var s = Scenario.Script(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "scripts", "settle.json")));
        var q = (JArray)s["on"]["QuickStart"];
        q[0]["body"]["mode"] = mode;
        q[1]["body"]["mode"] = mode;
        var list = (JArray)q[1]["body"]["rankInfo"];
        while (list.Count > players) list.RemoveAt(list.Count - 1);
        for (int i = 0; i < ranks.Length; i++) list[i]["rank"] = ranks[i];
        return s;
    }

    static int Count(string text, string part) => Regex.Matches(text, Regex.Escape(part)).Count;

    [Fact]
    public void S1_ResultCardShowsMyMatchAndSkipGoesToTheTopThreeOfATwoPlayerMatch()
    {
        var r = Scenario.Play(Match(1, 2), ToSettle + "screen common_view\nclick " + Card + "/skip\nwait 1\nscreen common_view\nclick " + Top +
            "/podium/p2/praise\nclick " + Top + "/podium/p1/praise\nwait 0.5");
        var step = r.Host.Split("> click " + Card + "/skip");
        r.Shows("scene GameScene loaded");
        Assert.Contains(Card + "/medal sprite=settle_medal2", step[0]);
        Assert.DoesNotContain(Card + "/medal/rank", step[0]);   // ranks 1-3 show the medal only
        Assert.Contains("Kills: </color><color=#E2FBFF>3 player(s)</color>", step[0]);
        Assert.Contains("Deaths: </color><color=#E2FBFF>1 time(s)</color>", step[0]);
        Assert.Contains("Thorns: </color><color=#E2FBFF>4 eaten</color>", step[0]);
        Assert.Contains(Card + "/high_weight text=\"<color=#77B7CF>Top weight: </color><color=#E2FBFF>701</color>\"", step[0]);
        Assert.Contains("text=\"You finished No. 2 this match\"", step[0]);
        Assert.Contains("<color=#E2FBFF>641</color>", step[0]);
        Assert.Contains(Card + "/grade sprite=settle_score_A", step[0]);
        Assert.Contains(Card + "/chip text=\"+<color=#5A98B9>120</color><color=green> (+100%)</color>\"", step[0]);
        Assert.Contains(Card + "/exp text=\"+30\"", step[0]);
        // mode 1: the top three; two finishers leave the third slot empty with the grey thumb
        Assert.DoesNotContain(Card, step[1]);
        Assert.Contains(Top + "/podium/p0/name text=\"Bobby Tables\"", step[1]);
        Assert.Contains(Top + "/podium/p1/skin spine=ball_classic_SkeletonData:standby", step[1]);
        Assert.Contains(Top + "/podium/p2/name text=\"\"", step[1]);
        Assert.Contains(Top + "/podium/p2/praise sprite=settle_praise_icon_2", step[1]);
        Assert.Contains(Top + "/podium/p0/praise/num text=\"3\"", step[1]);
        Assert.DoesNotContain("[Exception]", step[1]);
        r.Got("<- ReqSettleRankPraise {\"uid\":1001,\"sid\":7,\"mode\":1");
        // the empty slot's thumb and my own do nothing
        Assert.DoesNotContain("ReqGamePraise", r.Server);
    }

    [Fact]
    public void S2_RankedResultShowsTierStarsAndProtectScoreThenSkipsToTheTopThree()
    {
        var r = Scenario.Play(Match(4), ToSettle + "click " + Card + "/skip\nwait 2\nscreen " + Qualify + "\nclick " + Qualify + "/skip\nwait 1\nscreen common_view");
        var step = r.Host.Split("> click " + Qualify + "/skip");
        // Gold II: three of four stars after +1, the protect score and its three non-zero parts
        Assert.Contains(Qualify + "/rank_Icon sprite=Gold", step[0]);
        Assert.Contains(Qualify + "/rank_Icon/star/star4_2", step[0]);
        Assert.DoesNotContain("star4_3", step[0]);
        Assert.DoesNotContain("star3_", step[0]);
        Assert.Contains(Qualify + "/rank_value text=\"Gold2\"", step[0]);
        Assert.Contains(Qualify + "/star_state text=\"Stars+1\"", step[0]);
        Assert.Contains(Qualify + "/protect/point/value text=\"+18\"", step[0]);
        Assert.Contains(Qualify + "/protect/idle text=", step[0]);   // no idle score
        Assert.Contains(Qualify + "/protect/tip0 text=\"Rank score +10\"", step[0]);
        Assert.Contains(Qualify + "/protect/tip1 text=\"Win streak 2 +5\"", step[0]);
        Assert.Contains(Qualify + "/protect/tip2 text=\"Kill score +3\"", step[0]);
        Assert.Contains(Qualify + "/protect/tips text=\"Every 30 points protect a star, up to 100\"", step[0]);
        Assert.DoesNotContain("/protect/tip3", step[0]);
        // the view's animation event fills the slider: 40 -> 58 of 100, shields every 30
        Assert.Contains(Qualify + "/protect/slider/value text=\"58/100\"", step[0]);
        Assert.Contains(Qualify + "/protect/slider/icons/shield sprite=shield_1", step[0]);
        Assert.Contains(Qualify + "/protect/slider/icons/more/protectStar_1 sprite=shield_0", step[0]);
        Assert.DoesNotContain("[Exception]", step[0]);
        // mode 4 goes on to the top three
        Assert.Contains(Top + "/podium/p2/name text=\"Cid\"", step[1]);
        Assert.DoesNotContain(Qualify, step[1]);
    }

    [Fact]
    public void S3_TopThreeLikesOnceListsTheMatchAddsAFriendAndPlaysAgain()
    {
        const string List = Top + "/detail/list/settle_rank_detail_cell(Clone)";
        var r = Scenario.Play(Match(1), ToSettle + "click " + Card + "/skip\nwait 1\nclick " + Top + "/podium/p0/praise\nwait 0.5\nclick " + Top +
            "/podium/p0/praise\nwait 0.5\nscreen " + Top + "/podium\nclick " + Top + "/podium/detail_btn\nwait 2.5\nscreen " + Top + "/detail\nclick " + List +
            "/friend\nwait 0.5\nclick common_view/add_friend/bg/send\nwait 0.5\nscreen " + List + "\nclick " + Top + "/detail/again\nwait 2\nscreen common_view");
        var step = r.Host.Split("> screen ");
        // the like greys the thumb and the server's count replaces the one from ReqSettleRankPraise; a second tap sends nothing
        Assert.Equal(1, Count(r.Server, "<- ReqGamePraise"));
        r.Got("\"receiveuid\":2001");
        Assert.Contains(Top + "/podium/p0/praise sprite=settle_praise_icon_2", step[1]);
        Assert.Contains(Top + "/podium/p0/praise/num text=\"4\"", step[1]);
        Assert.Contains(Top + "/podium/p1/praise/num text=\"1\"", step[1]);
        // the full list: four rows, liked row, friend already, my own row at the bottom, the long name rolls left
        Assert.Equal(4, Count(step[2], "list/settle_rank_detail_cell(Clone) "));
        Assert.Contains(List + "/praise sprite=settle_well_icon ", step[2]);
        Assert.Contains(List + "/rank text=\"4\"", step[2]);
        Assert.Contains(List + "/friend sprite=settle_more_friends2", step[2]);
        Assert.Contains(Top + "/detail/mine sprite=settle_list_cell_bg_1", step[2]);
        Assert.Contains(Top + "/detail/mine/thorn text=\"4\"", step[2]);
        Assert.DoesNotContain("/detail/mine/friend", step[2]);
        Assert.Matches(new Regex(Regex.Escape(List + "/rollTextView/name text=\"Bobby Tables\" @(-") + @"\d"), step[2]);
        // add friend opens the friend request for that player; once sent, the row's button greys
        r.Got("<- ReqAddFriend", "\"operateUid\":2001");
        Assert.StartsWith(List + "/friend sprite=settle_more_friends2", step[3].Substring(step[3].IndexOf(List + "/friend")));
        // play again: back in the lobby, which opens the single match page again
        r.Shows("scene LobbyScene loaded");
        Assert.Contains("common_view/single_matching", step[4]);
    }

    [Fact]
    public void S3_TeamModeRankedResultGoesToTheWinningTeamLikesFromTheListAndQuitsToTheLobby()
    {
        const string List = Team + "/detail/list/settle_rank_detail_cell(Clone)";
        // the list in another order, Ann (a winner) third; her new protect total is 120
        var script = Match(5, 4, 1, 1, 2, 2);
        var list = (JArray)script["on"]["QuickStart"][1]["body"]["rankInfo"];
        var ann = list[1];
        ann.Remove();
        list.Insert(2, ann);
        ann["qualifyInfo"]["scoreNew"]["total"] = 120;
        var r = Scenario.Play(script, ToSettle + "click " + Card + "/skip\nwait 1\nscreen " + Qualify + "/protect/slider\nclick " + Qualify + "/skip\nwait 1\nscreen " + Team +
            "/podium\nclick " + Team + "/podium/red_1/p1/praise\nclick " + Team + "/podium/skip\nwait 0.5\nclick " + List + "/praise\nwait 0.5\nscreen " + List +
            "\nclick " + Team + "/detail/back\nwait 2\nscreen common_view");
        var step = r.Host.Split("> screen ");
        // the protect markers sit on the new total: 30 of 120 for the shield, then 60 and 90
        Assert.Contains(Qualify + "/protect/slider/icons/shield sprite=shield_1 @(254, ", step[1]);
        Assert.Matches(Regex.Escape(Qualify + "/protect/slider/icons/more/protectStar_1 ") + "[^\n]*@\\(390, -1\\)", step[1]);
        Assert.Matches(Regex.Escape(Qualify + "/protect/slider/icons/more/protectStar_2 ") + "[^\n]*@\\(585, -1\\)", step[1]);
        // both members of the winning team, with their skins, weights and likes
        Assert.Contains(Team + "/podium/red_1/p1/name text=\"Ann\"", step[2]);
        Assert.Contains(Team + "/podium/red_0/p0/name text=\"Bobby T..\"", step[2]);
        Assert.Contains(Team + "/podium/red_0/p0/weight text=\"Weight: 813\"", step[2]);
        Assert.Contains(Team + "/podium/red_0/p0/praise/num text=\"3\"", step[2]);
        Assert.Contains(Team + "/podium/red_1/p1/skin spine=ball_classic_SkeletonData:standby", step[2]);
        Assert.Contains(Team + "/podium/red_1/p1/praise sprite=settle_praise_icon_2", step[2]);
        Assert.DoesNotContain("\"receiveuid\":1001", r.Server);   // my own thumb sends nothing
        // the list likes a player and greys the button when the server confirms
        r.Got("<- ReqGamePraise {\"uid\":1001,\"sid\":7,\"mode\":5,\"receiveuid\":2001");
        Assert.Contains(List + "/rollTextView/name text=\"Bobby Tables\"", step[3]);
        Assert.Contains(List + "/praise sprite=settle_well_icon ", step[3]);
        // back to the lobby quits the team settlement
        r.Got("<- ReqQuitsettle");
        r.Shows("scene LobbyScene loaded");
        Assert.DoesNotContain(Team, step[4]);
    }
}
