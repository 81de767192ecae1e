/*
 * Drives the loading scene and the main menu through Game's helpers. After presses and waits, the
 * tests check PlayerPrefs, component state, the scene name, the quit flag and Application.urls.
 * Each test starts from empty PlayerPrefs, so the first-start defaults can be checked.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MenuTests : Game
{
    [Fact]
    public void LoadingShowsItsScreenFillsTheSliderAndLoadsTheMenu()
    {
        // The slider goes from 0 to 1 within a tenth of a second, and by then the menu has
        // replaced the loading scene.
        Load("Loading");
        Loading loading = Find<Loading>();
        Assert.True(loading.LoadingScreenObj.activeSelf);
        Assert.Equal(0, loading.MySlider.value);

        Wait(0.1f);
        Assert.Equal(1, loading.MySlider.value);
        Assert.Equal("MainMenu", Engine.scene);
    }

    [Fact]
    public void FirstStartOwnsAndEquipsBlackNoTrailAndCastle()
    {
        Load("MainMenu");
        // With empty PlayerPrefs, the menu saves black, no trail and castle as owned and equipped,
        // and shows a zero high score and credit.
        foreach (string own in new[] { "ownblack", "ownnone", "bowncastle", "bownblank" })
            Assert.Equal("yes", PlayerPrefs.GetString(own));
        Assert.Equal("black", PlayerPrefs.GetString("color"));
        Assert.Equal("none", PlayerPrefs.GetString("trail"));
        Assert.Equal("castle", PlayerPrefs.GetString("background"));
        Assert.Equal(new Color(0, 0, 0, 1), Named("Man").GetComponent<SpriteRenderer>().color);
        Assert.Equal("castle", Named("backdrop1").GetComponent<SpriteRenderer>().sprite.name);

        MainMenuMan menu = Find<MainMenuMan>();
        Assert.Equal("High Score: 0", menu.highscore.text);
        Assert.Equal("Store Credit: 0", menu.txtCredit.text);
        Assert.True(menu.Title.enabled);

        // With stadium saved as the backdrop, reloading the menu leaves the title disabled.
        PlayerPrefs.SetString("background", "stadium");
        Load("MainMenu");
        Assert.False(Find<MainMenuMan>().Title.enabled);
    }

    [Fact]
    public void StartFadesTheMenuAndRunsOnItsBackdrops()
    {
        Load("MainMenu");
        FadeOut menu = Find<FadeOut>();
        SpriteRenderer logo = Find<LogoFade>().rend;
        GameObject backdrop1 = GameObject.Find("backdrop1");
        GameObject backdrop2 = GameObject.Find("backdrop2");

        // The link, skip, repeat and mute buttons stop taking input on the same press. Half a
        // second later the canvas alpha is mid-fade and the logo's material alpha is below 1,
        // while Start is still enabled.
        Press("Start");
        Button[] buttons = { menu.facebook1, menu.deviantart1, menu.twitter1, menu.youtube1, menu.skip2, menu.repeat2, menu.mute2 };
        Assert.All(buttons, b => Assert.False(b.interactable));
        Wait(0.5f);
        Assert.InRange(menu.GetComponent<CanvasGroup>().alpha, 0.1f, 0.9f);
        Assert.True(logo.material.color.a < 1);
        Assert.True(menu.start.enabled);

        // At 1.1 seconds in total, the run scene has loaded, the listed menu parts and the high
        // score are disabled, and the loading image is on.
        Wait(0.6f);
        Assert.Equal("TheRunningMan", Engine.scene);
        Image[] parts = { menu.start, menu.store, menu.quit, menu.logo, menu.title, menu.skip, menu.mute1, menu.facebook };
        Assert.All(parts, p => Assert.False(p.enabled));
        Assert.False(menu.hiscore.enabled);
        Assert.True(menu.loading.enabled);
        // the menu's backdrops came along, and the run's took their place
        Assert.True(backdrop1 == null && backdrop2 == null);
        // The positions are compared within 0.5, so the run's tiles start where the menu's
        // backdrops last stood.
        Assert.Equal(backdrop1.transform.position.x, Find<InfiniteBackground>().transform.position.x, 0.5);
        Assert.Equal(backdrop2.transform.position.x, Find<InfiniteBackground2>().transform.position.x, 0.5);
    }

    [Fact]
    public void QuitAsksToQuitAndStoreLoadsAfterTheClickWithoutTheBackdrops()
    {
        Load("MainMenu");
        GameObject backdrop1 = GameObject.Find("backdrop1");
        // Quit only sets the quit flag; the test goes on pressing buttons in the same scene.
        Press("Quit");
        Assert.True(Application.quitRequested);

        // Store plays the click first and loads StoreMenu half a second later. The backdrops
        // survive that load because their Destroyer sits on them, and they are gone within five
        // more seconds.
        Press("Store");
        Assert.True(backdrop1 != null);
        Assert.Equal("MainMenu", Engine.scene);
        Assert.True(Find<MainMenuMan>().ClickSound.isPlaying);
        Wait(0.5f);
        Assert.Equal("StoreMenu", Engine.scene);
        Assert.True(backdrop1 != null);
        Wait(5);
        Assert.True(backdrop1 == null);
    }

    [Fact]
    public void MusicSkipsRepeatsMutesMovesOnAndKeepsTheChoice()
    {
        Load("MainMenu");
        MusicMenuButtons player = Find<MusicMenuButtons>();
        MusicIcons icons = Find<MusicIcons>();
        Assert.Equal("track1", player.Music.clip.name);
        Assert.True(player.Music.isPlaying);
        Assert.Equal("Now Playing: Raven", icons.txtMusic.text);
        // Four skips from Raven run through Spring, Jammin and Soul and wrap back to Raven.
        foreach (string song in new[] { "Spring", "Jammin", "Soul", "Raven" })
        {
            Press("Skip");
            Assert.Equal("Now Playing: " + song, icons.txtMusic.text);
        }

        Press("Repeat");
        Assert.Equal("Repeat is ON", icons.txtRepeat.text);
        Assert.Same(icons.repeatyes, icons.imgRepeat.sprite);
        Assert.True(player.Music.loop);
        Press("Repeat");
        Assert.Equal("Repeat is OFF", icons.txtRepeat.text);
        Assert.Same(icons.repeatno, icons.imgRepeat.sprite);
        Assert.False(player.Music.loop);

        Press("Mute");
        Assert.Same(icons.muteyes, icons.imgMute.sprite);
        Assert.Equal(0, player.Music.volume);
        Press("Mute");
        Assert.Same(icons.muteno, icons.imgMute.sprite);
        Assert.Equal(1, player.Music.volume);

        // Raven ends and Spring follows; with Repeat on, Spring plays on
        Wait(4);
        // track1 ran out after the 4 second length that Fill gives clips, and track2 took over.
        // With Repeat on again, five more seconds still leave track2 playing.
        Assert.Equal("track2", player.Music.clip.name);
        Press("Repeat");
        Wait(5);
        Assert.Equal("track2", player.Music.clip.name);
        Assert.True(player.Music.isPlaying);

        // Reloading the menu keeps the same MusicMenuButtons instance, and the song text follows
        // it.
        Load("MainMenu");
        Assert.Same(player, Find<MusicMenuButtons>());
        Assert.Equal("Now Playing: Spring", Find<MusicIcons>().txtMusic.text);

        // After Engine.Reset, a new player still starts on track2 with loop on, so the choice
        // outlives the engine.
        Engine.Reset();
        Load("MainMenu");
        player = Find<MusicMenuButtons>();
        Assert.Equal("track2", player.Music.clip.name);
        Assert.True(player.Music.loop);
    }

    [Fact]
    public void LinksOpenTheStudiosPages()
    {
        Load("MainMenu");
        // Each press adds its page to Application.urls, which must hold the four pages in the
        // order they were pressed.
        foreach (string link in new[] { "Facebook", "Twitter", "YouTube", "DeviantArt" })
            Press(link);
        string[] pages =
        {
            "https://www.facebook.com/ExampleStudio/",
            "https://twitter.com/examplestudio",
            "https://www.youtube.com/channel/EXAMPLE_CHANNEL_ID",
            "https://www.deviantart.com/examplestudio",
        };
        Assert.Equal(pages, Application.urls);
    }

    [Theory]
    [InlineData("black", 0, 0, 0)]
    [InlineData("gray", 142, 142, 142)]
    [InlineData("red", 255, 0, 34)]
    [InlineData("blue", 0, 51, 204)]
    [InlineData("green", 0, 153, 51)]
    [InlineData("yellow", 255, 255, 102)]
    [InlineData("brown", 153, 102, 51)]
    [InlineData("orange", 255, 153, 51)]
    [InlineData("purple", 195, 0, 216)]
    [InlineData("pink", 255, 153, 153)]
    [InlineData("cyan", 0, 255, 255)]
    [InlineData("magenta", 255, 0, 102)]
    [InlineData("neon", 102, 255, 51)]
    [InlineData("aqua", 38, 204, 136)]
    [InlineData("white", 255, 255, 255)]
    public void EachColourDressesTheRunner(string colour, byte r, byte g, byte b)
    {
        // The colour is changed after the menu has loaded; one frame is enough for the runner to
        // take it. The check compares it as a Color32 with full alpha.
        Load("MainMenu");
        PlayerPrefs.SetString("color", colour);
        Engine.Frame();
        Assert.Equal(new Color32(r, g, b, 255), Named("Man").GetComponent<SpriteRenderer>().color);
    }

    [Theory]
    [InlineData("blank")]
    [InlineData("castle")]
    [InlineData("hills")]
    [InlineData("trees")]
    [InlineData("desert")]
    [InlineData("prison")]
    [InlineData("stadium")]
    public void EachBackdropShowsOnBothTilesWithLightsOnlyInPrison(string backdrop)
    {
        // Both tiles take the backdrop's sprite. The two lights must both be on for prison, and
        // not both on for any other backdrop.
        Load("MainMenu");
        PlayerPrefs.SetString("background", backdrop);
        Engine.Frame();
        CharacterCustoms custom = Find<CharacterCustoms>();
        Assert.Equal(backdrop, custom.BackGround1.GetComponent<SpriteRenderer>().sprite.name);
        Assert.Equal(backdrop, custom.BackGround2.GetComponent<SpriteRenderer>().sprite.name);
        Assert.Equal(backdrop == "prison", custom.light1.activeSelf && custom.light2.activeSelf);
    }
}
