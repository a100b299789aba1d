/*
 * Each frame, hides five icon objects once their matching FlagManager flag is set, using flags 79,
 * 80, 82, 87 and 91. This class only ever deactivates them and never reactivates them, so an icon
 * stays hidden by this code even if its flag is later cleared.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;


public class ItemIcon : MonoBehaviour
{
    public GameObject Icon1_1;
    public GameObject Icon1_2;
    public GameObject Icon2_1;
    public GameObject Icon6_1;
    public GameObject Icon9_1;

    // Update is called once per frame
    void Update()
    {
        ITEM01_1();
        ITEM01_2();
        ITEM02_1();
        ITEM06_1();
        ITEM09_1();
    }
    public void ITEM01_1()
    {
        // These public methods can also be called directly. When the flag is clear they do
        // nothing, leaving the icon in whatever state it already has.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[79])
        {
            Icon1_1.SetActive(false);
        }
    }

    public void ITEM01_2()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[80])
        {
            Icon1_2.SetActive(false);
        }
    }

    public void ITEM02_1()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[82])
        {
            Icon2_1.SetActive(false);
        }
    }

    public void ITEM06_1()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[87])
        {
            Icon6_1.SetActive(false);
        }
    }

    public void ITEM09_1()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[91])
        {
            Icon9_1.SetActive(false);
        }
    }

}
