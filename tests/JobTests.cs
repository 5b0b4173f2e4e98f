/*
 * Runs the example program once with console output captured, then checks that each expected block
 * of lines appears in that output.
 */
using Xunit;

public class JobTests
{
    static readonly StringWriter output = new();

    /// <summary>
    /// The static constructor runs once before the first theory case, so redirecting output before
    /// invoking the entry point captures every line the program prints.
    /// </summary>
    static JobTests()
    {
        Console.SetOut(output);
        typeof(Sound).Assembly.EntryPoint.Invoke(null, [new string[0]]);
    }

    [Theory]
    [InlineData("DOTween True\nOpenURL https://facebook.com/YOUR_FACEBOOK_PAGE_ID\nPlay tap\nPlay tap\nShowLeaderboardUI")]
    [InlineData("0/60 0/60 43/60 0/60 0/60 0/60\nLoadScene 2\nPlay tap")]
    [InlineData("43 pass True True\n44 current True True")]
    [InlineData("45 locked False False\nLoadScene 3\nPlay tap")]
    [InlineData("7 particles, bear 1, dialog False 0\n0 particles, bear 0, dialog True 1")]
    [InlineData("Level 44: I am a roll! I won level 44 (Master)")]
    [InlineData("ShareLink success!\nPlay tap\nLoadScene 3\nDialog False")]
    [InlineData("False\nPlay tap\nLoadScene 3\nLevel 45\nPlay tap\nLoadScene 1\n")]
    public void JobPrintsItsResult(string result) => Assert.Contains(result, output.ToString());
}
