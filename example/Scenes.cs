// The game's scenes as the start builds them: the objects of each, named after the fields that
// hold them (array items numbered from 1), with the scripts' public fields filled as the scene
// would fill them. Sprites, sounds and animations are blank placeholders.
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Engine.Load destroys the old objects, calls Build, then wakes the new scripts, so every field
/// filled here is in place before the scripts' Awake and Start run.
/// </summary>
public static class Scenes
{
    /// <summary>
    /// A scene name not listed here builds nothing, leaving the loaded scene empty.
    /// </summary>
    public static void Build(string scene)
    {
        switch (scene)
        {
            case "AnimScene":
                AnimScene();
                break;
            case "MainMenu":
                MainMenu();
                break;
            case "LevelSelection":
                LevelSelection();
                break;
            case "Store":
                Store();
                break;
            case "Scene":
                Level();
                break;
            case "LevelComplete":
                var win = Add<LevelComplete>("LevelComplete");
                win.ButtonSound = Add<AudioSource>("ButtonSound");
                win.WinImage = Obj("WinImage");
                break;
            case "LevelFail":
                var fail = Add<LevelFail>("LevelFail");
                fail.ButtonSound = Add<AudioSource>("ButtonSound");
                fail.FailImage = Obj("FailImage");
                break;
        }
    }

    static void AnimScene()
    {
        var story = Add<StoryAnimation>("StoryAnimation");
        story.FadeImage = Add<Image>("FadeImage").gameObject;
        // Starts inactive; the boot tests expect it to be active 4.5 s into the story.
        story.ZoomCamera = Obj("ZoomCamera", false);
        story.Player = Add<Animator>("Player").gameObject;
        story.Ball = Obj("Ball");
        story.SwitchOnBtn = Obj("SwitchOnBtn");
        story.Canvas = Obj("Canvas");
        Add<LightSwing>("Lamp").LightObj = Obj("LightObj");
    }

    static void MainMenu()
    {
        var menu = Add<MenuButtonActions>("MenuButtonActions");
        menu.SoundBtnImage = Add<Image>("SoundBtnImage");
        menu.SoundOn = Sprite("SoundOn");
        menu.SoundOff = Sprite("SoundOff");
        menu.ButtonSound = Add<AudioSource>("ButtonSound");
        // The boot tests expect an aspect factor of (1920/720)/(1280/720) = 1.5 on a 1920x720
        // screen: this x of 2 becomes 3, and the x scale becomes 1.5.
        var background = Add<adjustToScreen>("Background");
        background.ShouldScale = true;
        background.transform.position = new Vector3(2, 0, 0);
        var logo = Add<adjustToScreen>("Logo");
        // With scalexy, the tests expect the logo's x and y scale both to reach 1.5 on 1920x720,
        // and its x of -1 to become -1.5.
        logo.scalexy = true;
        logo.transform.position = new Vector3(-1, 2, 0);
    }

    static void LevelSelection()
    {
        var selection = Add<LevelSelectionButtonActions>("LevelSelectionButtonActions");
        selection.Levels = Obj("Levels");
        // Makes one Text for each level, named LockText1 to LockText100.
        selection.LockText = Enumerable.Range(1, 100).Select(i => Add<Text>("LockText" + i)).ToArray();
        selection.Stars = Objs("Stars", 100);
        selection.ButtonSound = Add<AudioSource>("ButtonSound");
    }

    static void Store()
    {
        var store = Add<Store>("Store");
        store.SelectedImage = Sprite("SelectedImage");
        store.UnSelectedImage = Sprite("UnSelectedImage");
        store.BallsBtn = Add<Image>("BallsBtn").gameObject;
        store.ThemesBtn = Add<Image>("ThemesBtn").gameObject;
        store.BallsPage = Obj("BallsPage");
        // Only the balls page starts shown.
        store.ThemesPage = Obj("ThemesPage", false);
        store.BallsLock = Obj("BallsLock");
        store.ThemesLock = Obj("ThemesLock");
        // Makes 12 ball arrows and 9 theme arrows, the same counts as the level's 12 ball textures
        // and 9 backgrounds.
        store.BallSelArrow = Objs("BallSelArrow", 12);
        store.ThemeSelArrow = Objs("ThemeSelArrow", 9);
    }

    static void Level()
    {
        var game = Add<GameManager>("GameManager");
        game.BallBreakAnim = Obj("BallBreakAnim");
        game.BombAnim = Obj("BombAnim");
        // One texture array and one AudioSource per sound are shared by all five balls, not made
        // per ball.
        var textures = Sprites("BallTextures", 12);
        var sounds = new[] { "BallBounceSound", "BallBreakSound", "BallSwitchHit", "BallMissSound", "BombBlastSound" }
            .Select(Add<AudioSource>).ToArray();
        for (int i = 1; i <= 5; i++)
        {
            // Ball1 to Ball5 start inactive at (0, 3, 0) with no gravity. BallBreakAnim and
            // BombAnim were already set on the GameManager above, so every ball points to those
            // same two objects.
            var ball = Obj("Ball" + i, false);
            ball.transform.position = new Vector3(0, 3, 0);
            ball.AddComponent<SpriteRenderer>();
            ball.AddComponent<Rigidbody2D>().gravityScale = 0;
            var script = ball.AddComponent<BallScript>();
            script.BallTextures = textures;
            script.BallBreakAnim = game.BallBreakAnim;
            script.BombBlastAnim = game.BombAnim;
            script.BallBounceSound = sounds[0];
            script.BallBreakSound = sounds[1];
            script.BallSwitchHit = sounds[2];
            script.BallMissSound = sounds[3];
            script.BombBlastSound = sounds[4];
            // GetField finds only public fields by name and gives null for a missing one. A
            // GameManager lacking any of Ball1..Ball5, BallNShadow or BallNImg therefore throws a
            // NullReferenceException here while the scene is built.
            typeof(GameManager).GetField("Ball" + i).SetValue(game, ball);
            typeof(GameManager).GetField("Ball" + i + "Shadow").SetValue(game, Obj("Ball" + i + "Shadow"));
            typeof(GameManager).GetField("Ball" + i + "Img").SetValue(game, Obj("Ball" + i + "Img"));
        }
        game.TimeText = Add<Text>("TimeText");
        game.LevelNumber = Add<Text>("LevelNumber");
        game.BlackFade = Obj("BlackFade", false);
        game.LightGlow = Obj("LightGlow");
        game.Levels = Objs("Levels", 100);
        game.GameBGs = Sprites("GameBGs", 9);
        game.GameBg = Add<SpriteRenderer>("GameBg");
        game.HelpCanvas = Obj("HelpCanvas");
        Add<HandHelp>("Hand");
        Add<TouchDetection>("TouchArea");
        Add<IngameButtons>("IngameButtons").PausePage = Obj("PausePage");
        var camera = Add<Camera>("MainCamera");
        camera.gameObject.tag = "MainCamera";
        camera.transform.position = new Vector3(0, 0, -10);
        Obj("SwitchOn");
        // Each of these objects is named and tagged alike, so a command such as "hit Ball1 switch"
        // or "enter Ball1 bomb" finds it through its tag.
        foreach (var tag in new[] { "switch", "spring", "ballbreak", "bomb", "balldestroy", "Platforms", "jumpplatform", "fallingplatform" })
            Obj(tag).tag = tag;
        // Host.Object finds the spring and the falling platform just made, by name, so they can
        // get components that Obj does not add; the spring's Animator starts disabled.
        Host.Object("spring").AddComponent<Animator>().enabled = false;
        Host.Object("fallingplatform").AddComponent<Rigidbody2D>().gravityScale = 0;
        var platform = Add<MovingPlatform>("MovingPlatform");
        platform.x1pos = -2;
        platform.x2pos = 2;
        platform.time = 2;
        var lift = Add<MoveObjectY>("MoveObjectY");
        lift.y1pos = -1;
        lift.y2pos = 1;
        lift.time = 1.5f;
        var swing = Add<SwingSaw>("SwingSaw");
        swing.Rotz = 30;
        swing.time = 1;
        Add<RotateSaw>("RotateSaw").RotateSpeed = 1;
        Add<LightSwingInGame>("LightSwingInGame").LightObj = Obj("LightObj");
        Add<NonBallCollision>("Box");
    }

    /// <summary>
    /// The active state is set right after creation, and Engine.Awaken skips the scripts of an
    /// object that is inactive at that point.
    /// </summary>
    static GameObject Obj(string name, bool active = true)
    {
        var made = new GameObject(name);
        made.SetActive(active);
        return made;
    }

    /// <summary>
    /// Each call makes its own object, named as given, and returns the component; the object is
    /// reached through .gameObject.
    /// </summary>
    static T Add<T>(string name) where T : Component, new() => new GameObject(name).AddComponent<T>();

    /// <summary>
    /// Numbers from 1: Objs("Stars", 3) makes Stars1, Stars2 and Stars3, all active.
    /// </summary>
    static GameObject[] Objs(string name, int count) => Enumerable.Range(1, count).Select(i => Obj(name + i)).ToArray();

    /// <summary>
    /// A placeholder that holds only its name, which Show prints as the sprite.
    /// </summary>
    static Sprite Sprite(string name) => new Sprite { name = name };

    static Sprite[] Sprites(string name, int count) => Enumerable.Range(1, count).Select(i => Sprite(name + i)).ToArray();
}
