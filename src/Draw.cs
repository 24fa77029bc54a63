/*
 * Holds lucky draw view data in the shared Instance. Init creates the lists and subscribes both
 * handlers, and must run before any packet arrives. OnMsgDrawInfo clears and rebuilds everything
 * from a draw_info packet. A successful draw re-requests that info and shows the granted rewards.
 */
using System;
using System.Collections;

public class Draw
{
	public static Draw Instance = new Draw();
	public ArrayList showSkinList;
	public ArrayList qualityList_1;
	public ArrayList qualityList_2;
	public ArrayList qualityList_3;
	public ArrayList qualityList_4;
	public ArrayList qualityList_5;
	public ArrayList qualityList;
	public int CurExpend;
	public string curProbability;

	public void Init()
	{
		showSkinList = new ArrayList();
		qualityList_1 = new ArrayList();
		qualityList_2 = new ArrayList();
		qualityList_3 = new ArrayList();
		qualityList_4 = new ArrayList();
		qualityList_5 = new ArrayList();
		qualityList = new ArrayList();

        MessageCenter.Listen(Ball.Type.DrawInfo, OnMsgDrawInfo);
	    MessageCenter.Listen(Ball.Type.Luckdraw, OnMsgLuckdraw);
	}

	private void OnMsgDrawInfo(object[] datas)
	{
		showSkinList.Clear();
	    qualityList_1.Clear();
	    qualityList_2.Clear();
	    qualityList_3.Clear();
	    qualityList_4.Clear();
	    qualityList_5.Clear();
	    qualityList.Clear();

        var packet = (byte[])datas[1];
        Ball.draw_info msg = Ball.draw_info.Parser.ParseFrom(packet);

		CurExpend = msg.Expend;
		for(int i = 0; i < msg.ShowSkinList.Count; i++)
		{
			showSkinList.Add(msg.ShowSkinList[i]);
		}

		// Rewards are bucketed by quality 1 to 5; any other quality is dropped.
		for(int i = 0; i < msg.RewardList.Count; i++)
		{
			switch(msg.RewardList[i].Quality)
			{
                case 1:
                    qualityList_1.Add(msg.RewardList[i]);
				    break;
                case 2:
                    qualityList_2.Add(msg.RewardList[i]);
				    break;
                case 3:
                    qualityList_3.Add(msg.RewardList[i]);
				    break;
                case 4:
                    qualityList_4.Add(msg.RewardList[i]);
				    break;
                case 5:
                    // Keeps the last quality 5 entry's probability as a percentage string, e.g.
                    // 0.125 becomes "12.5".
                    curProbability = (msg.RewardList[i].Probability * 100).ToString("G7");
                    qualityList_5.Add(msg.RewardList[i]);
				    break;
			}
		}

        // qualityList holds the five bucket lists themselves, highest quality first. Because it
        // was cleared above, it ends with exactly these five.
        qualityList.Add(qualityList_5);
        qualityList.Add(qualityList_4);
        qualityList.Add(qualityList_3);
        qualityList.Add(qualityList_2);
        qualityList.Add(qualityList_1);

        // "open" shows the draw view; any other action only triggers update_draw_info.
        if(msg.ActionType == "open")
		{
			EventCenter.Trigger("popup_activity_draw_view");
		}
		else
		{
			EventCenter.Trigger("update_draw_info");
        }
	}

	private void OnMsgLuckdraw(object[] datas)
	{
        var packet = (byte[])datas[1];
        Ball.luckdraw msg = Ball.luckdraw.Parser.ParseFrom(packet);

        if(msg.Code == 0)
		{
			// Requests draw info tagged "update" before showing the reward popup.
			MessageProxy.ReqDrawInfo("update");

            EventCenter.Trigger("popup_draw_reward", Tools.AssembleRewardAry(msg.Assets));
        }
	}
}
