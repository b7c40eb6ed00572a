/// <summary>
/// Holds one static flag, which the example sets whenever a third argument is given.
/// </summary>
public class Game_Manager
{
    public static bool isLevel_Continue;
}
