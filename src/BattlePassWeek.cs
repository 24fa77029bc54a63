/*
 * Per-week summary built by BattlePass, plus a comparer that orders weeks by key text without
 * regard to case.
 */
using System;

public class BattlePassWeek
{
    public string week; //周数
    public int unlockLeftTime; //周解锁时间
    public bool receive;
    public int finishCount;
}

public class BattlePassWeekSort : System.Collections.IComparer
{
    public int Compare(object A, object B)
    {
        BattlePassWeek aInfo = (BattlePassWeek)A;
        BattlePassWeek bInfo = (BattlePassWeek)B;
        return String.Compare(aInfo.week, bInfo.week, true);
    }
}
