/*
 * Runs Program.Main once, captures what it prints, and checks the text for the banner, a
 * difficulty of 3, zero energy costs for the player against the stub's 12, 15 and 30 for another
 * hero, and stats of 100 only on the player's weapon.
 */
using Xunit;

// Main runs once, as the game loads the module once.
public class JobTests
{
    /// <summary>
    /// A static initializer, so every fact reads the same single run's output.
    /// </summary>
    static readonly string Output = Run();

    static string Run()
    {
        var output = new System.IO.StringWriter();
        System.Console.SetOut(output);
        Program.Main();
        return output.ToString();
    }

    [Fact]
    public void ModuleLoadsAndShowsItsBanner() => Assert.StartsWith("锻造加强mod---gartatro\n", Output);

    [Fact]
    public void DesignDifficultyIsHalvedRoundingDown() => Assert.Contains("\ndifficulty: 3\n", Output);

    [Fact]
    public void PlayerSpendsNoEnergyWhileOtherHeroesPay()
    {
        Assert.Contains("player refine: 0\nplayer smelt: 0\nplayer smith: 0\n", Output);
        Assert.Contains("other refine: 12\nother smelt: 15\nother smith: 30\n", Output);
    }

    [Fact]
    public void OnlyThePlayersWeaponGains100OnEachStat()
    {
        Assert.Contains("player weapon: 100 100 100 100 100\n", Output);
        Assert.Contains("other weapon: 0 0 0 0 0\n", Output);
    }
}
