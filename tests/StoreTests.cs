using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class StoreTests : Game
{
    [Fact]
    public void ListsOpenFromTheTopMenuAndBackAndMainMenuLeave()
    {
        Load("StoreMenu");
        ButtonHandler store = Find<ButtonHandler>();
        // Each Modify swaps the top menu for the submenu and shows only its own list.
        string[] modify = { "ModifyColor", "ModifyTrail", "ModifyBackground" };
        GameObject[] lists = { store.FullColorList, store.FullTrailList, store.FullBackgroundList };
        for (int i = 0; i < modify.Length; i++)
        {
            Press(modify[i]);
            Assert.False(store.topmenu.enabled);
            Assert.True(store.submenu.enabled);
            for (int j = 0; j < lists.Length; j++)
                Assert.Equal(i == j, lists[j].activeSelf);
        }

        Press("Back");
        Assert.True(store.topmenu.enabled);
        Assert.False(store.submenu.enabled);
        // Back closes every list, not just the open one.
        Assert.All(lists, list => Assert.False(list.activeSelf));

        Press("MainMenu");
        // Leaving for MainMenu takes effect only after the 0.5 s wait.
        Wait(0.5f);
        Assert.Equal("MainMenu", Engine.scene);
    }

    [Fact]
    public void PreviewsShowTheItemUntilBack()
    {
        Load("StoreMenu");
        ButtonHandler store = Find<ButtonHandler>();
        Press("PreviewColorRed");
        Assert.True(store.PreviewMan.activeSelf);
        Assert.False(store.MainMenuMan.activeSelf);
        Assert.Equal(new Color32(255, 0, 34, 255), store.PreviewMan.GetComponent<SpriteRenderer>().color);

        // Background previews use tiles 3 and 4 and hide tile 1. The lights follow the previewed
        // backdrop, so hills turns them off.
        Press("PreviewBGPrison");
        Assert.False(store.BackGround1.activeSelf);
        Assert.True(store.BackGround3.activeSelf && store.BackGround4.activeSelf);
        Assert.Equal("prison", store.BackGround3.GetComponent<SpriteRenderer>().sprite.name);
        Assert.True(store.light3.activeSelf && store.light4.activeSelf);
        Press("PreviewBGHills");
        Assert.Equal("hills", store.BackGround4.GetComponent<SpriteRenderer>().sprite.name);
        Assert.False(store.light3.activeSelf || store.light4.activeSelf);

        Press("PreviewDust");
        Assert.True(store.dust1.isPlaying);
        // Only one trail preview plays at a time.
        Press("PreviewHearts");
        Assert.False(store.dust1.isPlaying);
        Assert.True(store.hearts1.isPlaying);

        // Back undoes every preview: runner, backdrops and trail.
        Press("Back");
        Assert.False(store.PreviewMan.activeSelf);
        Assert.True(store.BackGround1.activeSelf);
        Assert.False(store.BackGround3.activeSelf);
        Assert.False(store.hearts1.isPlaying);
    }

    [Fact]
    public void BuyingNeedsCreditAConfirmationAndThenEquips()
    {
        // Entering through MainMenu seeds black as owned and leaves credit at 0, so buying red
        // first hits NoCredit.
        Load("MainMenu");
        Press("Store");
        Wait(0.5f);
        ButtonHandler store = Find<ButtonHandler>();

        Press("BuyColorRed");
        Assert.True(store.NoCredit.activeSelf);
        Press("OK");
        Assert.False(store.NoCredit.activeSelf);

        Press("GiveMoney");
        Assert.Equal(10000, PlayerPrefs.GetInt("totalcredit"));
        Press("BuyColorRed");
        Assert.True(store.ConRed.activeSelf);
        // Declining the confirmation charges nothing.
        Press("no");
        Assert.False(store.ConRed.activeSelf);
        Assert.Equal(10000, PlayerPrefs.GetInt("totalcredit"));

        Press("BuyColorRed");
        Press("yes");
        // Red costs 150: 10000 - 150 = 9850.
        Assert.Equal(9850, PlayerPrefs.GetInt("totalcredit"));
        Assert.Equal("yes", PlayerPrefs.GetString("ownred"));
        Assert.Equal("Equipped", store.buyred.text);
        Assert.Equal("Press to Equip", store.buyblack.text);
        Assert.Equal(new Color32(255, 0, 34, 255), store.MainMenuMan.GetComponent<SpriteRenderer>().color);
        Press("Back");
        // Black from first start plus red makes 2 of the 15 colours.
        Assert.Equal("Collected: 2/15", store.ColorCollect.text);
        Assert.Equal("Color: Red", store.ColorEquipped.text);
        Assert.Same(store.imgRed, store.ColorIcon.sprite);

        // an owned item equips at once, for nothing
        Press("BuyColorBlack");
        Assert.False(store.ConBlack.activeSelf);
        Assert.Equal("black", PlayerPrefs.GetString("color"));
        Assert.Equal("Press to Equip", store.buyred.text);
        Assert.Equal(9850, PlayerPrefs.GetInt("totalcredit"));

        // ResetStats clears credit and ownership alike.
        Press("ResetStats");
        Assert.Equal(0, PlayerPrefs.GetInt("totalcredit"));
        Assert.Equal("", PlayerPrefs.GetString("ownred"));
    }

    [Fact]
    public void ColourListComesToRestOnTheItemDraggedTowards()
    {
        Load("StoreMenu");
        Press("ModifyColor");
        Transform content = Find<ItemScroll>().content.transform;
        // A drag of -200 comes to rest at -300, and a further -250 from there lands on -600. Both
        // resting points are multiples of 300.
        Program.Drag(-200);
        Wait(1);
        Assert.Equal(-300, content.localPosition.x);
        Program.Drag(-250);
        Wait(1);
        Assert.Equal(-600, content.localPosition.x);
    }

    [Theory]
    [InlineData("ColorBlack", 50, "ownblack", "color", "black")]
    [InlineData("ColorGray", 50, "owngray", "color", "gray")]
    [InlineData("ColorRed", 150, "ownred", "color", "red")]
    [InlineData("ColorBlue", 150, "ownblue", "color", "blue")]
    [InlineData("ColorGreen", 150, "owngreen", "color", "green")]
    [InlineData("ColorYellow", 150, "ownyellow", "color", "yellow")]
    [InlineData("ColorBrown", 150, "ownbrown", "color", "brown")]
    [InlineData("ColorOrange", 150, "ownorange", "color", "orange")]
    [InlineData("ColorPurple", 250, "ownpurple", "color", "purple")]
    [InlineData("ColorPink", 250, "ownpink", "color", "pink")]
    [InlineData("ColorCyan", 250, "owncyan", "color", "cyan")]
    [InlineData("ColorMagenta", 250, "ownmagenta", "color", "magenta")]
    [InlineData("ColorNeon", 250, "ownneon", "color", "neon")]
    [InlineData("ColorAqua", 250, "ownaqua", "color", "aqua")]
    [InlineData("ColorWhite", 250, "ownwhite", "color", "white")]
    [InlineData("None", 500, "ownnone", "trail", "none")]
    [InlineData("Dust", 750, "owndust", "trail", "dust")]
    [InlineData("Hearts", 1250, "ownhearts", "trail", "hearts")]
    [InlineData("Skulls", 1250, "ownskulls", "trail", "skulls")]
    [InlineData("Emojis", 1250, "ownemojis", "trail", "emojis")]
    [InlineData("Poop", 1500, "ownpoop", "trail", "poop")]
    [InlineData("Bugs", 1500, "ownbugs", "trail", "bugs")]
    [InlineData("Rainbow", 2000, "ownrainbow", "trail", "rainbow")]
    [InlineData("BGBlank", 150, "bownblank", "background", "blank")]
    [InlineData("BGCastle", 500, "bowncastle", "background", "castle")]
    [InlineData("BGHills", 500, "bownhills", "background", "hills")]
    [InlineData("BGTrees", 750, "bowntrees", "background", "trees")]
    [InlineData("BGDesert", 750, "bowndesert", "background", "desert")]
    [InlineData("BGPrison", 1000, "bownprison", "background", "prison")]
    [InlineData("BGStadium", 1000, "bownstadium", "background", "stadium")]
    public void EachItemHasItsPriceAndKeys(string item, int price, string own, string key, string value)
    {
        // Loaded straight into the store, so nothing is owned yet. Even first-start items go
        // through NoCredit and the confirmation.
        Load("StoreMenu");
        ButtonHandler store = Find<ButtonHandler>();
        // One credit short is enough to refuse the sale.
        PlayerPrefs.SetInt("totalcredit", price - 1);
        Press("Buy" + item);
        Assert.True(store.NoCredit.activeSelf);
        Press("OK");

        PlayerPrefs.SetInt("totalcredit", price);
        Press("Buy" + item);
        Press("yes");
        // Paying with exactly the price leaves 0, so the price is the full deduction.
        Assert.Equal(0, PlayerPrefs.GetInt("totalcredit"));
        Assert.Equal("yes", PlayerPrefs.GetString(own));
        Assert.Equal(value, PlayerPrefs.GetString(key));
        // The label is found by the field name "buy" plus the equipped value, so these fields must
        // keep that naming.
        Assert.Equal("Equipped", ((Text)typeof(ButtonHandler).GetField("buy" + value).GetValue(store)).text);
    }
}
