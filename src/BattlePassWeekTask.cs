/*
 * One weekly quest as BattlePass builds it, plus a comparer for ArrayList.Sort. The comparer sorts
 * by sortId, so claimable tasks come first and claimed ones last, and breaks ties by ascending
 * order.
 */
using System;

public class BattlePassWeekTask
{
    public int order;
    public int questType;	//任务类型=1,#高阶 =2,#普通
    public int rewardScore;	//领取奖励赠送积分
    public int rewardState; //领取奖励状态 0=未领取 1=未领取且已完成 2=已领取
    public int total;
    public int progress;
    public string questDescribe; //任务的文字描述
    public int questId; //该任务的ID
    public int week; //任务归属第几周。首周开始是第一周
    public int sortId;
}

public class BattlePassWeekChallengeSort : System.Collections.IComparer
{
    public int Compare(object A, object B)
    {
        BattlePassWeekTask aInfo = (BattlePassWeekTask)A;
        BattlePassWeekTask bInfo = (BattlePassWeekTask)B;
        if (aInfo.sortId == bInfo.sortId)
            return aInfo.order.CompareTo(bInfo.order);
        else
            return aInfo.sortId.CompareTo(bInfo.sortId);
    }
}
