/// <summary>
/// Shared constants: tile scale, levels per world and the six world display names.
/// </summary>
public class Const
{
    public const float SCALED_TILE = 0.53f;
    public const int MAX_LEVEL = 60;

    public static readonly string[] WORLD_NAME = { "Beginner", "Advanced", "Master", "Expert", "Apollo", "Plato" };
}
