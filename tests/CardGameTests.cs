/*
 * Tests the console card game through its static Program members, with each test run from a new
 * temporary folder that becomes the current directory. The game keeps its settings, step count and
 * Elo stake in shared static fields, so the constructor resets them before every test. Dispose
 * puts back the console streams and the directory, and deletes the folder with the config the game
 * wrote there. Whole runs go through Terminal, by waiting for screen text and typing keys, or
 * through a thread fed with scripted console input. Single rules are checked by calling GameLogic,
 * Settings, GenerateEloForUser, UploadData and SaveData directly.
 */
using System;
using System.IO;
using System.Threading;
using cardgame;
using Xunit;

public class CardGameTests : IDisposable
{
    private readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
    private readonly string before = Directory.GetCurrentDirectory();
    private readonly TextReader input = Console.In;
    private readonly TextWriter output = Console.Out;

    /// <summary>
    /// Easy complexity, a Cyan theme and three steps are the starting point that every test assumes
    /// unless it sets its own values.
    /// </summary>
    public CardGameTests()
    {
        Directory.CreateDirectory(folder);
        Directory.SetCurrentDirectory(folder);
        Program.complexity = "Easy";
        Program.theme[0] = (int)ConsoleColor.Cyan;
        Program.steps = 3;
    }

    public void Dispose()
    {
        Console.SetIn(input);
        Console.SetOut(output);
        Directory.SetCurrentDirectory(before);
        Directory.Delete(folder, true);
    }

    // The config as the game names it from the folder it is started from.
    private string Config => Path.Combine(folder, @"Configs\Config.txt");

    /// <summary>
    /// The dealt values are random, so tests that depend on an outcome overwrite the cards they use
    /// with Set.
    /// </summary>
    private static (Player, Player) Hands()
    {
        var player = new Player { Cards = Program.GenerateCardForUser(6, 20, true) };
        var enemy = new Player { Cards = Program.GenerateCardForUser(6, 0, false) };
        return (player, enemy);
    }

    private static void Set(Card card, float damage, float hp)
    {
        card.damage = damage;
        card.hp = hp;
    }

    /// <summary>
    /// After the one-second wait, splitting the screen at SETTINGS must leave only one part that
    /// holds PLAY, so the lobby is drawn once and not redrawn while no key is pressed.
    /// </summary>
    [Fact]
    public void Start_CreatesTheConfig_DrawsTheLobby_AndWaitsForAKey()
    {
        using (var game = new Terminal(folder))
        {
            game.WaitFor("SETTINGS");
            Assert.Contains("Elo: 0", game.Screen);
            Assert.Contains("PLAY", game.Screen);
            Thread.Sleep(1000);
            Assert.True(game.Running);
            Assert.Single(game.Screen.Split(new[] { "SETTINGS" }, StringSplitOptions.None), part => part.Contains("PLAY"));
        }
        // The config is checked after the using block, once the game has been stopped and has
        // written the starting Elo of 0 and the complexity.
        Assert.Equal(new[] { "0", "Easy" }, File.ReadAllLines(Path.Combine(folder, "Configs", "Config.txt")));
    }

    [Fact]
    public void Play_TakesThreeTurns_ScoresThem_AndMovesEloByTheStake()
    {
        // Hard complexity and an Elo of 100 decide the stake that GenerateEloForUser stores in
        // Program.Elo, and a win adds Item1 of that stake.
        Program.complexity = "Hard";
        var (player, enemy) = Hands();
        player.Elo = 100;
        Program.GenerateEloForUser(player);
        // Turn 1: '+' is right for the player (+2), the enemy's damage is below the player's hp
        // (+1). Turn 2: '-' is right for both (+1 each). Turn 3 spends the last step.
        Set(player.Cards[0], 300, 200);
        Set(enemy.Cards[0], 150, 100);
        Set(player.Cards[1], 100, 300);
        Set(enemy.Cards[1], 100, 200);
        // 7 is no card, * no guess and 0 a card already played: each is asked again.
        Console.SetIn(new StringReader("7\n0\n*\n+\n0\n1\n-\n2\n+\n\n"));
        var screen = new StringWriter();
        Console.SetOut(screen);
        // The game runs on its own thread, so a game that waits for more input fails the Join
        // after 20 seconds instead of blocking the test run.
        var game = new Thread(() => Program.Mainlobby(player, enemy, 'P'));
        game.Start();
        Assert.True(game.Join(20000), "the game did not end");
        // Carriage returns are removed, so the expected text matches on either line ending.
        Assert.Contains("score: 3 - 2\nYou win\n", screen.ToString().Replace("\r", ""));
        Assert.Equal(100 + Program.Elo.Item1, player.Elo);
        Assert.Equal(new[] { 0, 1, 2 }, player.LastPlayerSteps);
    }

    /// <summary>
    /// The config is read back with a second Terminal, which shows that Medium survives a restart
    /// while the theme is set for the session only.
    /// </summary>
    [Fact]
    public void Settings_SetComplexityAndTheme_AndTheComplexityIsReadBackAtTheNextStart()
    {
        using (var game = new Terminal(folder))
        {
            game.WaitFor("SETTINGS");
            game.Type('s');
            game.WaitFor("Theme(Press 'T'): Cyan");
            game.Type('t');
            game.WaitFor("W - White");
            game.Type('r');
            game.WaitFor("PLAY");
            game.Type('s');
            game.WaitFor("Theme(Press 'T'): Red");
            game.Type('c');
            game.WaitFor("H - Hard");
            game.Type('m');
            game.WaitFor("PLAY");
        }
        Assert.Equal(new[] { "0", "Medium" }, File.ReadAllLines(Path.Combine(folder, "Configs", "Config.txt")));
        using (var game = new Terminal(folder))
        {
            game.WaitFor("SETTINGS");
            game.Type('s');
            game.WaitFor("Complexity(Press 'C'): Medium");
        }
    }

    [Theory]
    [InlineData(300, 200, '+', 0, 2)]
    [InlineData(100, 200, '+', 3, 1)]
    [InlineData(100, 200, '+', 0, -1)]
    [InlineData(100, 200, '-', 0, 1)]
    [InlineData(300, 200, '-', 2, 1)]
    [InlineData(300, 200, '-', 0, 0)]
    [InlineData(200, 200, '+', 1, 1)]
    public void GameLogic_ScoresATurnByItsTable_ForBothSides(float damage, float hp, char guess, int score, int expected)
    {
        var (player, enemy) = Hands();
        Set(player.Cards[2], damage, hp);
        Set(enemy.Cards[2], damage, hp);
        player.score = enemy.score = score;
        // The enemy's roll: 2 or more is its '+'.
        Assert.Equal((true, (string)null), Program.GameLogic(player, enemy, (2, guess), guess == '+' ? 2 : 1));
        Assert.Equal(expected, player.score);
        Assert.Equal(expected, enemy.score);
    }

    [Theory]
    [InlineData(3, 2, "You win", 1040)]
    [InlineData(2, 3, "You lose", 700)]
    [InlineData(2, 2, "Draw", 1000)]
    public void GameLogic_EndsTheGameOnceTheStepsAreSpent(int score, int enemyScore, string result, int elo)
    {
        var (player, enemy) = Hands();
        player.Elo = 1000;
        player.score = score;
        enemy.score = enemyScore;
        // A steps value of -1 means the steps are spent. With a stake of (40, 300), a win takes
        // 1000 to 1040, a loss takes it to 700, and a draw leaves it at 1000.
        Program.Elo = (40, 300);
        Program.steps = -1;
        Assert.Equal((false, result), Program.GameLogic(player, enemy, (0, '+'), 2));
        Assert.Equal(elo, player.Elo);
    }

    [Fact]
    public void GenerateEloForUser_CapsTheLossStakeAtTheCurrentElo()
    {
        var player = new Player { Elo = 100 };
        Program.GenerateEloForUser(player);
        // With an Elo of 100, the loss stake is cut to 100, so a loss can bring the Elo to 0 but
        // not below it.
        Assert.Equal(100, Program.Elo.Item2);
        player.Elo = 5000;
        Program.GenerateEloForUser(player);
        // At an Elo of 5000 the cap no longer applies, and the test accepts any stake from 213 to
        // 688.
        Assert.InRange(Program.Elo.Item2, 213, 688);
    }

    /// <summary>
    /// Range 1 takes the complexity keys E, M and H, and range 2 takes the theme keys C, R, Y, B
    /// and W, with either case. The fields are first set to "unset" and 0, so an unknown key shows
    /// up as no change.
    /// </summary>
    [Theory]
    [InlineData('E', 1, "Easy", 0)]
    [InlineData('m', 1, "Medium", 0)]
    [InlineData('H', 1, "Hard", 0)]
    [InlineData('x', 1, "unset", 0)]
    [InlineData('c', 2, "unset", (int)ConsoleColor.Cyan)]
    [InlineData('R', 2, "unset", (int)ConsoleColor.Red)]
    [InlineData('y', 2, "unset", (int)ConsoleColor.Yellow)]
    [InlineData('B', 2, "unset", (int)ConsoleColor.Blue)]
    [InlineData('w', 2, "unset", (int)ConsoleColor.White)]
    [InlineData('x', 2, "unset", 0)]
    public void Settings_SetsByKey_AndAnUnknownKeyChangesNothing(char key, int range, string complexity, int theme)
    {
        Program.complexity = "unset";
        Program.theme[0] = 0;
        Program.Settings(key, range);
        Assert.Equal(complexity, Program.complexity);
        Assert.Equal(theme, Program.theme[0]);
    }

    [Fact]
    public void UploadData_ReadsEloAndComplexity_AndSaveDataWritesThemBack()
    {
        Directory.CreateDirectory(Path.Combine(folder, "Configs"));
        File.WriteAllLines(Config, new[] { "250", "Hard" });
        var player = new Player();
        // The first line of the config is read as the Elo and the second as the complexity, and
        // SaveData writes both back in the same order.
        Program.UploadData(player);
        Assert.Equal(250, player.Elo);
        Assert.Equal("Hard", Program.complexity);
        player.Elo = 300;
        Program.SaveData(player);
        Assert.Equal(new[] { "300", "Hard" }, File.ReadAllLines(Config));
    }

    [Fact]
    public void UploadData_RefusesAConfigWhoseFirstLineIsNoNumber()
    {
        Directory.CreateDirectory(Path.Combine(folder, "Configs"));
        File.WriteAllLines(Config, new[] { "lots", "Easy" });
        Assert.Throws<FormatException>(() => Program.UploadData(new Player()));
    }
}
