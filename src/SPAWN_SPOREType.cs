/// <summary>
/// Integer codes for why a spore was spawned: one plain case, and seven that each name what killed
/// the thing that left it.
/// </summary>
public static class SPAWN_SPOREType
{
    /// <summary>
    /// Only code 0 is not tied to a kill; the codes run without gaps from 0 to 7.
    /// </summary>
    public const int SPAWN_SPORE_NORMAL = 0; //< 普通生成
    public const int SPAWN_SPORE_BY_GAS = 1; //< 毒雾打死
    public const int SPAWN_SPORE_BY_BULLET = 2; //< 子弹打死
    public const int SPAWN_SPORE_BY_THORN = 3; //< 荆棘打死
    public const int SPAWN_SPORE_BY_KNIFE = 4; //< 匕首打死
    public const int SPAWN_SPORE_BY_BURN = 5; //< 火焰打死
    public const int SPAWN_SPORE_BY_LASER = 6; //< 激光打死
    public const int SPAWN_SPORE_BY_TRACK = 7; //< 跟踪飞行道具打死
}
