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
        GameObject.DontDestroyOnLoad(Make("FlagManager").AddComponent<FlagManager>());
        AudioManager audio = Make("AudioManager").AddComponent<AudioManager>();
        audio.audioSource = audio.gameObject.AddComponent<AudioSource>();
        audio.seClips = Enumerable.Range(0, 37).Select(n => new AudioClip { name = n.ToString() }).ToArray();
        GameObject.DontDestroyOnLoad(audio);
        GameObject.DontDestroyOnLoad(Make("FadeManager").AddComponent<FadeManager>());
    }

    public static void Stage()
    {
        GameObject rooms = Make("PanelRooms");

        No54box1Answer box1 = Make("No54box1").AddComponent<No54box1Answer>();
        box1.PanelRooms = rooms;
        box1.boxButton = Dials("No54box1", 3);
        box1.boxPicture = Digits(10);
        No54box2Answer box2 = Make("No54box2").AddComponent<No54box2Answer>();
        box2.PanelRooms = rooms;
        box2.boxButton = Dials("No54box2", 12);
        box2.boxPicture = Digits(20);
        Make("No54box3").AddComponent<No54box3Answer>().PanelRooms = rooms;
        No54box4Answer box4 = Make("No54box4").AddComponent<No54box4Answer>();
        box4.PanelRooms = rooms;
        box4.boxButton = Dials("No54box4", 6);
        box4.boxPicture = Digits(10);
        No54box5Answer box5 = Make("No54box5").AddComponent<No54box5Answer>();
        box5.PanelRooms = rooms;
        box5.boxButton = Dials("No54box5", 5);
        box5.boxPicture = Digits(10);
        No54box6Answer box6 = Make("No54box6").AddComponent<No54box6Answer>();
        box6.PanelRooms = rooms;
        box6.boxButton = Dials("No54box6", 4);
        box6.boxPicture = Digits(10);

        IconShowDel items = Make("IconShowDel").AddComponent<IconShowDel>();
        foreach (int n in Enumerable.Range(1, 10))
        {
            GameObject item = Make("Item" + n);
            item.SetActive(false);
            typeof(IconShowDel).GetField(item.name).SetValue(items, item);
        }
        ItemIcon icons = Make("ItemIcon").AddComponent<ItemIcon>();
        foreach (string name in new[] { "Icon1_1", "Icon1_2", "Icon2_1", "Icon6_1", "Icon9_1" })
        {
            typeof(ItemIcon).GetField(name).SetValue(icons, Make(name));
        }

        Make("AdmobHeader").AddComponent<AdmobHeader>().Android_Banner = "header";
        Make("AdmobFooter").AddComponent<AdmobFooter>().Android_Banner2 = "footer";
        Daiarogu quit = Make("Daiarogu").AddComponent<Daiarogu>();
        quit.Android_Banner = "quit-dialog";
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
        Make("MainCamera").AddComponent<Camera>().transform.position = new Vector3(0, 10, -10);
    }

    public static void Title()
    {
        AdmobOP opening = Make("AdmobOP").AddComponent<AdmobOP>();
        opening.Android_Interstitial = "opening";
        opening.nowload = Make("nowload");
    }

    static GameObject Make(string name) => new GameObject(name);

    /// <summary>The lock's dials, each with an Image.</summary>
    static GameObject[] Dials(string lockName, int count) =>
        Enumerable.Range(1, count).Select(n => Make($"{lockName}Dial{n}").AddComponent<Image>().gameObject).ToArray();

    static Sprite[] Digits(int count) => Enumerable.Range(0, count).Select(n => new Sprite { name = n.ToString() }).ToArray();

    /// <summary>A dialog panel, placed off screen at x.</summary>
    static RectTransform Panel(string name, float x)
    {
        RectTransform panel = Make(name).AddComponent<RectTransform>();
        panel.localPosition = new Vector3(x, 0, 0);
        return panel;
    }
}
