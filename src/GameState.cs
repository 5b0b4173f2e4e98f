/// <summary>
/// Holds the chosen world and level as static fields, so every user reads one shared pair.
/// </summary>
public class GameState
{
    public static int chosenWorld;
    public static int chosenLevel;
}
