/*
 * Builds each scene that the game's scripts load. Register hands Engine one builder per scene
 * name. Each builder creates objects, adds the scripts and the engine components they drive, and
 * points the scripts' fields at those objects. Fields are set by hand first and Fill runs after,
 * because Fill only creates objects for fields that are still null. That is how two scripts come
 * to share one object, as MainMenuMan does with the texts Fill made for FadeOut. The small helpers
 * make the shapes that recur: child objects, sprites, backdrop tiles, hidden HUD groups, store
 * lists and obstacle templates.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

// The host's part: a builder for each scene that the scripts load, wired as the Unity editor would wire them.
public static class Scenes
{
    public static void Register()
    {
        // Each name must match the string given to SceneManager.LoadScene, as with the "Loading"
        // that Program.Main loads first.
        Engine.Register("Loading", Loading);
        Engine.Register("MainMenu", MainMenu);
        Engine.Register("StoreMenu", StoreMenu);
        Engine.Register("TheRunningMan", TheRunningMan);
    }

    static void Loading()
    {
        // Fill makes LoadingScreenObj a child of the Loading object, and it is switched off here,
        // so the loading test's check that it is active rests on the Loading script turning it on.
        Fill(Obj("Loading").AddComponent<Loading>()).LoadingScreenObj.SetActive(false);
    }

    static void MainMenu()
    {
        // Two tiles, each with a Rigidbody2D; Backdrop puts both at height 1, and the second sits
        // 21.5 units to the right of the first.
        GameObject b1 = Backdrop("backdrop1", 0);
        GameObject b2 = Backdrop("backdrop2", 21.5f);
        b1.AddComponent<MainMenuBackground>().backdrop = b1.transform;
        b2.AddComponent<MainMenuBackground>().backdrop = b2.transform;
        // on the backdrops, which outlive the menu, so that their wait outlives it too
        b1.AddComponent<Destroyer>().ItemToDestroy = b1;
        b2.AddComponent<Destroyer>().ItemToDestroy = b2;

        GameObject canvas = Obj("Canvas");
        canvas.AddComponent<CanvasGroup>();
        // Fill gives FadeOut a child of the Canvas for each of its unset fields, such as hiscore,
        // title and the link buttons. The CanvasGroup added just before is the one whose alpha the
        // start test watches fall.
        FadeOut fade = Fill(canvas.AddComponent<FadeOut>());

        MainMenuMan menu = Obj("MainMenuMan").AddComponent<MainMenuMan>();
        // These fields are assigned before Fill(menu), so MainMenuMan writes to the same Text and
        // Image objects that FadeOut made and hides. Fill then only supplies the rest, such as
        // ClickSound, an AudioSource with a 0.5 second clip.
        menu.canvas = canvas;
        menu.highscore = fade.hiscore;
        menu.txtCredit = fade.credit;
        menu.Title = fade.title;
        menu.loading = fade.loading;
        menu.OtherBG1 = b1;
        menu.OtherBG2 = b2;
        Fill(menu);

        // LogoFade gets no Fill call; its object carries only the SpriteRenderer that Picture
        // adds.
        Picture("Logo").AddComponent<LogoFade>();

        // Man's SpriteRenderer is the one whose colour the colour tests read. The backgrounds are
        // the menu's own backdrops, so a chosen backdrop shows on the tiles that scroll behind the
        // menu.
        CharacterCustoms custom = Obj("CharacterCustoms").AddComponent<CharacterCustoms>();
        custom.Man = Picture("Man");
        custom.BackGround1 = b1;
        custom.BackGround2 = b2;
        Fill(custom);

        // The script and its AudioSource share one object, which Show prints as "Music" for the
        // track line. The source is added by hand, so it starts without a clip. The track clips
        // come from Fill's AudioClip rule with a length of 4, which is why the music test waits 4
        // seconds for a song to end.
        GameObject music = Obj("Music");
        MusicMenuButtons player = music.AddComponent<MusicMenuButtons>();
        player.Music = music.AddComponent<AudioSource>();
        player.OtherAudio = music;
        Fill(player);

        // The icons point at FadeOut's own mute and repeat images and song texts, so icon changes
        // land on the menu canvas.
        MusicIcons icons = Obj("MusicIcons").AddComponent<MusicIcons>();
        icons.imgMute = fade.mute1;
        icons.imgRepeat = fade.repeat1;
        icons.txtMusic = fade.song;
        icons.txtRepeat = fade.repeatt;
        Fill(icons);
    }

    static void StoreMenu()
    {
        ButtonHandler store = Obj("ButtonHandler").AddComponent<ButtonHandler>();
        // Both menus are Canvases that also carry a CanvasGroup.
        store.topmenu = Menu("topmenu");
        store.submenu = Menu("submenu");
        store.MainMenuMan = Picture("MainMenuMan");
        store.PreviewMan = Picture("PreviewMan");
        store.BackGround1 = Picture("BackGround1");
        store.BackGround2 = Picture("BackGround2");
        store.BackGround3 = Picture("BackGround3");
        store.BackGround4 = Picture("BackGround4");
        // Each word names an item whose "buy" text List stores in the ButtonHandler field of that
        // name.
        store.FullColorList = List(store, "FullColorList", "black gray red blue green yellow brown orange purple pink cyan magenta neon aqua white");
        store.FullTrailList = List(store, "FullTrailList", "none dust hearts skulls emojis poop bugs rainbow");
        store.FullBackgroundList = List(store, "FullBackgroundList", "blank castle hills trees desert prison stadium");
        // Fill runs after the lists, so it leaves the buy texts alone. light3 and light4 are among
        // the objects Fill creates, and both then start switched off.
        Fill(store);
        store.light3.SetActive(false);
        store.light4.SetActive(false);

        // The colour list scrolls. Its content is 900 wide and holds three items at local x 0, 300
        // and 600, one every 900 / 3 = 300 units. Program.Drag moves this content while it holds a
        // touch for one frame.
        ItemScroll scroll = store.FullColorList.AddComponent<ItemScroll>();
        scroll.content = Obj("content", store.FullColorList);
        scroll.content.AddComponent<RectTransform>().rect = new Rect { width = 900 };
        scroll.Item1 = Obj("Item1", scroll.content, 0);
        scroll.Item2 = Obj("Item2", scroll.content, 300);
        scroll.Item3 = Obj("Item3", scroll.content, 600);
        scroll.HowManyItems = 3;
        scroll.Speed = 20;

        // the store's runner, backdrops, lights and equipped trails, as ButtonHandler has them
        CharacterCustoms custom = Obj("CharacterCustoms").AddComponent<CharacterCustoms>();
        // Copies each public CharacterCustoms field whose name and type ButtonHandler also has, so
        // both scripts act on the same backdrops, lights and trails. Man has a different name in
        // ButtonHandler and is set by hand afterwards.
        foreach (var f in typeof(CharacterCustoms).GetFields())
            if (typeof(ButtonHandler).GetField(f.Name)?.FieldType == f.FieldType) f.SetValue(custom, typeof(ButtonHandler).GetField(f.Name).GetValue(store));
        custom.Man = store.MainMenuMan;
    }

    static void TheRunningMan()
    {
        // The runner stands at x -5 with a 1 by 2 box centred on it, so at y 0 the box covers y -1
        // to 1.
        GameObject man = Picture("TheRunningMan");
        man.tag = "Player";
        man.transform.position = new Vector2(-5, 0);
        man.AddComponent<BoxCollider2D>().size = new Vector2(1, 2);
        RunningMan runner = man.AddComponent<RunningMan>();

        // Hidden gives each HUD group alpha 0. The score texts sit on those same objects, so they
        // fade in with the HUD.
        FadeIn hud = Obj("FadeIn").AddComponent<FadeIn>();
        hud.btnJump = Hidden("Jump");
        hud.btnRoll = Hidden("Roll");
        hud.txtHiScore = Hidden("txtHiScore");
        hud.txtCurScore = Hidden("txtCurScore");
        runner.txtHiScore = hud.txtHiScore.gameObject.AddComponent<Text>();
        runner.txtCurScore = hud.txtCurScore.gameObject.AddComponent<Text>();

        // The run's tiles use the same 0 and 21.5 spacing as the menu's backdrops; the start test
        // compares the two sets of positions.
        GameObject b1 = Backdrop("BackGround1", 0);
        GameObject b2 = Backdrop("BackGround2", 21.5f);
        b1.AddComponent<InfiniteBackground>().backdrop = b1.transform;
        b2.AddComponent<InfiniteBackground2>().backdrop = b2.transform;

        // CharacterCustoms2 gets the runner's own Rigidbody2D and the run's tiles; Fill adds the
        // rest, such as its lights and trail particle systems.
        CharacterCustoms2 custom = Obj("CharacterCustoms2").AddComponent<CharacterCustoms2>();
        custom.Man = man;
        custom.rb = man.AddComponent<Rigidbody2D>();
        custom.BackGround1 = b1;
        custom.BackGround2 = b2;
        Fill(custom);

        ObstacleSpawning spawning = Obj("ObstacleSpawning").AddComponent<ObstacleSpawning>();
        // The Spawner object moves the way the obstacles do, with a Rigidbody2D and a
        // CrateMovement of its own.
        GameObject spawner = Obj("Spawner");
        spawner.AddComponent<Rigidbody2D>();
        spawner.AddComponent<CrateMovement>();
        spawning.Spawner = spawner.transform;
        // crates on the ground to jump over, beams overhead to roll under; a coin above, below or beside
        spawning.Crate = Obstacle("Crate", -0.5f, 1, 1);
        // The arguments are y, box width and height, then the coin's offset. A crate at y -0.5
        // with height 1 covers y -1 to 0, the runner's lower half. A tall crate at -0.25 with
        // height 1.5 covers -1 to 0.5.
        spawning.CrateWCoin = Obstacle("CrateWCoin", -0.5f, 1, 1, 0, 3);
        spawning.CrateLong = Obstacle("CrateLong", -0.5f, 2, 1);
        spawning.CrateLongWCoinTop = Obstacle("CrateLongWCoinTop", -0.5f, 2, 1, 0, 3);
        // The side coin sits 2 to the right of the long crate's centre, just past its half-width
        // of 1, at height 0.5.
        spawning.CrateLongWCoinSide = Obstacle("CrateLongWCoinSide", -0.5f, 2, 1, 2, 0.5f);
        spawning.CrateTall = Obstacle("CrateTall", -0.25f, 1, 1.5f);
        spawning.CrateTallWCoin = Obstacle("CrateTallWCoin", -0.25f, 1, 1.5f, 0, 2.75f);
        // A beam at y 1 with height 0.5 covers 0.75 to 1.25, overlapping only the top of the
        // runner's box, which reaches 1. Its coins sit 1.5 above the beam or 1.25 below it.
        spawning.IBeamWCrate = Obstacle("IBeamWCrate", 1, 2.5f, 0.5f);
        spawning.IBeamWCrateWCoinTop = Obstacle("IBeamWCrateWCoinTop", 1, 2.5f, 0.5f, 0, 1.5f);
        spawning.IBeamWCrateWCoinBottom = Obstacle("IBeamWCrateWCoinBottom", 1, 2.5f, 0.5f, 0, -1.25f);
        spawning.LongIBeam = Obstacle("LongIBeam", 1, 3, 0.5f);
        spawning.LongIBeamWCoinTop = Obstacle("LongIBeamWCoinTop", 1, 3, 0.5f, 0, 1.5f);
        spawning.LongIBeamWCoinBottom = Obstacle("LongIBeamWCoinBottom", 1, 3, 0.5f, 0, -1.25f);
        spawning.ShortIBeam = Obstacle("ShortIBeam", 1, 1.5f, 0.5f);
        spawning.ShortIBeamWCoinTop = Obstacle("ShortIBeamWCoinTop", 1, 1.5f, 0.5f, 0, 1.5f);
        spawning.ShortIBeamWCoinBottom = Obstacle("ShortIBeamWCoinBottom", 1, 1.5f, 0.5f, 0, -1.25f);
        // The wrecking ball at y 1.5 with a 1.5 box covers 0.75 to 2.25, and its coin hangs 1.75
        // below the centre.
        spawning.WreckingBall = Obstacle("WreckingBall", 1.5f, 1.5f, 1.5f);
        spawning.WreckingBallWCoin = Obstacle("WreckingBallWCoin", 1.5f, 1.5f, 1.5f, 0, -1.75f);

        // Fill creates the credit script's display texts; its two animation speeds are set after
        // that.
        CreditCalulator2 credit = Fill(Obj("CreditCalulator2").AddComponent<CreditCalulator2>());
        credit.animspeed = 0.02f;
        credit.animspeed2 = 0.02f;
    }

    /// <summary>
    /// The parent is set before localPosition, so x is measured from the parent. y is always 0, and
    /// callers that need another height set the position afterwards.
    /// </summary>
    static GameObject Obj(string name, GameObject parent = null, float x = 0)
    {
        var g = new GameObject(name);
        if (parent != null) g.transform.parent = parent.transform;
        g.transform.localPosition = new Vector2(x, 0);
        return g;
    }

    /// <summary>
    /// The SpriteRenderer starts with no sprite and a white colour, which Show treats as blank.
    /// </summary>
    static GameObject Picture(string name)
    {
        GameObject g = Obj(name);
        g.AddComponent<SpriteRenderer>();
        return g;
    }

    static GameObject Backdrop(string name, float x)
    {
        GameObject g = Picture(name);
        // Sets the world position after Obj, putting the tile at height 1.
        g.transform.position = new Vector2(x, 1);
        g.AddComponent<Rigidbody2D>();
        return g;
    }

    static Canvas Menu(string name)
    {
        // Returns the Canvas, with a CanvasGroup on the same object.
        GameObject g = Obj(name);
        g.AddComponent<CanvasGroup>();
        return g.AddComponent<Canvas>();
    }

    static CanvasGroup Hidden(string name)
    {
        CanvasGroup group = Obj(name).AddComponent<CanvasGroup>();
        // Starts fully transparent, at alpha 0.
        group.alpha = 0;
        return group;
    }

    // one of the store's lists, inactive, with a "buy" text for each of its items
    static GameObject List(ButtonHandler store, string name, string items)
    {
        // Every word must name a public field "buy" + word on ButtonHandler; otherwise GetField
        // returns null and SetValue throws. The Texts are children of the list, which starts
        // inactive.
        GameObject list = Obj(name);
        foreach (string item in items.Split(' '))
            typeof(ButtonHandler).GetField("buy" + item).SetValue(store, Obj("buy" + item, list).AddComponent<Text>());
        list.SetActive(false);
        return list;
    }

    // an inactive template for the spawner: a Rigidbody2D, CrateMovement and a box tagged "Obstacle", with its coin if it has one
    static GameObject Obstacle(string name, float y, float width, float height, float coinx = 0, float coiny = 0)
    {
        // Each template lies inactive at x 30 until it is copied. Only names containing "WCoin"
        // get a coin child, whose 1 by 1 box and CoinCapture sit at the given offset from the
        // obstacle.
        GameObject o = Picture(name);
        o.tag = "Obstacle";
        o.transform.position = new Vector2(30, y);
        o.AddComponent<Rigidbody2D>();
        o.AddComponent<CrateMovement>();
        o.AddComponent<BoxCollider2D>().size = new Vector2(width, height);
        if (name.Contains("WCoin"))
        {
            GameObject coin = Picture("coin");
            coin.transform.parent = o.transform;
            coin.transform.localPosition = new Vector2(coinx, coiny);
            coin.AddComponent<BoxCollider2D>();
            CoinCapture capture = coin.AddComponent<CoinCapture>();
            capture.coin = coin;
            // Fill gives CoinCapture what it still lacks, such as its burst particle system, as
            // children of the coin.
            Fill(capture);
        }
        o.SetActive(false);
        return o;
    }

    // fills a component's unset public reference fields with new blank objects, sprites and clips named after the field
    public static T Fill<T>(T c) where T : Component
    {
        // Value-type fields come back boxed and are never null, so only null reference fields are
        // filled. A reference type with no rule here, such as string, stays null. GameObject and
        // Component fields get a new child of c's object named after the field, so hiding c's
        // object hides them too.
        foreach (var f in c.GetType().GetFields())
        {
            if (f.GetValue(c) != null) continue;
            Type type = f.FieldType;
            object value = null;
            if (type == typeof(GameObject)) value = Obj(f.Name, c.gameObject);
            if (typeof(Component).IsAssignableFrom(type)) value = Obj(f.Name, c.gameObject).AddComponent(type);
            if (type == typeof(Sprite)) value = new Sprite { name = f.Name };
            // AudioClip fields get 4 second clips, while the clip put into a newly made
            // AudioSource lasts 0.5 seconds. The store test's 0.5 second wait after the click
            // matches that length.
            if (type == typeof(AudioClip)) value = new AudioClip { name = f.Name, length = 4 };
            if (value is AudioSource sound) sound.clip = new AudioClip { name = f.Name, length = 0.5f };
            if (value != null) f.SetValue(c, value);
        }
        return c;
    }
}
