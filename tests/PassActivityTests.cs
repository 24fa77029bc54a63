// BP1-BP4 (battle pass), D1-D3 (draw), GP1 (growth plan), CL1 (daily login), SI1 (season inheritance), L6 (login
// popup queue): from the login, against the servers' stand-in with tests/scripts/pass.json.
using System;
using System.IO;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;
using Xunit;

public class PassActivityTests
{
    /// <summary>
    /// Each command ends in "\n", so these constants can be joined with further commands into one
    /// script. This one clicks the guest login button and then waits 3.
    /// </summary>
    const string Login = "click login_canvas/guest\nwait 3\n";
    const string Right = "lobby_canvas/lobby_ui/right";
    const string Pass = "common_view/battlePassView";
    /// <summary>
    /// Opening the battle pass starts from a fresh login, so every test that uses this constant
    /// logs in first.
    /// </summary>
    const string OpenPass = Login + "click " + Right + "/btn0/battlePass/btn\nwait 1\n";
    const string Draw = "common_view/draw_view";
    const string OpenDraw = Login + "click " + Right + "/btn0/draw/btn\nwait 1\n";
    /// <summary>
    /// The path ends in "text=", so a test appends a quoted string to match the text of one tip.
    /// </summary>
    const string Tip = "popup_view/msg_tips/bg/txt text=";
    /// <summary>
    /// This is the path of the cloned item in the reward popup; tests append "/count" or "/icon" to
    /// it.
    /// </summary>
    const string Reward = "common_view/rewardView/bg/reward_node/reward_item(Clone)";

    /// <summary>The login script with the activities' answers, the user's gdata fields and extra "on" entries.</summary>
    static JObject Script(string gdata, string extra = "{}")
    {
        // The script file is read from the "scripts" folder next to the test binaries, so
        // pass.json must be copied to the output. The result is used as a JObject with an "on" map
        // of answers keyed by request name.
        var s = Scenario.Script(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "scripts", "pass.json")));
        // Arrays are replaced rather than joined. An "on" entry in extra therefore swaps out the
        // whole answer list for that request. For example, the diamonds test leaves a single
        // answer with code 1.
        s.Merge(JObject.Parse(extra), new JsonMergeSettings { MergeArrayHandling = MergeArrayHandling.Replace });
        ((JObject)s["on"]["BindUser"][0]["body"]["gdata"]).Merge(JObject.Parse(gdata));
        return s;
    }

    /// <summary>
    /// This gdata names the battle pass config, so the pass tests get the table from
    /// config/battle_pass_s1.
    /// </summary>
    const string WithPass = """{"bpConfigName": "battle_pass_s1"}""";

    /// <summary>
    /// This returns everything from the first "&gt; command" to the end of the host log. If the
    /// command is absent, IndexOf gives -1 and Substring throws, which fails the test.
    /// </summary>
    static string After(Run r, string command) => r.Host.Substring(r.Host.IndexOf("> " + command));
    /// <summary>What the host printed for one command, up to the next command.</summary>
    static string Part(Run r, string command, bool last = false)
    {
        // last takes the final occurrence of the command. SI1 uses it to read the second of two
        // identical screen commands.
        var s = last ? r.Host.Substring(r.Host.LastIndexOf("> " + command)) : After(r, command);
        // The search starts at command.Length + 2 to skip the "> " and the command itself. For
        // "screen X\n" the first "\n> " found is therefore the next command, and the slice stops
        // there. With no later command, the rest of the log is kept.
        int end = s.IndexOf("\n> ", command.Length + 2);
        return end < 0 ? s : s.Substring(0, end);
    }
    /// <summary>
    /// The pattern is escaped so that characters such as "(" in "(Clone)" match literally. The
    /// result counts non-overlapping occurrences.
    /// </summary>
    static int Count(string log, string pattern) => Regex.Matches(log, Regex.Escape(pattern)).Count;

    [Fact]
    public void BP1_PassOpensWithLevelScoreCountdownAndTheRewardTable()
    {
        // the next season opens at 2000000063 (Unix seconds): the week tab counts down to that second
        var script = Script(WithPass);
        // This sets the next season's open time on the first ReqBattlePassCertificateInfo answer,
        // replacing whatever pass.json had.
        script["on"]["ReqBattlePassCertificateInfo"][0]["body"]["nextSeasonOpenTime"] = 2000000063;
        // start and end bracket the whole run, so the moment the countdown was computed must fall
        // between them.
        long start = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
        var r = Scenario.Play(script, OpenPass + "screen " + Pass + $"\nclick {Pass}/right_ui_1/item3/passItem(Clone)\nwait 0.5\nscreen {Pass}/right_ui_1\n" +
            $"click {Pass}/tab_week\nwait 1\nscreen {Pass}/week_time");
        long end = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
        r.Got("<- ReqBattlePassCertificateInfo ");
        r.Shows(Pass + "/top/pass_level text=\"Pass Lv.3\"", Pass + "/top/progress slider=40", Pass + "/top/progress/text text=\"40/100\"",
            Pass + "/top/season_time text=\"12 days left\"", Pass + "/right_ui_1/level text=\"10 level reward\"",
            Pass + "/right_ui_1/item3/passItem(Clone)/icon sprite=ball_fox", Pass + "/bottom_ui/daily/red");
        // Splitting on the cell marker leaves the text before the first cell at index 0, so
        // cells[n] is the nth reward cell.
        var cells = Regex.Split(Part(r, "screen " + Pass + "\n"), "/passRewardCell\\(Clone\\) ");
        Assert.Equal(11, cells.Length);   // the ten levels of config/battle_pass_s1
        Assert.Contains("/level text=\"2 level\"", cells[2]);
        Assert.Contains("/bg1 sprite=cell_choose_bg_1", cells[2]);   // level 2 can be claimed
        Assert.Contains("/get ", cells[2]);
        Assert.Contains("/select ", cells[3]);                        // the current level
        Assert.Contains("/item3/passItem(Clone)/icon sprite=ball_panda", cells[5]);
        Assert.DoesNotContain("/get ", cells[4]);
        var picked = Part(r, "screen " + Pass + "/right_ui_1");      // a picked reward is previewed and lit
        Assert.Contains(Pass + "/right_ui_1/preview sprite=ball_fox", picked);
        Assert.Contains("/item3/passItem(Clone)/itemLighting(Clone) sprite=item_light_", picked);
        // The countdown is read from the log after the week_time screen command, in the form days,
        // hours, minutes and seconds.
        var left = Regex.Match(After(r, "screen " + Pass + "/week_time"), "Season 4 unlocks in (\\d+)d(\\d+)h(\\d+)m(\\d+)s");
        Assert.True(left.Success, r.ToString());
        // The shown time is converted back to seconds and subtracted from the open time. For
        // example, 1d2h3m4s = ((1*24+2)*60+3)*60+4 = 93784 seconds, giving the moment the client
        // computed it.
        long shownAt = 2000000063 - (((long.Parse(left.Groups[1].Value) * 24 + long.Parse(left.Groups[2].Value)) * 60 + long.Parse(left.Groups[3].Value)) * 60 + long.Parse(left.Groups[4].Value));
        // One second of slack on each side allows for whole-second rounding at both ends of the
        // run.
        Assert.InRange(shownAt, start - 1, end + 1);
    }

    [Fact]
    public void BP2_LevelRewardShowsThePopupAndTheDailyScoreRefreshes()
    {
        // The flow claims the first reward cell, reads and closes the reward popup, and then takes
        // the daily score. It captures the tip before the wait and the pass view after it.
        var r = Scenario.Play(Script(WithPass), OpenPass + $"click {Pass}/tab_content_1/content/passRewardCell(Clone)/get\nwait 1\n" +
            $"screen common_view/rewardView\nclick common_view/rewardView/bg/ok\nclick {Pass}/bottom_ui/daily\nwait 0.3\nscreen popup_view\nwait 1\nscreen {Pass}");
        r.Got("<- ReqBattlePassGetLevelReward {", "\"level\":2}", "<- ReqBattlePassGetEverydayScore ");
        r.Shows(Reward + "/count text=\"200\"", Reward + "/icon sprite=gem", Tip + "\"Got 30 score\"");
        var after = After(r, "screen " + Pass);
        // 70 is the starting 40 from BP1's bar plus the 30 daily score from the tip.
        Assert.Contains(Pass + "/top/progress/text text=\"70/100\"", after);
        Assert.Contains(Pass + "/bottom_ui/daily/txt text=\"Claimed today\"", after);
        Assert.DoesNotContain("daily/red", after);
    }

    [Fact]
    public void BP3_BuyViewSendsThePurchaseAndTheServerGrantsIt()
    {
        var script = Script(WithPass);   // the granted pass comes with a lower score: the bar goes back to it
        // Index 1 is the second answer listed for the purchase request. The test expects the bar
        // to follow its score.
        script["on"]["ReqBattlePassBuySeniorCertificate"][1]["body"]["bphead"]["score"] = 20;
        var r = Scenario.Play(script, OpenPass + $"click {Pass}/bottom_ui/buy\nwait 1\nscreen common_view/battlePassBuyView\n" +
            $"click common_view/battlePassBuyView/bg/buy\nwait 0.3\nscreen popup_view\nwait 1\nscreen common_view");
        r.Shows("battlePassBuyView/bg/tip text=\"Unlock the senior pass of season 3\"", "battlePassBuyView/bg/buy/price text=\"68\"", Tip + "\"Purchase done\"");
        r.Got("<- ReqBattlePassBuySeniorCertificate ");
        var after = After(r, "screen common_view\n");
        Assert.DoesNotContain("battlePassBuyView", after);
        Assert.DoesNotContain(Pass + "/bottom_ui/buy", after);           // the server's answer unlocked the pass
        Assert.Contains(Pass + "/top/high_grade sprite=battle_pass_icon4", after);
        Assert.Contains(Pass + "/top/progress slider=20", after);
        Assert.Single(Regex.Matches(r.Host, "SDK \\w+"));                // the login only: no payment on the client
    }

    [Fact]
    public void BP3_TooFewDiamondsShowsTheTipAndThePassStaysLocked()
    {
        // Because of the array replacement in Script, this single code-1 answer is the only reply
        // to the purchase.
        var script = Script(WithPass, """{"on": {"ReqBattlePassBuySeniorCertificate": [{"send": "BattlePassBuySeniorCertificate", "body": {"code": 1}}]}}""");
        var r = Scenario.Play(script, OpenPass + $"click {Pass}/bottom_ui/buy\nwait 1\nclick common_view/battlePassBuyView/bg/buy\nwait 0.3\nscreen popup_view\nwait 1\nscreen {Pass}");
        r.Shows(Tip + "\"Not enough diamonds\"");
        Assert.Contains(Pass + "/bottom_ui/buy", After(r, "screen " + Pass));
        // A count of one means the pass info was fetched only when the view opened and was not
        // refreshed after the failed purchase.
        Assert.Equal(1, Count(r.Server, "<- ReqBattlePassCertificateInfo "));
        Assert.DoesNotContain("Purchase done", r.Host);
    }

    [Fact]
    public void BP4_WeeklyChallengesClaimAScoreAndTheWeeklyReward()
    {
        // Both paths match the first cloned cell of their list.
        const string Weeks = Pass + "/tab_content_2/weeks/passWeekCell(Clone)", Task = Pass + "/tab_content_2/challenges/passChallengeCell(Clone)";
        // "New Game Object" is captured twice, before and after a 1.2 wait, to catch the flying
        // score icon and then its absence.
        var r = Scenario.Play(Script(WithPass), OpenPass + $"click {Pass}/tab_week\nwait 1\nscreen {Pass}\nclick {Task}\nwait 0.3\nscreen popup_view\n" +
            $"screen {Pass}/New Game Object\nwait 1.2\nscreen {Pass}/New Game Object\nclick {Pass}/right_ui_2/week_reward\nwait 1\nscreen common_view/rewardView");
        r.Got("<- ReqBattlePassWeekQuests ");
        var week = After(r, "screen " + Pass);
        Assert.Contains(Weeks + "/week text=\"Week 1\"", week);
        Assert.Contains(Weeks + "/icon sprite=battle_pass_lock", week);   // week 2 is not open yet
        Assert.Contains(Task + "/des text=\"Play 3 matches\"", week);
        Assert.Contains(Task + "/progress text=\"3/3\"", week);
        Assert.Contains(Task + "/got", week);                               // the third task was claimed before
        Assert.Contains(Pass + "/right_ui_2/des text=\"Finish (2/2) to claim the week 1 reward\"", week);
        Assert.Contains(Pass + "/right_ui_2/week_reward/txt text=\"Claim\"", week);
        // The quest claim names week 1 and quest 11; the week reward claim follows it.
        r.Got("<- ReqBattlePassGetQuestsScore {", "\"week\":1,\"questId\":11}", "<- ReqBattlePassGetWeekReward ");
        r.Shows(Tip + "\"Got 20 score\"", Pass + "/New Game Object sprite=battle_pass_icon5 @(", Reward + "/count text=\"5\"");
        // This checks everything after the wait, including the later reward screen, not just the
        // second capture.
        Assert.DoesNotContain(Pass + "/New Game Object sprite=", After(r, "wait 1.2"));   // the score icon flies to the bar and is gone once there
        // The count is the open plus two claims, one for the quest score and one for the week
        // reward.
        Assert.Equal(3, Count(r.Server, "<- ReqBattlePassWeekQuests "));   // refreshed after each claim
    }

    [Fact]
    public void D1_DrawCarouselFollowsTheDragAndCentresAClickedCard()
    {
        // The drag runs from (600, 300) to (450, 300), a horizontal move. The carousel is captured
        // after the drag and again after clicking card2.
        var r = Scenario.Play(Script("{}"), OpenDraw + $"screen {Draw}\ndrag {Draw}/drag 600 300 450 300\nwait 1\nscreen {Draw}/carousel\n" +
            $"click {Draw}/carousel/card2\nwait 1\nscreen {Draw}/carousel");
        r.Got("<- ReqDrawInfo {", "\"actionType\":\"open\"}");
        var open = After(r, "screen " + Draw);
        // At open, card0 sits at the centre position (0, 0).
        Assert.Contains(Draw + "/carousel/card0 sprite=none @(0, 0)", open);
        Assert.Contains(Draw + "/carousel/card1/spine spine=ball_panda_SkeletonData:standby", open);
        Assert.Contains(Draw + "/carousel/card2/name text=\"Fox\"", open);
        Assert.Contains(Draw + "/rewards/r0 sprite=ball_fox", open);
        Assert.Contains(Draw + "/tips text=\"Legend odds 1%\"", open);
        // After the drag, card1 has moved to the centre.
        Assert.Contains(Draw + "/carousel/card1 sprite=none @(0, 0)", After(r, "drag"));
        Assert.Contains(Draw + "/carousel/card2 sprite=none @(0, 0)", After(r, "click " + Draw + "/carousel/card2"));
    }

    [Fact]
    public void D2_DrawShowsTheRewardAndASkinGoesOnToTheSkinPopup()
    {
        var r = Scenario.Play(Script("{}"), OpenDraw + $"click {Draw}/draw\nwait 1\nscreen common_view/draw_reward\nclick common_view/draw_reward/skip\nwait 1\nscreen common_view");
        // The draw request carries the "update" action, while the info request at open used
        // "open".
        r.Got("<- ReqLuckdraw ", "\"actionType\":\"update\"");
        r.Shows("common_view/draw_reward/spine spine=ball_panda_SkeletonData:standby");
        var after = After(r, "screen common_view\n");
        Assert.Contains("common_view/rewardSkinView/bg/name text=\"Panda\"", after);
        Assert.DoesNotContain("draw_reward", after);
    }

    [Fact]
    public void D2_TooLittleGoldShowsTheTipAndDoesNotDraw()
    {
        var script = Script("{}");
        // The draw cost in the first ReqDrawInfo answer is raised to 2000 so the gold check fails.
        script["on"]["ReqDrawInfo"][0]["body"]["expend"] = 2000;
        var r = Scenario.Play(script, OpenDraw + $"click {Draw}/draw\nwait 0.3\nscreen popup_view\nscreen {Draw}/draw");
        r.Shows(Tip + "\"Not enough gold\"", Draw + "/draw/expend text=\"2000\"");
        // The client must refuse locally, so no draw request reaches the server log.
        Assert.DoesNotContain("ReqLuckdraw", r.Server);
    }

    [Fact]
    public void D3_OddsListTheRewardsOfEachQuality()
    {
        var script = Script("{}");
        script["on"]["ReqDrawInfo"][0]["body"]["rewardList"][0]["probability"] = 0.15;   // 15.000001 as a float
        var r = Scenario.Play(script, OpenDraw + "screen " + Draw + "/tips\nclick " + Draw + "/desc\nwait 1\nscreen common_view/draw_desc");
        r.Shows(Draw + "/tips text=\"Legend odds 15%\"");
        var cells = Regex.Split(After(r, "screen common_view/draw_desc"), "/draw_desc_cell\\(Clone\\) ");
        // Six pieces mean five quality cells after the leading text. cells[1] is the first quality
        // and cells[5] is the last.
        Assert.Equal(6, cells.Length);
        Assert.Contains("/quality text=\"Mythic\"", cells[1]);
        Assert.Contains("/probability text=\"15%\"", cells[1]);
        Assert.Contains("/probability text=\"30%\"", cells[4]);
        Assert.Contains("/draw_item(Clone)/icon sprite=ball_fox", cells[1]);
        Assert.Contains("/quality text=\"Common\"", cells[5]);
        Assert.Contains("/probability text=\"50%\"", cells[5]);
        // The Common cell lists two reward items.
        Assert.Equal(2, Regex.Matches(cells[5], "/draw_item\\(Clone\\) ").Count);
    }

    [Fact]
    public void GP1_GrowthPlanClaimsATaskAndAMilestone()
    {
        const string View = "common_view/growthPlanView", Cell = View + "/list/growthPlanCell(Clone)";
        // Setting isOpenBeginnerTask in gdata makes the beginner_task button available on login.
        // The flow claims the first task, closes its reward and claims gift2.
        var r = Scenario.Play(Script("""{"isOpenBeginnerTask": true}"""), Login + $"click {Right}/btn0/beginner_task/btn\nwait 1\nscreen {View}\n" +
            $"click {Cell}\nwait 1\nscreen common_view/rewardView\nclick common_view/rewardView/bg/ok\nclick {View}/gifts/gift2\nwait 1\nscreen common_view");
        var open = After(r, "screen " + View);
        Assert.Contains(View + "/top/value text=\"120\"", open);
        Assert.Contains(View + "/gifts/gift1/got", open);
        Assert.Contains(View + "/gifts/gift2/red", open);
        Assert.Contains(Cell + "/title text=\"Warm up(3/3)\"", open);
        Assert.Contains(Cell + "/reward2/num text=\"x200\"", open);
        Assert.Contains(Cell + "/day text=\"Day 2\"", open);
        // Only the prefix is matched, because the seconds of the remaining time vary between runs.
        Assert.Contains(Cell + "/lock_time text=\"59m", open);
        r.Got("<- BeginnerReward {", "\"taskid\":11,\"day\":1}", "<- GrowReward {", "\"level\":100}");
        r.Shows(Reward + "/count text=\"200\"");
        var after = After(r, "screen common_view\n");
        Assert.Contains("common_view/rewardSkinView/bg/name text=\"Star avatar\"", after);
        Assert.Contains(View + "/gifts/gift2/got", after);
        // The count is the open plus one refresh for each of the two claims.
        Assert.Equal(3, Count(r.Server, "<- ReqBeginnerTask "));
    }

    [Fact]
    public void CL1_DailyLoginClaimsTheDayAndCountsDownToTheNext()
    {
        const string Days = "common_view/continuity_login_view/bg/days";
        // Setting display true in accumulateLoginRewardState lets the daily login button open its
        // view.
        var r = Scenario.Play(Script("""{"accumulateLoginRewardState": {"display": true}}"""), Login +
            $"click {Right}/btn0/continuity_login/btn\nwait 1\nscreen {Days}\nclick {Days}/day2\nwait 1\nscreen common_view");
        r.Got("<- ReqGetAccumulateLoginRewardInfo {", "\"actionType\":\"open\"}", "<- ReqGetAccumulateLoginReward ", "\"actionType\":\"update\"}");
        var open = After(r, "screen " + Days);
        Assert.Contains(Days + "/day1/received", open);
        Assert.Contains(Days + "/day2/receive ", open);
        Assert.Contains(Days + "/day4/icon sprite=plan_bluebox", open);
        // Day 7 shows a spine animation instead of a sprite.
        Assert.Contains(Days + "/day7/icon sprite=none spine=ball_fox_SkeletonData:standby", open);
        var after = After(r, "screen common_view\n");
        Assert.Contains(Reward + "/count text=\"200\"", after);
        Assert.Contains(Days + "/day2/received", after);
        // The path holds no regex characters, so it can sit directly in the pattern. Only the
        // HH:MM:SS shape is checked, since the time keeps changing.
        Assert.Matches(Days + "/day3/time/label text=\"\\d\\d:\\d\\d:\\d\\d\"", after);
    }

    /// <summary>
    /// Inherit is a prefix of Highest, so searches for Inherit add "\n" to avoid matching the
    /// highest-grade view.
    /// </summary>
    const string Highest = "common_view/season_inherit_highest", Inherit = "common_view/season_inherit";
    const string NewSeason = """{"isOpenNewSeason": true, "bpConfigName": "battle_pass_s1"}""";
    /// <summary>
    /// Passed as Script's extra, this replaces the ReqLoginpopupview answers with one
    /// Loginpopupview message listing the names in queue order.
    /// </summary>
    static string Popups(params string[] names) => new JObject { ["on"] = new JObject { ["ReqLoginpopupview"] = new JArray(
        new JObject { ["send"] = "Loginpopupview", ["body"] = new JObject { ["loginPopupList"] = new JArray(names) } }) } }.ToString();
    /// <summary>
    /// The flow claims the highest-grade reward and closes both the reward and skin popups. It then
    /// moves on to the inheritance view and captures it before and after the first ok. The second
    /// ok closes it.
    /// </summary>
    const string InheritFlow = $"click {Highest}\nclick {Highest}/reward_panel/claim\nwait 0.5\nscreen common_view/rewardView\nclick common_view/rewardView/bg/ok\n" +
        $"click common_view/rewardSkinView/bg/close\nclick {Highest}\nwait 0.5\nscreen {Inherit}\nclick {Inherit}/ok\nscreen {Inherit}\nclick {Inherit}/ok\nwait 1\n";

    [Fact]
    public void SI1_SeasonInheritanceShowsTheHighestGradeItsRewardAndTheLevels()
    {
        var r = Scenario.Play(Script(NewSeason, Popups("new_season")), Login + $"screen {Highest}\nclick {Highest}\nscreen {Highest}/reward_panel\n" + InheritFlow + "screen common_view");
        r.Got("<- ReqSeasonInherit {\"actionType\":\"state\"", "<- ReqSeasonInherit {\"actionType\":\"receive\"");
        // The plain screen command comes before the reward_panel one, so the first match is the
        // view before its reward panel opens.
        var highest = Part(r, "screen " + Highest);
        Assert.Contains(Highest + "/rankIcon sprite=Gold", highest);
        Assert.Contains(Highest + "/rank_value text=\"Gold2\"", highest);
        // star4_1 is present and star4_2 is absent, which means exactly two stars.
        Assert.Contains(Highest + "/rankIcon/star/star4_1", highest);   // two stars
        Assert.DoesNotContain("star4_2", highest);
        r.Shows(Highest + "/reward_panel/item0/count text=\"20\"", Highest + "/reward_panel/item1/icon sprite=ball_panda", Reward + "/count text=\"20\"");
        // The trailing "\n" keeps this from matching "screen " + Highest. Without last, it takes
        // the capture made before the first ok.
        var before = Part(r, "screen " + Inherit + "\n");
        Assert.Contains(Inherit + "/DW_0/rank_value text=\"Gold2\"", before);
        Assert.Contains(Inherit + "/DW_1/rankIcon/master_star/num text=\"X3\"", before);
        Assert.DoesNotContain(Inherit + "/DW_1/rankIcon/star/", before);   // a master grade shows no tier stars
        // This is the second capture, taken after the first ok has advanced the levels.
        var later = Part(r, "screen " + Inherit + "\n", last: true);
        Assert.Contains(Inherit + "/DW_0/rank_value text=\"Silver1\"", later);
        Assert.Contains(Inherit + "/DW_1/rankIcon/star/star5_0", later);
        // Only the final command in this test is "screen common_view", so this is the state after
        // the whole flow.
        Assert.DoesNotContain("season_inherit", After(r, "screen common_view\n"));
        r.Got("<- ReqUserInfo ", "\"popupView\":\"new_season\"");
        Assert.DoesNotContain("[Exception]", r.Host);
    }

    [Fact]
    public void L6_LoginPopupsOpenInTurnAndEachCloseIsReportedOnce()
    {
        // The five popups come back in this order, and the script closes each one in turn.
        var script = Script(NewSeason, Popups("accumulateLoginReward", "beginner_task", "battlePass", "draw", "new_season"));
        var r = Scenario.Play(script, Login + "screen common_view\nclick common_view/continuity_login_view/bg/close\nwait 1\nscreen common_view\n" +
            $"click common_view/growthPlanView/back\nwait 1\nscreen common_view\nclick {Pass}/back\nwait 1\nscreen common_view\n" +
            $"click {Draw}/close\nwait 1\nscreen common_view\n" + InheritFlow +
            $"click {Right}/btn1/draw/btn\nwait 1\nclick {Draw}/close\nwait 1\nscreen common_view");
        var views = new[] { "continuity_login_view", "growthPlanView", "battlePassView", "draw_view", "season_inherit_highest" };
        // screens[0] is the text before the first capture, so screens[i + 1] belongs to the i-th
        // "screen common_view". The cut at "\n> " keeps only that command's output.
        var screens = Regex.Split(r.Host, "> screen common_view\n");
        for (int i = 0; i < views.Length; i++)
        {
            var shown = screens[i + 1].Split("\n> ")[0];
            Assert.Contains("common_view/" + views[i] + " ", shown);
            // Each popup must replace the previous one rather than stack over it.
            if (i > 0) Assert.DoesNotContain("common_view/" + views[i - 1] + " ", shown);
        }
        // The regex captures the popupView of each close report in log order, and each name is
        // expected exactly once.
        var reports = Regex.Matches(r.Server, "<- ReportLoginpopupview .*\"popupView\":\"(\\w+)\"");
        Assert.Equal(new[] { "accumulateLoginReward", "beginner_task", "battlePass", "draw", "new_season" },
            System.Linq.Enumerable.Select(reports, m => m.Groups[1].Value));
        // One draw info request comes from the queued popup and one from the lobby reopening. The
        // report list above already contains draw only once.
        Assert.Equal(2, Count(r.Server, "<- ReqDrawInfo "));   // the draw opened again from the lobby reports nothing
    }
}
