/// <summary>
/// Holds a static level index, which the example parses from its second argument.
/// </summary>
public class sliderMgr
{
    public static int levelIndex;
}
