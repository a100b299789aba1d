/*
 * Shows or hides ten item objects every frame from pairs of flags held by the FlagManager
 * singleton. Object ItemN is active only while flags[N] is set and flags[N+20] is clear. Each
 * frame every object's state is recomputed from the flags alone. A flag change therefore shows up
 * on the next frame, and any SetActive call made elsewhere on these objects is overwritten while
 * this component is enabled.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
public class IconShowDel : MonoBehaviour
{
    /// <summary>
    /// Item1 to Item10 are assigned in the Inspector. ItemN is driven by flags[N] and flags[N+20],
    /// so Item7 follows flags 7 and 27.
    /// </summary>
    public GameObject Item1;
    public GameObject Item2;
    public GameObject Item3;
    public GameObject Item4;
    public GameObject Item5;
    public GameObject Item6;
    public GameObject Item7;
    public GameObject Item8;
    public GameObject Item9;
    public GameObject Item10;

    // Start is called before the first frame update
    void Start()
    {

    }


    // Update is called once per frame
    void Update()
    {
        // The ten checks are independent and each touches only its own object, so their order does
        // not change the result.
        Icon1SD();
        Icon2SD();
        Icon3SD();
        Icon4SD();
        Icon5SD();
        Icon6SD();
        Icon7SD();
        Icon8SD();
        Icon9SD();
        Icon10SD();
    }
    private void Icon1SD()
    {
        // Worked case: flags[1] true and flags[21] false shows Item1. Setting flags[21] later
        // hides it again even though flags[1] is still true. With flags[1] false it stays hidden
        // whatever flags[21] holds.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[1] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[21])
        {
            Item1.SetActive(true);
        }
        else
        {
            Item1.SetActive(false);
        }
    }

    private void Icon2SD()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[2] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[22])
        {
            Item2.SetActive(true);
        }
        else
        {
            Item2.SetActive(false);
        }
    }

    private void Icon3SD()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[3] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[23])
        {
            Item3.SetActive(true);
        }
        else
        {
            Item3.SetActive(false);
        }
    }

    private void Icon4SD()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[4] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[24])
        {
            Item4.SetActive(true);
        }
        else
        {
            Item4.SetActive(false);
        }
    }

    private void Icon5SD()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[5] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[25])
        {
            Item5.SetActive(true);
        }
        else
        {
            Item5.SetActive(false);
        }
    }

    private void Icon6SD()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[6] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[26])
        {
            Item6.SetActive(true);
        }
        else
        {
            Item6.SetActive(false);
        }
    }

    private void Icon7SD()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[7] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[27])
        {
            Item7.SetActive(true);
        }
        else
        {
            Item7.SetActive(false);
        }
    }

    private void Icon8SD()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[8] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[28])
        {
            Item8.SetActive(true);
        }
        else
        {
            Item8.SetActive(false);
        }
    }

    private void Icon9SD()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[9] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[29])
        {
            Item9.SetActive(true);
        }
        else
        {
            Item9.SetActive(false);
        }
    }

    private void Icon10SD()
    {
        // This last pair reads index 30, so flags must hold at least 31 entries or this line
        // throws an out-of-range exception.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[10] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[30])
        {
            Item10.SetActive(true);
        }
        else
        {
            Item10.SetActive(false);
        }
    }
}
