/*
 * Turns server messages about players and balls into EventCenter events. Each handler parses
 * datas[1] as the matching Ball protobuf message and forwards it under a lowercase event name.
 * Only the enter, leave and skill handlers touch shared state. That state is playerDict, keyed by
 * Uid, and UseSkill writes skill flags onto its entries. Init must run before messages arrive,
 * because it creates the dictionary.
 */
using System;
using System.Collections.Generic;

class PlayerMessages{
    /// <summary>
    /// The entries are the parsed protobuf objects themselves, so flags set by UseSkill are visible
    /// through the reference that GetPlayerInfo returns.
    /// </summary>
    public Dictionary<int,Ball.player_info> playerDict;

    public void Init()
    {
        playerDict = new Dictionary<int, Ball.player_info>();
        MessageCenter.Listen(Ball.Type.PlayerEnter, OnMsgPlayerEnter);
        MessageCenter.Listen(Ball.Type.PlayerLeave, OnMsgPlayerLeave);
        MessageCenter.Listen(Ball.Type.PlayerDie, OnMsgPlayerDie);
        MessageCenter.Listen(Ball.Type.ChangeSpeed, OnMsgChangeSpeed);
        MessageCenter.Listen(Ball.Type.MoveBall, OnMsgMoveBall);
        MessageCenter.Listen(Ball.Type.StopBall, OnMsgStopBall);
        MessageCenter.Listen(Ball.Type.EatBall, OnMsgEatBall);
        MessageCenter.Listen(Ball.Type.ResetBall, OnMsgResetBall);
        MessageCenter.Listen(Ball.Type.SyncBall, OnMsgSyncBall);
        MessageCenter.Listen(Ball.Type.SplitBall, OnMsgSplitBall);
        MessageCenter.Listen(Ball.Type.MergeBall, OnMsgMergeBall);
        MessageCenter.Listen(Ball.Type.SyncMergeable, OnMsgSyncMergeable);
        MessageCenter.Listen(Ball.Type.DashReq, OnMsgDashReq);
        MessageCenter.Listen(Ball.Type.BurnBegin, OnMsgBurnBegin);
        MessageCenter.Listen(Ball.Type.BurnEnd, OnMsgBurnEnd);
        MessageCenter.Listen(Ball.Type.UseSkill, OnMsgUseSkill);
    }

    /// <summary>
    /// Empties the dictionary but leaves the message listeners registered.
    /// </summary>
    public void Release()
    {
        playerDict.Clear();
    }

    /// <summary>
    /// Returns null for an unknown uid instead of throwing.
    /// </summary>
    public Ball.player_info GetPlayerInfo(int uid)
    {
        
        if (playerDict.ContainsKey(uid))
        {
            return playerDict[uid];
        }
        return null;
    }

    private void OnMsgPlayerEnter(params object[] datas)
    {
        // datas[0] holds the message header, as OnMsgPlayerLeave uses it, and datas[1] holds the
        // serialized body.
        byte[] data = (byte[])datas[1];
        Ball.player_enter rsp = Ball.player_enter.Parser.ParseFrom(data);
        var ids = new System.Collections.ArrayList();
        for(int i=0;i< rsp.Players.Count;i++)
	{
            Ball.player_info player = rsp.Players[i];
            // An already-known Uid is replaced with the newer info. It is not added to ids, and
            // its skills are not applied again.
            if (playerDict.ContainsKey(player.Uid ))
            {
                playerDict[player.Uid] = player;
                continue;
            }
            playerDict.Add(player.Uid, player);
            ids.Add(player.Uid);
            if (player.Skills.Count >= 0)
            {
                // Applies the skills carried in the enter message to the new entry, raising
                // use_skill for each one.
                UseSkill(player, player.Skills);
            }
        }
        
        // ids holds only newly added Uids. If every player was already known, the event still
        // fires with an empty list.
        EventCenter.Trigger("player_enter", ids);
    }

    private void OnMsgPlayerLeave(params object[] datas)
    {
        // A leave message has no body to parse, so the Uid comes from the header in datas[0].
        MessageHeader msgHeader = (MessageHeader)datas[0];
        // The event fires before removal, so listeners can still find the player through
        // GetPlayerInfo.
        EventCenter.Trigger("player_leave", msgHeader.Uid);
        playerDict.Remove(msgHeader.Uid);
    }

    private void OnMsgPlayerDie(params object[] datas)
    {
        byte[] data = (byte[])datas[1];
        Ball.player_die rsp= Ball.player_die.Parser.ParseFrom(data);
        EventCenter.Trigger("player_die", rsp);
    }

    private void OnMsgChangeSpeed(params object[] datas)
    {
        byte[] data = (byte[])datas[1];
        Ball.change_speed rsp = Ball.change_speed.Parser.ParseFrom(data);
        EventCenter.Trigger("change_speed",rsp);
    }

    private void OnMsgMoveBall(params object[] datas)
    {
        byte[] data = (byte[])datas[1];
        Ball.move_ball rsp = Ball.move_ball.Parser.ParseFrom(data);
        EventCenter.Trigger("move_ball", rsp);
    }

    private void OnMsgStopBall(params object[] datas)
    {
        byte[] data = (byte[])datas[1];
        Ball.stop_ball rsp = Ball.stop_ball.Parser.ParseFrom(data);
        EventCenter.Trigger("stop_ball", rsp);
    }

    private void OnMsgEatBall(params object[] datas)
    {
        byte[] data = (byte[])datas[1];
        Ball.eat_ball rsp = Ball.eat_ball.Parser.ParseFrom(data);
        EventCenter.Trigger("eat_ball", rsp);
    }

    private void OnMsgResetBall(params object[] datas)
    {
        byte[] data = (byte[])datas[1];
        Ball.reset_ball rsp = Ball.reset_ball.Parser.ParseFrom(data);
        EventCenter.Trigger("reset_ball", rsp);
    }
    
    private void OnMsgSyncBall(params object[] datas)
    {
        byte[] data = (byte[])datas[1];
        Ball.sync_ball rsp = Ball.sync_ball.Parser.ParseFrom(data);
        EventCenter.Trigger("sync_ball", rsp);
    }
    
    private void OnMsgSplitBall(params object[] datas)
    {
        byte[] data = (byte[])datas[1];
        Ball.split_ball rsp = Ball.split_ball.Parser.ParseFrom(data);
        EventCenter.Trigger("split_ball", rsp);
    }
    
    private void OnMsgMergeBall(params object[] datas)
    {
        byte[] data = (byte[])datas[1];
        Ball.merge_ball rsp = Ball.merge_ball.Parser.ParseFrom(data);
        EventCenter.Trigger("merge_ball", rsp);
    }
    
    private void OnMsgSyncMergeable(params object[] datas)
    {
        byte[] data = (byte[])datas[1];
        Ball.sync_mergeable rsp = Ball.sync_mergeable.Parser.ParseFrom(data);
        EventCenter.Trigger("sync_mergeable", rsp);
    }
    
    private void OnMsgDashReq(params object[] datas)
    {
        byte[] data = (byte[])datas[1];
        // This handler is registered for DashReq, but it parses the body as dash_rsp and raises it
        // as dash_rsp.
        Ball.dash_rsp rsp = Ball.dash_rsp.Parser.ParseFrom(data);
        EventCenter.Trigger("dash_rsp", rsp);
    }
    
    private void OnMsgBurnBegin(params object[] datas)
    {
        byte[] data = (byte[])datas[1];
        Ball.burn_begin rsp = Ball.burn_begin.Parser.ParseFrom(data);
        EventCenter.Trigger("burn_begin", rsp);
    }

    private void OnMsgBurnEnd(params object[] datas)
    {
        byte[] data = (byte[])datas[1];
        Ball.burn_end rsp = Ball.burn_end.Parser.ParseFrom(data);
        EventCenter.Trigger("burn_end", rsp);
    }
    
    private void OnMsgUseSkill(params object[] datas)
    {
        byte[] data = (byte[])datas[1];
        Ball.use_skill rsp = Ball.use_skill.Parser.ParseFrom(data);
        // A skill message for a Uid not in playerDict is dropped, and no event is raised.
        if(playerDict.ContainsKey(rsp.Uid))
        {
            Ball.player_info player = playerDict[rsp.Uid];
            UseSkill(player,rsp.Skills);
        }
    }

    /// <summary>
    /// Both callers pass a player already in playerDict, and the indexer writes below rely on that.
    /// </summary>
    private void UseSkill(Ball.player_info player, Google.Protobuf.Collections.RepeatedField<Ball.skill_info> skills)
    {
        int uid = player.Uid;

            
        for ( int i=0,len=skills.Count;i<len;i++)
        {
            Ball.skill_info skill = skills[i];
            // Only ids 1001 and 1012 change stored state, setting Magnet and Invincible. Every
            // skill, known or not, still raises use_skill.
            switch(skill.SkillId)
            {
            case 1001:
                playerDict[uid].Magnet = skill.SkillEnable;
                break;
            case 1012:
                playerDict[uid].Invincible = skill.SkillEnable;
                break;
            }
            // The event arguments are uid, skill id, enabled flag, duration and hide-icon flag, in
            // that order.
            EventCenter.Trigger("use_skill", uid,skill.SkillId, skill.SkillEnable,skill.Duration,skill.HideIcon);
        }
            
    }
    
}
