/*
 * Builds the game's objects in code: the managers once at start, and the stage and title scenes
 * each time SceneManager loads them. The scene methods run inside LoadPending with Engine.building
 * set, so nothing they change is printed, and their components get Awake and OnEnable only after
 * the build, and only on objects still active. Managers runs outside a build, so its components
 * wake as they are added. Fields a script reads from the Inspector are filled directly, or through
 * Set when the type parameter hides them.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.SceneUtils;

/// <summary>
/// The game's scenes and managers, built in code from the real components with their Inspector
/// fields filled. The art is blank: sprites are named after their digit, clips after their number.
/// </summary>
public static class Scenes
{
    /// <summary>The managers, made once and kept across scene loads.</summary>
    public static void Managers()
    {
        // DontDestroyOnLoad marks the object persistent, so LoadPending's RemoveAll keeps it when
        // a new scene replaces the loaded one.
        GameObject.DontDestroyOnLoad(Make("FlagManager").AddComponent<FlagManager>());
        AudioManager audio = Make("AudioManager").AddComponent<AudioManager>();
        audio.audioSource = audio.gameObject.AddComponent<AudioSource>();
        // Clips 0 to 36, so PlaySE(n) prints "sound n" for n up to 36, the highest number the lock
        // tests hear.
        audio.seClips = Enumerable.Range(0, 37).Select(n => new AudioClip { name = n.ToString() }).ToArray();
        GameObject.DontDestroyOnLoad(audio);
        GameObject.DontDestroyOnLoad(Make("FadeManager").AddComponent<FadeManager>());
    }

    public static void Stage()
    {
        GameObject rooms = Make("PanelRooms");

        Lock<No54box1Answer>("No54box1", rooms, 3, 10);
        Lock<No54box2Answer>("No54box2", rooms, 12, 20);
        Make("No54box3").AddComponent<No54box3Answer>().PanelRooms = rooms;
        Lock<No54box4Answer>("No54box4", rooms, 6, 10);
        Lock<No54box5Answer>("No54box5", rooms, 5, 10);
        Lock<No54box6Answer>("No54box6", rooms, 4, 10);

        IconShowDel items = Make("IconShowDel").AddComponent<IconShowDel>();
        foreach (int n in Enumerable.Range(1, 10))
        {
            GameObject item = Make("Item" + n);
            // Hidden during the build, so nothing is printed yet, it never wakes, and
            // GameObject.Find skips it until a script shows it.
            item.SetActive(false);
            Set(items, item.name, item);
        }
        ItemIcon icons = Make("ItemIcon").AddComponent<ItemIcon>();
        foreach (string name in new[] { "Icon1_1", "Icon1_2", "Icon2_1", "Icon6_1", "Icon9_1" })
        {
            Set(icons, name, Make(name));
        }

        Make("AdmobHeader").AddComponent<AdmobHeader>().Android_Banner = "header";
        Make("AdmobFooter").AddComponent<AdmobFooter>().Android_Banner2 = "footer";
        Daiarogu quit = Make("Daiarogu").AddComponent<Daiarogu>();
        quit.Android_Banner = "quit-dialog";
        // 4500 lies far to the right of the 1080-wide screen, and the dialog tests expect End1 to
        // move to 0 and then back to 4500.
        quit.End1 = Panel("End1", 4500);
        Make("TitleDaiarogu").AddComponent<TitleDaiarogu>().Title1 = Panel("Title1", 6500);
        AdmobBG resume = Make("AdmobBG").AddComponent<AdmobBG>();
        resume.Android_Interstitial = "resume";
        resume.Load1 = Make("Load1");
        resume.Load1.SetActive(false);
        Make("AdUnity").AddComponent<AdUnity>();

        CameraSwitch cameras = Make("CameraSwitch").AddComponent<CameraSwitch>();
        cameras.objects = new[] { Make("Camera1"), Make("Camera2"), Make("Camera3") };
        cameras.objects[1].SetActive(false);
        cameras.objects[2].SetActive(false);
        cameras.text = Make("CameraName").AddComponent<Text>();

        Make("LevelReset").AddComponent<LevelReset>();
        Make("Target").AddComponent<PlaceTargetWithMouse>();
        // At height 10, a ray through a screen point below the middle meets Physics.Raycast's
        // ground y = 0. For point (540, 0) the direction before normalizing is (0, -0.577, 1), so
        // the hit is 10 / 0.577 = 17.32 ahead, at (0, 0, 7.32).
        Make("MainCamera").AddComponent<Camera>().transform.position = new Vector3(0, 10, -10);
    }

    public static void Title()
    {
        AdmobOP opening = Make("AdmobOP").AddComponent<AdmobOP>();
        opening.Android_Interstitial = "opening";
        opening.nowload = Make("nowload");
    }

    static GameObject Make(string name) => new GameObject(name);

    /// <summary>Fills a component's field by name, as the Inspector does.</summary>
    static void Set(Component component, string field, object value) => component.GetType().GetField(field).SetValue(component, value);

    /// <summary>A dial lock with its dials, each with an Image, and its digit sprites.</summary>
    static void Lock<T>(string name, GameObject rooms, int dials, int digits) where T : MonoBehaviour, new()
    {
        T box = Make(name).AddComponent<T>();
        // Set finds only public instance fields; for a name the type lacks, GetField returns null,
        // SetValue throws, and the scene build stops.
        Set(box, "PanelRooms", rooms);
        Set(box, "boxButton", Enumerable.Range(1, dials).Select(n => Make($"{name}Dial{n}").AddComponent<Image>().gameObject).ToArray());
        // Sprites are named 0 to digits - 1, so a lock with 10 shows 0 to 9 on each dial.
        Set(box, "boxPicture", Enumerable.Range(0, digits).Select(n => new Sprite { name = n.ToString() }).ToArray());
    }

    /// <summary>A dialog panel, placed off screen at x.</summary>
    static RectTransform Panel(string name, float x)
    {
        RectTransform panel = Make(name).AddComponent<RectTransform>();
        panel.localPosition = new Vector3(x, 0, 0);
        return panel;
    }
}
