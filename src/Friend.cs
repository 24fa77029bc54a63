/*
 * Keeps friend, recommended and pending-apply lists plus an online count in the shared Instance.
 * Init creates the lists and subscribes three handlers, so it must run before packets arrive. Each
 * handler clears the lists it owns and refills them from the packet's entries before raising UI
 * events.
 */
using System.Collections;

public class Friend
{
	public static Friend Instance = new Friend();
	public bool isHaveApply = false;
	public ArrayList recommendList;
	public ArrayList friendList;
	public ArrayList applyList;
	public int OnlineNum;
	public bool ApplyState = false;
	public bool isOpenFriendView;

	public void Init()
	{
	    friendList = new ArrayList();
	    recommendList = new ArrayList();
	    applyList = new ArrayList();
        MessageCenter.Listen(Ball.Type.FriendInfo, OnMsgFriendInfo);
        MessageCenter.Listen(Ball.Type.ApplyList, OnMsgApplyList);
        MessageCenter.Listen(Ball.Type.ApplyFriend, OnMsgApplyFriend);
    }

    private void OnMsgFriendInfo(object[] datas)
    {
        OnlineNum = 0;
		friendList.Clear();
		recommendList.Clear();
		
		var packet = (byte[])datas[1];
		Ball.friend_info msg = Ball.friend_info.Parser.ParseFrom(packet);
		
		for(var i = 0; i < msg.FriendList.Count; i++)
		{
			friendList.Add(msg.FriendList[i]);
			// Counts each friend whose OnlineState differs from FriendState.Unline; the
			// pre-increment followed by the assignment adds exactly one.
			OnlineNum = (msg.FriendList[i].OnlineState == (int)FriendState.Unline) ? OnlineNum : ++OnlineNum;
		}
		
		for(var i = 0; i < msg.RecommendList.Count; i++)
		{
			recommendList.Add(msg.RecommendList[i]);
		}
		
		isHaveApply = msg.IsHaveApply;
		
		// "open" shows the friend popup; otherwise rank info is requested and the friend list
		// refreshed.
		if(msg.ActionType == "open")
		{
			EventCenter.Trigger("popup_friend");
		}
		else
		{
			MessageProxy.ReqRankInfo();
			EventCenter.Trigger("refresh_friend_list");
        }
	}
	
	private void OnMsgApplyList(object[] datas)
	{
		applyList.Clear();
		
		var packet = (byte[])datas[1];
		Ball.apply_list msg = Ball.apply_list.Parser.ParseFrom(packet);
		
		for(var i = 0; i < msg.FriendList.Count; i++)
		{
			applyList.Add(msg.FriendList[i]);
		}
		
		ApplyState = msg.State;
		
		// "open" shows the apply list popup; any other action refreshes the friend list.
		if(msg.ActionType == "open")
		{
			EventCenter.Trigger("popup_friend_applylist");
		}
		else
		{
			EventCenter.Trigger("refresh_friend_list");
		}
	}
	
	/// <summary>
	/// Reply to a friend request. Both lists are cleared before parsing and refilled from the
	/// reply, and the online count is recomputed. The tip naming the friend shows only when code is
	/// 0 and the request was agreed.
	/// </summary>
	private void OnMsgApplyFriend(object[] datas)
	{
		OnlineNum = 0;
		friendList.Clear();
		applyList.Clear();

		var packet = (byte[])datas[1];
		Ball.apply_friend msg = Ball.apply_friend.Parser.ParseFrom(packet);

		if(msg.Code == 0 && msg.IsAgree)
		{
			EventCenter.Trigger("msg_tips", BallLanguage.instance.str("add_friend_success").Replace("#", msg.FriendName));
		}
		
		for(int i = 0; i < msg.FriendList.Count; i++)
		{
			friendList.Add(msg.FriendList[i]);
            OnlineNum = (msg.FriendList[i].OnlineState == (int)FriendState.Unline) ? OnlineNum : ++OnlineNum;
        }

		for(int i = 0; i < msg.ApplyList.Count; i++)
		{
			applyList.Add(msg.ApplyList[i]);
		}

		EventCenter.Trigger("refresh_friend_list");
    }
}
