// The scenes and prefabs the scripts name, built in code as the editor would hold them: each holds the
// objects its scripts find by name or tag or take in a field. Art is blank: a sprite is an object with
// a Renderer, an audio clip a named placeholder. Objects that carry a script alone are named after it.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public static partial class Host
{
    /// <summary>
    /// Engine.Load destroys every object that DontDestroyOnLoad does not keep, then runs one of
    /// these builders and wakes the scene afterwards. So each load rebuilds the scene from scratch,
    /// and Awake runs only once all its objects exist. A game's career and plain scenes share one
    /// builder that differs only by the flag.
    /// </summary>
    static void Register()
    {
        Engine.Scenes["MenuScene"] = MenuScene;
        Engine.Scenes["Select"] = SelectScene;
        Engine.Scenes["CareerSelect"] = CareerSelect;
        Engine.Scenes["JumpScene"] = () => Rope(false);
        Engine.Scenes["JumpSceneCareer"] = () => Rope(true);
        Engine.Scenes["HurdlesScene"] = () => Hurdles(false);
        Engine.Scenes["HurdlesSceneCareer"] = () => Hurdles(true);
        Engine.Scenes["TreadmillScene"] = () => Treadmill(false);
        Engine.Scenes["TreadmillSceneCareer"] = () => Treadmill(true);
        Engine.Scenes["Weights"] = Weights;

        // Engine.Prefab takes the object and all that hangs under it out of the live scene, so
        // these sprites exist only as templates for Resources.Load and Instantiate.
        Engine.Prefab("Sprites/Rope", Sprite("Rope").With<RopeFront>());
        Engine.Prefab("Sprites/RopeBack", Sprite("RopeBack").With<RopeBack>());
        Engine.Prefab("Sprites/RopeFakeEnd", Sprite("RopeFakeEnd"));
        Engine.Prefab("Sprites/RatePop", Sprite("RatePop"));
        Engine.Prefab("Sprites/Shadows/ShadowSmall", Sprite("ShadowSmall", 0, -2.6f).With<Shadows>());
        Engine.Prefab("Sprites/Shadows/ShadowBig", Sprite("ShadowBig", 0, -2.6f).With<Shadows>());
        var hurdle = Sprite("Hurdle", 10, -3.9f).With<Collider>().With<HurdleMove>();
        hurdle.tag = "Hurdle";
        // Landed is made a child of the hurdle at world (10, -1.85), which Go stores as local (0,
        // 2.05), so every clone carries it 2.05 above its hurdle. It has to exist before
        // Engine.Prefab below, which removes from the scene only what already hangs under the
        // hurdle.
        Go("Landed", 10, -1.85f, hurdle).With<Collider>().tag = "Landed";
        Engine.Prefab("Sprites/Hurdle", hurdle);
    }

    static void MenuScene()
    {
        // Globals and ShowAllGlobals share one object named Globals, built anew in each scene, as
        // Game does for the game scenes.
        Go("Globals").With<Globals>().With<ShowAllGlobals>();
        // Each Button is a sprite named after its script type, which is the name the host's tap
        // command finds it by.
        Button(typeof(Select));
        Button(typeof(Careermode));
        Script(typeof(ExitApplication));
        Go("Music").With<MusicLooper>().tag = "Music";
        // The menu asks for the landscape ad and the select screen for the portrait one.
        Ads(false);
        // The Google Play button hangs under the FatBoyAd sprite, so deactivating that sprite also
        // hides the button from Find and from taps.
        Button(typeof(OpenGooglePlay), Sprite("FatBoyAd"));
        Button(typeof(KillAdButton));
    }

    static void SelectScene()
    {
        Go("Globals").With<Globals>().With<ShowAllGlobals>();
        Script(typeof(Backtomain));
        foreach (var play in new[] { typeof(PlayGame), typeof(PlayGameHurdles), typeof(PlayGameTread), typeof(PlayGameWeights) }) Button(play);
        Ads(true);
    }

    static void CareerSelect()
    {
        Go("Globals").With<Globals>().With<ShowAllGlobals>();
        Script(typeof(Backtomain));
        foreach (var play in new[] { typeof(PlayGameCareer), typeof(PlayGameHurdlesCareer), typeof(PlayGameTreadCareer), typeof(PlayGameWeightCareer) }) Button(play);
        Script(typeof(CareerScreen)).LBS = Text("LBS");
        Girl(typeof(GirlTestCareer), -1.658289f);
    }

    static void Rope(bool career)
    {
        // Game returns the inactive end panel; the best and finish texts are placed under it, so
        // they show only once the round's end activates it.
        var end = Game(career ? typeof(CheckJumperCareer) : typeof(CheckJumper), "RopeEnd", Back(career));
        Digits(Script(career ? typeof(RopeCountdownAlt) : typeof(RopeCountdown)));
        Sprite("RopeFake");
        var girl = Girl(career ? typeof(GirlTestJumpCareer) : typeof(GirlTest), -1.658289f);
        // Clips keeps the order given: fat, slim, fit.
        girl.Cliper = Clips("FatVoice", "SlimVoice", "FitVoice");
        Sound(girl, null);
        Sprite("ShadowBig", 0, -2.6f).With<Shadows>();
        Script(career ? typeof(JumpCareer) : typeof(Jump)).Girl = girl.transform;
        Texts(Script(career ? typeof(TextManagersCareer) : typeof(TextManagers)), end);
    }

    static void Hurdles(bool career)
    {
        var end = Game(career ? typeof(CheckHurdlesCareer) : typeof(CheckHurdles), "Trip", Back(career));
        Digits(Script(typeof(CountDown)));
        Script(typeof(HurdleSpawns));
        var girl = Go("Girl", -5, -3.949017f).With<Collider>();
        // The hurdle check sits on the girl's own object because Engine.Triggers sends
        // OnTriggerEnter only to scripts on the two overlapping objects. With unit boxes, her
        // start height of -3.949 is 0.049 from a hurdle's -3.9, so they meet once their x come
        // within 1. A Landed child at -1.85 is 2.099 above her, so she touches it only after
        // rising more than 1.099.
        Script(career ? typeof(CheckJumppedHurdleCareer) : typeof(CheckJumppedHurdle), girl);
        var jump = Script(career ? typeof(JumpHurdlesCareer) : typeof(JumpHurdles));
        jump.Girl = girl.transform;
        jump.HurdleGirl = Anim(girl, null);
        jump.Cliper = Clips("FatJump", "SlimJump", "FitJump");
        Sound(jump, null);
        Texts(Script(career ? typeof(TextManagersHurdlesCareer) : typeof(TextManagersHurdles)), end);
    }

    static void Treadmill(bool career)
    {
        var end = Game(career ? typeof(CheckTreadsCareer) : typeof(CheckTreads), "Fall", Back(career));
        Script(career ? typeof(StartUpTreadCareer) : typeof(StartUpTread));
        var run = Script(career ? typeof(CareerRunCountdown) : typeof(RunCountdown));
        Digits(run);
        // TapFont is active with its renderer off, so Find still reaches it while show lists
        // nothing for it; the digits instead start inactive.
        run.numberTap = Sprite("TapFont", shown: false);
        // The default clips mean a bare Play() on these animators starts Treadmill and FatRun.
        run.TheMill = Anim(Go("TheMill"), "Treadmill");
        run.TheGirl = Anim(Go("TheGirl"), "FatRun");
        var tread = Script(career ? typeof(TreadCareer) : typeof(Tread));
        tread.timeText = Text("JumpsText");
        // Only the career treadmill script is given this extra finish text.
        if (career) tread.timeTextNew = Text("FinishFocus", end);
        Sound(tread, "Treadmill");
        Sprite("MoveFatty").With<MoveFatty>();
        var texts = Script(career ? typeof(TextManTreadsCareer) : typeof(TextManTreads));
        texts.LBS = Text("LbsText");
        texts.BestLBS = Text("BestLBS", end);
        texts.FinishLBS = Text("FinishLBS", end);
    }

    static void Weights()
    {
        // Weights has no career variant and one way out, the MenuWeightds button on the end panel.
        var end = Game(typeof(CheckWeights), "Drop", typeof(MenuWeightds));
        Digits(Script(typeof(LiftCountdown)));
        var bar = Sprite("powerbar", -3.467664f, -4.482429f).With<Collider>().With<PowerUP>();
        // The powerbar starts at y -4.482429 below powertop at y 0 on the same x. With unit boxes,
        // their OnTriggerEnter fires only once the bar's centre is within 1 of powertop's, above y
        // -1.
        Go("powertop", -3.467664f, 0).With<Collider>().tag = "powertop";
        // One animator serves as both Lifting.TimerAnim and the lifter's Clock, so either script
        // sees the clip the other plays or stops.
        var clock = Anim(Go("Clock"), null);
        var lifting = Script(typeof(Lifting));
        lifting.TimerAnim = clock;
        lifting.taptofill = Sprite("TapToFill", active: false).transform;
        lifting.powerbar = bar.transform;
        var girl = Go("Girl");
        var lifter = Script(typeof(WhichGirlWeights), girl);
        // The lifter script and its Self animator share the Girl object.
        lifter.Self = Anim(girl, null);
        lifter.powerbar = bar.transform;
        lifter.Clock = clock;
        lifter.Cliper = Clips("FatLift", "SlimLift", "FitLift");
        Sound(lifter, null);
        var texts = Script(typeof(TextManWeight));
        texts.LBS = Text("LbsText");
        texts.lifts = Text("JumpsText");
        texts.Bestlifts = Text("Bestlifts", end);
        texts.BestLBS = Text("BestLBS", end);
        texts.FinishLBS = Text("FinishLBS", end);
        texts.FinishLifts = Text("FinishLifts", end);
    }

    /// <summary>What every game scene holds: Globals, KillMusic, and the round's end: its script with its
    /// sound, and the inactive end panel with the buttons that leave the game.</summary>
    static GameObject Game(Type check, string sound, params Type[] buttons)
    {
        Go("Globals").With<Globals>().With<ShowAllGlobals>();
        Script(typeof(KillMusic));
        // The end panel starts inactive, so the buttons built under it are inactive too. Find and
        // tap cannot reach them, and their Awake waits until SetActive(true) on the panel wakes
        // its children.
        var end = Go("gameend", active: false);
        foreach (var button in buttons) Button(button, end);
        var ender = Script(check);
        ender.gameend = end;
        // The check script's sound goes on the check script's own object, next to it.
        Sound(ender, sound);
        return end;
    }

    /// <summary>
    /// Career rounds leave only for the career menu; plain rounds offer both the main menu and the
    /// select screen.
    /// </summary>
    static Type[] Back(bool career) => career ? [typeof(Careermenu)] : [typeof(Menu), typeof(Select)];

    /// <summary>The house ad: both panels with their close buttons, the downloads and the link.</summary>
    static void Ads(bool portrait)
    {
        // The cast lets CloseLandscapeAd and ClosePortraiteAd below be taken as Action delegates
        // bound to this instance, which a dynamic receiver would not allow.
        var adverts = (LoadAdverts)Script(typeof(LoadAdverts));
        adverts.IsLandscape = !portrait;
        adverts.IsPortrait = portrait;
        var landscape = Script(typeof(ChangePNGLandscape));
        landscape.LandScapeButton = Advert("LandscapeAd", "CloseAdLandscape", adverts.CloseLandscapeAd);
        // The preset textures carry a name but no bytes.
        landscape.Downloaded = new Texture2D { name = "LandscapeAd" };
        var portraitPng = Script(typeof(ChangePNGPortrait));
        // ChangePNGPortrait's button field is also named LandScapeButton.
        portraitPng.LandScapeButton = Advert("PortraitAd", "CloseAdPortrait", adverts.ClosePortraiteAd);
        portraitPng.DownloadedP = new Texture2D { name = "PortraitAd" };
        Script(typeof(GooglePlayLink));
    }

    /// <summary>
    /// The panel stays active with its RawImage disabled. Its close child, with a hidden Image, can
    /// therefore be found and tapped by name even while no ad is shown, and a tap calls onClose
    /// through UIButton.
    /// </summary>
    static RawImage Advert(string name, string close, Action onClose)
    {
        var panel = Go(name);
        Go(close, parent: panel).With<Image>(i => i.enabled = false).With<UIButton>(b => b.onClick = onClose);
        var image = panel.AddComponent<RawImage>();
        image.enabled = false;
        return image;
    }

    /// <summary>The girl of a weight band, with the slim and fit sprites beside her, hidden.</summary>
    static dynamic Girl(Type test, float y)
    {
        // The test script rides on the Girl sprite itself; the Slim and Fit sprites stay active
        // with renderers off, so Find reaches them while show lists only the girl.
        var girl = Script(test, Sprite("Girl", 0, y));
        Sprite("SlimGirl", 0, y, shown: false);
        Sprite("FitGirl", 0, y, shown: false);
        return girl;
    }

    /// <summary>The countdown's digits: 3 shown, the others inactive until their turn.</summary>
    static void Digits(dynamic countdown)
    {
        // Only number3 starts active; the other digits are invisible to Find until activated,
        // though these fields already hold them.
        countdown.number3 = Sprite("number3");
        countdown.number2 = Sprite("number2", active: false);
        countdown.number1 = Sprite("number1", active: false);
        countdown.numberS = Sprite("numberS", active: false);
    }

    static void Texts(dynamic manager, GameObject end)
    {
        manager.LBS = Text("LbsText");
        manager.SKIPS = Text("JumpsText");
        // The best and finish texts hang under the end panel, hidden until it activates.
        manager.BestLBS = Text("BestLBS", end);
        manager.BestSKIPS = Text("BestSKIPS", end);
        manager.FinishLBS = Text("FinishLBS", end);
        manager.FinishSKIPS = Text("FinishSKIPS", end);
    }

    static GameObject Go(string name, float x = 0, float y = 0, GameObject parent = null, bool active = true)
    {
        var g = new GameObject(name);
        // The parent is set before the position, so x and y are taken as world coordinates and
        // stored relative to the parent. For example, world (10, -1.85) under a hurdle at (10,
        // -3.9) becomes local (0, 2.05).
        g.transform.parent = parent?.transform;
        g.transform.position = new Vector3(x, y, 0);
        // SetActive(false) calls Wake, which returns at once for an inactive object, so building
        // never sends Awake.
        if (!active) g.SetActive(false);
        return g;
    }

    static GameObject Sprite(string name, float x = 0, float y = 0, GameObject parent = null, bool active = true, bool shown = true) =>
        Go(name, x, y, parent, active).With<Renderer>(r => r.enabled = shown);

    static GameObject With<T>(this GameObject g, Action<T> set = null) where T : Component
    {
        // The setter runs after the component is attached, and the object is returned so calls
        // chain.
        var component = g.AddComponent<T>();
        set?.Invoke(component);
        return g;
    }

    /// <summary>
    /// Without an object given, the script gets a new object named after its type. The dynamic
    /// result lets callers set its fields by name, and a name the type lacks throws
    /// RuntimeBinderException while the scene builds.
    /// </summary>
    static dynamic Script(Type type, GameObject on = null) => (on ?? Go(type.Name)).AddComponent(type);

    static dynamic Button(Type type, GameObject parent = null) => Script(type, Sprite(type.Name, parent: parent));

    static tk2dTextMesh Text(string name, GameObject parent = null) => Go(name, parent: parent).AddComponent<tk2dTextMesh>();

    static tk2dSpriteAnimator Anim(GameObject g, string defaultClip)
    {
        var anim = g.AddComponent<tk2dSpriteAnimator>();
        // A null default clip leaves Play() with nothing to name until a clip is passed.
        anim.DefaultClip = defaultClip;
        return anim;
    }

    static void Sound(dynamic script, string clip) =>
        ((Component)script).gameObject.AddComponent<AudioSource>().clip = clip == null ? null : new AudioClip { name = clip };

    static AudioClip[] Clips(params string[] names) => names.Select(n => new AudioClip { name = n }).ToArray();
}
