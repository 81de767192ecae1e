/*
 * Plays runs from the main menu. Run presses Start, Spawn places a copy of a template at x 0 ahead
 * of the runner, and Jump and Roll presses answer it. The tests check the equipped look, the HUD
 * fade, the score, death, coins, the credit count and which obstacle types the spawner draws at
 * each score.
 */
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

public class RunTests : Game
{
    [Fact]
    public void RunShowsTheEquippedLookFadesInTheHudAndScores()
    {
        Load("MainMenu");
        PlayerPrefs.SetString("color", "red");
        PlayerPrefs.SetString("background", "prison");
        PlayerPrefs.SetString("trail", "dust");
        // The prefs are set after the menu has loaded but before Start, and the run picks up red,
        // prison with its lights, and the dust trail.
        RunningMan runner = Run();

        CharacterCustoms2 custom = Find<CharacterCustoms2>();
        Assert.Equal(new Color32(255, 0, 34, 255), runner.GetComponent<SpriteRenderer>().color);
        Assert.Equal("prison", custom.BackGround1.GetComponent<SpriteRenderer>().sprite.name);
        Assert.Equal("prison", custom.BackGround2.GetComponent<SpriteRenderer>().sprite.name);
        Assert.True(custom.light1.activeSelf && custom.light2.activeSelf);
        Assert.True(custom.dust.isPlaying);
        Assert.False(custom.hearts.isPlaying);

        // After 2.5 seconds the HUD is fully shown and the score lies between 2 and 4. The score
        // is displayed and also saved as curscore.
        Wait(2.5f);
        FadeIn hud = Find<FadeIn>();
        Assert.All(new[] { hud.btnJump, hud.btnRoll, hud.txtHiScore, hud.txtCurScore }, g => Assert.True(g.alpha >= 1));
        Assert.InRange(runner.icurscore, 2, 4);
        Assert.Equal("Score: " + runner.icurscore, runner.txtCurScore.text);
        Assert.Equal(runner.icurscore, PlayerPrefs.GetInt("curscore"));
        Assert.Equal("High Score: 0", runner.txtHiScore.text);
    }

    [Fact]
    public void RunnerRollsUnderABeamAndJumpsTheSpawnedCrate()
    {
        Load("MainMenu");
        RunningMan runner = Run();
        ObstacleSpawning spawning = Find<ObstacleSpawning>();

        GameObject beam = Spawn(spawning.ShortIBeam);
        // The beam slides left from x 0. Roll is pressed once the beam passes -2.5, and 1.5
        // seconds later it must be past -7 with the runner alive.
        WaitUntil(() => beam.transform.position.x < -2.5f);
        Press("Roll");
        Wait(1.5f);
        Assert.True(beam.transform.position.x < -7);
        Assert.False(runner.isDead);

        // below a score of 10 the spawner sends crates
        WaitUntil(() => spawning.clone != null && spawning.clone.transform.position.x < -2);
        // At this score the spawner's own clone is a crate; after the jump the runner must be back
        // at y 0.
        Assert.StartsWith("Crate", spawning.clone.name);
        Press("Jump");
        Wait(1.5f);
        Assert.True(spawning.clone.transform.position.x < -7);
        Assert.False(runner.isDead);
        Assert.Equal(0, runner.transform.position.y);
    }

    [Fact]
    public void HittingAnObstacleEndsTheRunAndMainMenuShowsTheHighScore()
    {
        Load("MainMenu");
        RunningMan runner = Run();
        ObstacleSpawning spawning = Find<ObstacleSpawning>();
        // With no input the runner hits an obstacle. The score then equals the saved high score
        // and stays frozen, with the clone and the spawner stopped.
        WaitUntil(() => runner.isDead);
        int score = runner.icurscore;
        Assert.True(score > 0);
        Assert.Equal(score, PlayerPrefs.GetInt("highscore"));

        Wait(1);
        Assert.Equal(score, runner.icurscore);
        Assert.Equal(0, spawning.clone.GetComponent<Rigidbody2D>().velocity.x);
        Assert.Equal(0, spawning.Spawner.GetComponent<Rigidbody2D>().velocity.x);

        // The MainMenu button loads the menu at once, and the menu shows the new high score.
        Press("MainMenu");
        Assert.Equal("MainMenu", Engine.scene);
        Assert.Equal("High Score: " + score, Find<MainMenuMan>().highscore.text);
    }

    [Fact]
    public void CoinAddsOneFadesAndBurstsWithoutEndingTheRun()
    {
        Load("MainMenu");
        RunningMan runner = Run();
        GameObject crate = Spawn(Find<ObstacleSpawning>().CrateWCoin);
        CoinCapture coin = Find<CoinCapture>();
        WaitUntil(() => crate.transform.position.x < -2);
        Press("Jump");
        Wait(1.5f);
        // Jumping over the coin crate collects the coin: one coin is saved, the coin's sprite is
        // transparent and its burst is playing, and the run goes on.
        Assert.Equal(1, PlayerPrefs.GetInt("coins"));
        Assert.Equal(0, coin.coin.GetComponent<SpriteRenderer>().color.a);
        Assert.True(coin.burst.isPlaying);
        Assert.False(runner.isDead);
    }

    [Theory]
    [InlineData("black", 3)]
    [InlineData("white", 2)]
    public void CreditCountsUpToScoreShareAndCoinsAndReachesTheMenu(string colour, int share)
    {
        PlayerPrefs.SetInt("totalcredit", 100);
        Load("MainMenu");
        PlayerPrefs.SetString("color", colour);
        RunningMan runner = Run();
        GameObject crate = Spawn(Find<ObstacleSpawning>().CrateWCoin);
        WaitUntil(() => crate.transform.position.x < -2);
        Press("Jump");
        WaitUntil(() => runner.isDead);
        CreditCalulator2 count = Find<CreditCalulator2>();
        Wait(6);
        // Credit is the score divided by the colour's share using integer division, and the one
        // coin adds 10. A score of 25 in white gives 25 / 2 = 12, for a total of 100 + 12 + 10 =
        // 122.
        int credit = runner.icurscore / share;
        int total = 100 + credit + 10;
        Assert.Equal(total, PlayerPrefs.GetInt("totalcredit"));
        Assert.Equal(runner.icurscore.ToString(), count.txtScoreNumDisplay.text);
        Assert.Equal(credit.ToString(), count.txtCreditNumDisplay.text);
        Assert.Equal("Total Credit: " + total, count.txtTotalCredit.text);

        Press("MainMenu");
        Assert.Equal("Store Credit: " + total, Find<MainMenuMan>().txtCredit.text);
    }

    [Theory]
    [InlineData(5, 2)]
    [InlineData(20, 3)]
    [InlineData(40, 4)]
    [InlineData(75, 5)]
    [InlineData(120, 6)]
    [InlineData(175, 7)]
    [InlineData(250, 9)]
    public void SpawnerDrawsFromTheScoreBand(int score, int highest)
    {
        // A bare runner holding the score and a spawner are enough here. SpawnType is private and
        // is called 300 times through reflection.
        new GameObject("TheRunningMan").AddComponent<RunningMan>().icurscore = score;
        ObstacleSpawning spawning = new GameObject("ObstacleSpawning").AddComponent<ObstacleSpawning>();
        MethodInfo spawnType = typeof(ObstacleSpawning).GetMethod("SpawnType", BindingFlags.Instance | BindingFlags.NonPublic);
        int[] drawn = Enumerable.Range(0, 300).Select(_ => (int)spawnType.Invoke(spawning, null)).Distinct().OrderBy(t => t).ToArray();
        // The distinct draws must be exactly 2 up to highest: a score of 5 gives only 2, and a
        // score of 250 gives 2 through 9.
        Assert.Equal(Enumerable.Range(2, highest - 1), drawn);
    }
}
