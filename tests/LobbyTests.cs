// L1-L5, L7, L8: the lobby's profile, friend/rank strip, activity buttons, double cards, server pushes,
// settings and the operation guide.
using System.Linq;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;
using Xunit;

public class LobbyTests
{
    /// <summary>
    /// Every script that starts with this constant taps the guest login and then waits 3 s, so the
    /// lobby's start-up requests and their answers can arrive before anything is read.
    /// </summary>
    const string Login = "click login_canvas/guest\nwait 3\n";
    /// <summary>
    /// Path prefixes for the lobby UI, the settings panel and the guide panel. They are joined with
    /// child names, so each one ends in a slash.
    /// </summary>
    const string Ui = "lobby_canvas/lobby_ui/";
    const string Set = "common_view/Setting/bg/";
    const string Guide = "common_view/guideMainView/bg/";

    /// <summary>The base script with fields merged into the login answer's gdata and "on" entries added.</summary>
    static JObject Script(string gdata = "{}", string on = "{}")
    {
        var s = Scenario.Script("{\"on\": " + on + "}");
        ((JObject)s["on"]["BindUser"][0]["body"]["gdata"]).Merge(JObject.Parse(gdata));
        return s;
    }

    /// <summary>
    /// Splitting the host transcript on "&gt; " plus a command gives the text before the first run
    /// of that command at index 0 and the text after each later run at the next index. Tests
    /// compare the screens taken before and after a step this way.
    /// </summary>
    static string[] Parts(Run r, string command) => r.Host.Split("> " + command);

    [Fact]
    public void L1_LobbyShowsTheProfileSendsTheStartUpRequestsAndRefreshes()
    {
        // The UpdateUserInfo push comes 3 s after ReqLoginpopupview, so it lands between the "wait
        // 2" screens and the screens taken after "wait 3".
        var s = Script(on: "{\"ReqLoginpopupview\": [{\"send\": \"UpdateUserInfo\", \"after\": 3, \"body\": {\"uid\": 1001," +
            "\"udata\": {\"name\": \"Ann\", \"chip\": 1600, \"diamond\": 31, \"cursprite\": 3, \"levelInfo\": {\"level\": 8}}," +
            "\"gdata\": {\"highestGrade\": \"Master_1_3\", \"accumulateLoginRewardState\": {\"display\": false}}}}]}");
        var r = Scenario.Play(s, "click login_canvas/guest\nwait 2\nscreen " + Ui + "top\nscreen " + Ui + "skin\nwait 3\nscreen " + Ui + "top\nscreen " + Ui + "skin");
        // p[0] holds the screens from before the push and p[1] the screens from after it.
        var p = Parts(r, "wait 3");
        Assert.Contains(Ui + "top/head/name text=\"Ann\"", p[0]);
        Assert.Contains(Ui + "top/head/level text=\"7\"", p[0]);
        Assert.Contains(Ui + "top/coin/value text=\"1500\"", p[0]);
        Assert.Contains(Ui + "top/diamond/value text=\"30\"", p[0]);
        Assert.Contains(Ui + "top/grade sprite=Gold", p[0]);
        Assert.Contains(Ui + "top/grade/level text=\"Gold II\"", p[0]);
        Assert.Contains(Ui + "skin spine=ball_classic_SkeletonData:standby", p[0]);
        // Got checks the requests the client sent during the run: the heartbeat, module tips,
        // login popups, a friend update and both ranking queries.
        r.Got("<- HeartBeat", "<- ReqModuleTip", "<- ReqLoginpopupview", "<- ReqFriendInfo {\"actionType\":\"update\"",
              "<- ReqLobbyRanking", "<- ReqFriendRanking");
        // update_user_info refreshes the profile
        Assert.Contains(Ui + "top/head/level text=\"8\"", p[1]);
        Assert.Contains(Ui + "top/coin/value text=\"1600\"", p[1]);
        // From highestGrade "Master_1_3" the test expects the grade text "Master" and a separate
        // star count of 3, where the earlier grade was shown as a single label.
        Assert.Contains(Ui + "top/grade/level text=\"Master\"", p[1]);
        Assert.Contains(Ui + "top/grade/star/num text=\"3\"", p[1]);
        Assert.Contains(Ui + "skin spine=ball_fox_SkeletonData:standby", p[1]);
    }

    /// <summary>
    /// "{0}" is filled with string.Replace, not string.Format, because Format would read the JSON
    /// braces as format items. It takes either nothing or an "after" delay followed by a comma. The
    /// list has two friends whose onlineState values differ.
    /// </summary>
    const string Friends = "\"ReqFriendInfo\": [{\"send\": \"FriendInfo\", \"echo\": true, {0}\"body\": {\"friendList\": [" +
        "{\"uid\": 2002, \"name\": \"Bob\", \"onlineState\": 4, \"qualifyLevel\": \"Silver_1_0\"}, {\"uid\": 2003, \"name\": \"Cid\", \"onlineState\": 1, \"qualifyLevel\": \"Silver_1_0\"}]}}]";

    [Fact]
    public void L2_StripListsFriendsOrRanksAndOpensTheirPanelsAndTheCellsProfile()
    {
        // Both ranking requests are answered with LobbyRanking. Only the friend answer carries
        // rankDatas: Bob at rank 1, the player at rank 2 and Cid at rank 4.
        var s = Script(on: "{" + Friends.Replace("{0}", "") + ", \"ReqLobbyRanking\": [{\"send\": \"LobbyRanking\", \"body\": {\"rankType\": \"qualify\", \"selfRank\": {\"uid\": 1001, \"rank\": 2, \"mainQualifyLevel\": \"Gold_2_0\"}}}]" +
            ", \"ReqFriendRanking\": [{\"send\": \"LobbyRanking\", \"body\": {\"rankType\": \"friend\", \"selfRank\": {\"uid\": 1001, \"rank\": 2, \"mainQualifyLevel\": \"Gold_2_0\"}," +
            "\"rankDatas\": [{\"uid\": 2002, \"rank\": 1, \"name\": \"Bob\"}, {\"uid\": 1001, \"rank\": 2}, {\"uid\": 2003, \"rank\": 4}]}}]}");
        var r = Scenario.Play(s, Login + "screen " + Ui + "strip\nclick " + Ui + "strip/open\nwait 0.5\nscreen common_view\n" +
            "click " + Ui + "strip/toggle\nwait 0.5\nscreen " + Ui + "strip\nclick " + Ui + "strip/open\nwait 0.5\nscreen common_view\n" +
            "click " + Ui + "strip/content/icon_cell(Clone)\nwait 1");
        // The strip starts in friend mode. p[0] covers friend mode and its panel, and p[1] covers
        // what follows the toggle into ranking mode.
        var p = Parts(r, "click " + Ui + "strip/toggle");
        // With one of the two friends online, the title reads 1/2, and each cell shows its own
        // state text.
        Assert.Contains(Ui + "strip/title text=\"Online friends 1/2\"", p[0]);
        Assert.Contains("icon_cell(Clone)/state_bg/state text=\"Online\"", p[0]);
        Assert.Contains("icon_cell(Clone)/state_bg/state text=\"Offline\"", p[0]);
        Assert.Contains("common_view/friend_invite", p[0]);             // popup_friendlistview
        Assert.Contains(Ui + "strip/title text=\"Ranking\"", p[1]);
        Assert.Contains("icon_cell(Clone)/rank_icon sprite=icon_rank_1", p[1]);
        Assert.Contains("icon_cell(Clone)/rank_icon sprite=icon_rank_2", p[1]);
        // Only the strip screen taken before the ranking panel opens is checked, and it must have
        // no online-state backgrounds in ranking mode.
        Assert.DoesNotContain("state_bg", p[1].Split("> screen common_view")[0]);
        Assert.Contains("common_view/rank_view", p[1]);                 // popup_rangking
        // The clicked cell is the first clone, Bob at rank 1, so the profile request asks for uid
        // 2002.
        r.Got("<- ReqPersonalCenter {\"queryUid\":2002");                // popup_personal_center_view for Bob's cell
    }

    [Fact]
    public void L2_OnlineStateChangesOnlyThatFriendsCell()
    {
        // the friend list (Bob online, Cid offline) answers after 2 s; Bob goes into a game at 3 s and the list comes
        // again 2 s later; the strip is read every half second meanwhile
        var s = Script(on: "{" + Friends.Replace("{0}", "\"after\": 2, ") +
            ", \"ReqLoginpopupview\": [{\"send\": \"UserOnlineState\", \"after\": 3, \"body\": {\"userId\": 2002, \"onlineState\": 2}}]}");
        // After the 3 s login wait the strip content is read 8 times, 0.5 s apart, which covers
        // the 2 s friend answer, the 3 s state push and the list arriving again after it.
        var r = Scenario.Play(s, "click login_canvas/guest\nwait 3" + string.Concat(System.Linq.Enumerable.Repeat("\nwait 0.5\nscreen " + Ui + "strip/content", 8)));
        var seen = new System.Collections.Generic.List<string>();
        // Skip(1) drops the transcript text that comes before the first screen command.
        foreach (var screen in r.Host.Split("> screen ").Skip(1))
        {
            var states = Regex.Matches(screen, "state_bg/state text=\"([^\"]*)\"");
            // Only screens that show both friend cells are kept, recorded as "Bob's state/Cid's
            // state" in cell order.
            if (states.Count == 2) seen.Add(states[0].Groups[1].Value + "/" + states[1].Groups[1].Value);
        }
        // The push names only uid 2002, so Bob's cell must change to "In game" while Cid stays
        // "Offline". No screen may show both cells as in game.
        Assert.Contains("In game/Offline", seen);
        Assert.DoesNotContain("In game/In game", seen);
    }

    [Fact]
    public void L3_RightButtonsFollowGdataShowRedDotsAndAct()
    {
        // The gdata flags turn on the beginner-task, login-reward and battle-pass buttons.
        // ModuleTip gives counts only to beginnerTask and battlePassCertification, so only those
        // two buttons should get a red-dot sign.
        var s = Script("{\"isOpenBeginnerTask\": true, \"accumulateLoginRewardState\": {\"display\": true}, \"bpConfigName\": \"battle_pass_s1\"}",
            "{\"ReqModuleTip\": [{\"send\": \"ModuleTip\", \"body\": {\"modules\": [{\"name\": \"beginnerTask\", \"count\": 1}, {\"name\": \"battlePassCertification\", \"count\": 2}]}}]}");
        // The growth plan view is closed with its back button before the battle pass opens, so the
        // last common_view screen can show the battle pass view.
        var r = Scenario.Play(s, Login + "screen " + Ui + "right\nclick " + Ui + "right/btn3/draw/btn\nclick " + Ui + "right/btn1/continuity_login/btn\n" +
            "click " + Ui + "right/btn0/beginner_task/btn\nwait 0.5\nscreen common_view\nclick common_view/growthPlanView/back\nwait 0.5\n" +
            "click " + Ui + "right/btn2/battlePass/btn\nwait 0.5\nscreen common_view");
        r.Shows(Ui + "right/btn0/beginner_task/btn sprite=lobby_btn_task", Ui + "right/btn0/beginner_task/sign",
                Ui + "right/btn1/continuity_login/btn sprite=lobby_btn_continuity_login",
                Ui + "right/btn2/battlePass/btn sprite=lobby_btn_battlepass", Ui + "right/btn2/battlePass/sign",
                Ui + "right/btn3/draw/btn sprite=lobby_btn_draw");
        // Modules without a ModuleTip count must show no sign anywhere in the run.
        Assert.DoesNotContain("continuity_login/sign", r.Host);
        Assert.DoesNotContain("draw/sign", r.Host);
        // The draw and continuity-login buttons act by sending requests whose actionType is
        // "open".
        Assert.Matches("<- ReqDrawInfo .*\"actionType\":\"open\"", r.Server);
        Assert.Matches("<- ReqGetAccumulateLoginRewardInfo .*\"actionType\":\"open\"", r.Server);
        r.Shows("common_view/growthPlanView", "common_view/battlePassView");
    }

    [Fact]
    public void L4_DoubleCardTipsShowAndCountDown()
    {
        // 3700 s is 1 h 1 min 40 s, so the chip card's tip reads 1:01:xx. The exp card lasts only
        // 6 s, so it runs out during the 6.5 s wait.
        var s = Script("{\"doubleChipTime\": 3700, \"doubleExpTime\": 6}");
        var r = Scenario.Play(s, Login + "click " + Ui + "cards/exp_btn\nscreen " + Ui + "cards\nwait 6.5\nscreen " + Ui + "cards/exp_tips\n" +
            "click " + Ui + "cards/chip_btn\nscreen " + Ui + "cards\nwait 5\nscreen " + Ui + "cards");
        var p = Parts(r, "wait 5");
        Assert.Contains(Ui + "cards/exp_btn", p[0]);
        // The pattern escapes the plus sign and matches a literal backslash-n inside the
        // transcript's text. Both chip-tip readings, taken 5 s apart, must stay within 1:01.
        var left = Regex.Matches(r.Host, "chip_tips/txt text=\"Match Gold \\+100%\\\\nLeft: (1:01:\\d\\d)\"");
        Assert.Equal(2, left.Count);
        // Both values share the form 1:01:ss, so an ordinal comparison orders them by seconds. The
        // later reading must be smaller, which shows the countdown moves.
        Assert.True(string.CompareOrdinal(left[0].Groups[1].Value, left[1].Groups[1].Value) > 0, r.ToString());
        Assert.DoesNotContain("exp_btn", p[1]);                           // the exp card ran out
        // Index 1 is the text after the exp_tips screen taken at 6.5 s, where the open tip has
        // reached 00:00.
        Assert.Matches("exp_tips/txt text=\"[^\"]*Left: 00:00\"", Parts(r, "screen " + Ui + "cards/exp_tips")[1]);   // its open tip stops at zero
    }

    [Fact]
    public void L5_ChgUpdatesCurrencyAndSkinAndApplyStateChangeShowsItsTip()
    {
        // Chg comes 1 s after ReqLoginpopupview with new chip, diamond and coupon values and a new
        // cursprite. ApplyStateChange follows at 1.5 s.
        var s = Script(on: "{\"ReqLoginpopupview\": [{\"send\": \"Chg\", \"after\": 1, \"body\": {\"userId\": 1001, \"ud\": [" +
            "{\"changeType\": \"user:chip\", \"value\": 2500}, {\"changeType\": \"user:diamond\", \"value\": 45}, {\"changeType\": \"user:coupon\", \"value\": 7}]," +
            "\"gd\": [{\"changeType\": \"cursprite\", \"value\": 2}]}}, {\"send\": \"ApplyStateChange\", \"after\": 1.5, \"body\": {\"userId\": 1001, \"name\": \"Bob\", \"type\": 1}}]}");
        // popup_view is read six times, 0.5 s apart, so the short-lived message tip is caught on
        // at least one screen.
        var r = Scenario.Play(s, "click login_canvas/guest\nwait 1.5" + string.Concat(Enumerable.Repeat("\nwait 0.5\nscreen popup_view", 6)) + "\nscreen lobby_canvas/lobby_ui");
        r.Shows(Ui + "top/coin/value text=\"2500\"", Ui + "top/diamond/value text=\"45\"", Ui + "skin spine=ball_panda_SkeletonData:standby",
                "popup_view/msg_tips/bg/txt text=\"Bob accepted your request\"");
        // The count of 2 leaves room for exactly one ReqFriendInfo update beyond the start-up one.
        Assert.Equal(2, Regex.Matches(r.Server, "<- ReqFriendInfo \\{\"actionType\":\"update\"").Count);
    }

    [Fact]
    public void L7_SettingsSwitchesCopyAndClose()
    {
        // A fresh data directory is seeded with a PlayerPrefs file that already has Series_switch
        // off, so the panel must show the saved value instead of a default.
        var data = Scenario.NewDataDir();
        System.IO.File.WriteAllText(System.IO.Path.Combine(data, "PlayerPrefs.json"), "{\"Series_switch\": \"OFF\"}");
        var r = Scenario.Play(Scenario.Script(), Login + "click " + Ui + "menu/setting\nwait 1\nscreen EventCenter\nscreen " + Set + "baseSettingView\n" +
            "click " + Set + "baseSettingView/music_switch\nclick " + Set + "baseSettingView/killtips_switch\nclick " + Set + "baseSettingView/Intelligence_switch\nwait 0.2\nscreen EventCenter\nscreen " + Set + "baseSettingView\n" +
            "click " + Set + "baseSettingView/copy\nwait 0.3\nscreen popup_view\nclick " + Set + "playsetBtn\nscreen " + Set + "\nclick " + Set + "basesetBtn\nscreen " + Set +
            "\nclick " + Set + "closeBtn\nwait 1\nscreen common_view", data);
        // p[0] holds the panel and audio state before the three switch clicks, and p[1] holds the
        // state after them.
        var p = Parts(r, "click " + Set + "baseSettingView/music_switch");
        Assert.Contains("music_switch sprite=setting_on", p[0]);
        Assert.Contains("Series_switch sprite=setting_off", p[0]);                    // as saved
        Assert.Contains("Intelligence_switch sprite=setting_on", p[0]);
        Assert.Contains("EventCenter audio=bg_lobby(playing)", p[0]);
        Assert.Contains("EventCenter audio=bg_lobby volume=0.9 audio=button", p[1]);   // music stopped, the switch clicked
        Assert.Contains("music_switch sprite=setting_off", p[1]);
        Assert.Contains("killtips_switch sprite=setting_off", p[1]);
        Assert.Contains("effect_switch sprite=setting_on", p[1]);
        Assert.Contains("Intelligence_switch sprite=setting_off", p[1]);
        var prefs = System.IO.File.ReadAllText(System.IO.Path.Combine(r.DataDir, "PlayerPrefs.json"));
        Assert.Contains("\"music_switch\": \"OFF\"", prefs);
        Assert.Contains("\"killtips_switch\": \"OFF\"", prefs);
        Assert.Contains("\"Intelligence_switch\": \"OFF\"", prefs);
        // The copy button puts 123456789 on the system clipboard and shows a "Copied" tip.
        r.Shows("GUIUtility.systemCopyBuffer = 123456789", "popup_view/msg_tips/bg/txt text=\"Copied\"");
        // tabs[0] covers the play-settings tab and tabs[1] the base tab after switching back. Each
        // tab must hide the other tab's view.
        var tabs = Parts(r, "click " + Set + "basesetBtn");
        Assert.Contains(Set + "playsetBtn sprite=play_setting_tab1", tabs[0]);
        Assert.Contains(Set + "playSettingView/normalView/spitBtnSize slider=0.75", tabs[0]);
        Assert.DoesNotContain("baseSettingView", tabs[0].Split("> click " + Set + "playsetBtn")[1]);
        Assert.Contains(Set + "basesetBtn sprite=base_setting_tab1", tabs[1]);
        Assert.DoesNotContain("playSettingView", tabs[1]);
        // The last common_view screen, taken 1 s after close, must contain no part of the settings
        // panel.
        Assert.DoesNotContain("Setting", r.Host.Substring(r.Host.LastIndexOf("> screen common_view")));
        Assert.DoesNotContain("Handheld.Vibrate", r.Host);
    }

    [Fact]
    public void L7_ButtonLayoutIsDraggedResizedAndReset()
    {
        // on a device whose locale writes decimal commas
        var map = Set + "playSettingView/setting_map/";
        // A German culture writes decimal commas. The saved positions must still use dots, because
        // a comma already separates x from y.
        var r = Scenario.Play(Scenario.Script(), Login + "click " + Ui + "menu/setting\nwait 1\nclick " + Set + "playsetBtn\nscreen " + map +
            "\ndrag " + map + "spitBtnPos 0 0 600 50\nscreen " + map + "\ndrag " + map + "spitBtnPos 0 0 200 50\nset " + Set + "playSettingView/normalView/splitBtnSize 0.5\nscreen " + Set + "playSettingView\n" +
            "click " + Set + "playSettingView/reset\nscreen " + Set + "playSettingView\nclick " + Set + "playSettingView/tab_btn\nscreen " + map +
            "\nclick " + Set + "playSettingView/reset\nclick " + Set + "playSettingView/tab_btn\nclick " + Set + "playSettingView/tab_btn\nscreen " + map, culture: "de_DE.UTF-8");
        // p[0] runs up to the first reset, p[1] up to the second, and p[2] after the second.
        var p = Parts(r, "click " + Set + "playSettingView/reset");
        // The spit button starts at (600, 64). A drag to x 600 is held at x 350, and a drag to x
        // 200 is kept as given.
        Assert.Contains(map + "spitBtnPos sprite=none @(600, 64)", p[0]);
        Assert.Contains(map + "spitBtnPos sprite=none @(350, 50)", p[0]);             // dragged to the edge: the button stays inside the window
        Assert.Contains(map + "spitBtnPos sprite=none @(200, 50)", p[0]);
        Assert.Contains("normalView/splitBtnSize slider=0.5", p[0]);
        // The end-of-drag log reports the spit button's value at the end of the drag.
        Assert.Contains("spriteEndDrag name: spitBtnPos, value: 0.25,0.25", p[0]);
        // tab[0] shows the normal layout right after reset, with default position and size. tab[1]
        // shows the survival layout after one tab switch, which has a speed button and no spit
        // button.
        var tab = p[1].Split("> click " + Set + "playSettingView/tab_btn");
        Assert.Contains(map + "spitBtnPos sprite=none @(600, 64)", tab[0]);
        Assert.Contains("normalView/splitBtnSize slider=0.75", tab[0]);
        Assert.Contains(map + "speedBtnPos sprite=none @(350, 60)", tab[1]);         // the survival layout
        Assert.DoesNotContain("spitBtnPos", tab[1]);
        var prefs = System.IO.File.ReadAllText(System.IO.Path.Combine(r.DataDir, "PlayerPrefs.json"));
        // After the reset, the prefs hold the default normal-layout positions as dot-separated x,y
        // pairs.
        Assert.Contains("\"spitBtnPos\": \"0.75,0.32\"", prefs);                   // what GameCtrlController reads
        Assert.Contains("\"splitBtnPos\": \"0.94,0.32\"", prefs);
        // the survival layout's reset is read back in place
        var again = p[2].Split("> click " + Set + "playSettingView/tab_btn");
        Assert.Contains(map + "speedBtnPos sprite=none @(350, 60)", again[2]);
        Assert.Contains(map + "bulletBtnPos sprite=none @(350, -50)", again[2]);
    }

    /// <summary>
    /// The shared route to the single-player matching view: log in, open leisure modes, then pick
    /// single.
    /// </summary>
    const string ToSingle = Login + "click " + Ui + "modes/leisure\nwait 0.3\nclick common_view/matching_leisure/single\nwait 0.5\n";

    [Fact]
    public void L8_NewPlayersGuidePagesByArrowsAndSwipesAndStartsTheGame()
    {
        // With showNewGuide set, pressing play opens the guide first. The script pages by arrow,
        // swipes left, swipes right, and then presses the right arrow four times to reach the last
        // page.
        var r = Scenario.Play(Script("{\"showNewGuide\": true}"), ToSingle + "click common_view/single_matching/playBtn\nwait 1\nscreen " + Guide +
            "\nclick " + Guide + "right\nwait 0.5\nscreen " + Guide + "\ndrag " + Guide + "pages 600 0 300 0\nwait 0.5\nscreen " + Guide +
            "\ndrag " + Guide + "pages 300 0 600 0\nwait 0.5\nscreen " + Guide + "\nclick " + Guide + "right\nclick " + Guide + "right\nclick " + Guide + "right\nclick " + Guide +
            "right\nwait 0.5\nscreen " + Guide + "\nclick " + Guide + "gameBtn\nwait 1\nscreen popup_view\nscreen common_view");
        // p[0] is the text before the first guide screen, and each later index is one guide screen
        // in order.
        var p = r.Host.Split("> screen " + Guide);
        Assert.Contains(Guide + "tip text=\"Drag the joystick to move\"", p[1]);
        Assert.Contains(Guide + "toggleGroup/t0 toggle=on", p[1]);
        // The first page shows neither a left arrow nor a back button.
        Assert.DoesNotContain(Guide + "left", p[1]);
        Assert.DoesNotContain(Guide + "back", p[1]);
        Assert.Contains(Guide + "pages/content/page0 sprite=guide_100", p[1]);        // the first page's frames play
        Assert.Contains(Guide + "tip text=\"Eat beans to grow\"", p[2]);
        // One step right moves the page content to x = -1000.
        Assert.Contains(Guide + "pages/content @(-1000, 0)", p[2]);
        Assert.Contains(Guide + "tip text=\"Tap spit to shoot spores\"", p[3]);          // swiped left
        // Dragging from x 600 to x 300 moves one page forward, to the third tip and toggle t2.
        Assert.Contains(Guide + "toggleGroup/t2 toggle=on", p[3]);
        Assert.Contains(Guide + "tip text=\"Eat beans to grow\"", p[4]);                 // swiped right
        Assert.Contains(Guide + "tip text=\"Eat smaller players to win\"", p[5]);
        Assert.Contains(Guide + "gameBtn", p[5]);
        Assert.Contains(Guide + "back", p[5]);
        // The last page swaps the right arrow for the game and back buttons.
        Assert.DoesNotContain(Guide + "right", p[5]);
        r.Got("<- ReqShowNewGuide");
        r.Shows("popup_view/matching");                                                   // popup_matchingview
        // After gameBtn the guide is gone, and the matching popup is shown.
        Assert.DoesNotContain("guideMainView", p[5].Split("> click " + Guide + "gameBtn")[1]);
    }

    [Fact]
    public void L8_BackClosesTheGuideTowardsThePlayButton()
    {
        // Opened from the single-matching guide button without showNewGuide, the guide offers back
        // from page 1.
        var r = Scenario.Play(Scenario.Script(), ToSingle + "click common_view/single_matching/guide\nwait 1\nscreen " + Guide +
            "\nclick " + Guide + "back\nwait 0.3\nscreen common_view/guideMainView\nwait 1\nscreen common_view");
        var p = Parts(r, "click " + Guide + "back");
        Assert.Contains(Guide + "back", p[0]);                       // a player who needs no guide may leave from page 1
        // 0.3 s after back the guide view is still on screen. After the further 1 s wait it is
        // gone, and the play button is visible.
        Assert.Contains("common_view/guideMainView", p[1].Split("> wait 1")[0]);
        Assert.DoesNotContain("guideMainView", p[1].Split("> wait 1")[1]);
        Assert.Contains("common_view/single_matching/playBtn", p[1]);
    }
}
