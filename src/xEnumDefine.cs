/// <summary>
/// Team flags: Invalid is -1, Team_0 is 0 and Team_1 is 1.
/// </summary>
public class xEnumDefine
{
    public enum TeamFlag
    {
        Invalid = -1,
        Team_0 = 0,
        Team_1,
    }
}
