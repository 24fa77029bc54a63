/*
 * Orders Config.BattlePassReward objects by ascending level for ArrayList.Sort.
 */
using System;

public class BattlePassRewardSort : System.Collections.IComparer
{
    public int Compare(object A, object B)
    {
        Config.BattlePassReward aInfo = (Config.BattlePassReward)A;
        Config.BattlePassReward bInfo = (Config.BattlePassReward)B;
        return aInfo.level.CompareTo(bInfo.level);
    }
}
