/*
 * Implements a four-digit combination lock. Each PushBotton call plays ENTER and cycles one digit
 * from 0 to 9, and that button's image is swapped to the matching sprite. AnswerButton requires
 * the digits 3, 8, 5, 2 in button order and flags[120]. On success it plays OPEN and shifts
 * PanelRooms; otherwise it plays ERROR and keeps the digits.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;

public class No54box6Answer : MonoBehaviour
{
    public GameObject PanelRooms;

    public const int NUMBER0 = 0;
    public const int NUMBER1 = 1;
    public const int NUMBER2 = 2;
    public const int NUMBER3 = 3;
    public const int NUMBER4 = 4;
    public const int NUMBER5 = 5;
    public const int NUMBER6 = 6;
    public const int NUMBER7 = 7;
    public const int NUMBER8 = 8;
    public const int NUMBER9 = 9;

    /// <summary>
    /// Four buttons here, so the digit indexes 0 to 3 used by the PushBotton methods must each have
    /// an assigned object.
    /// </summary>
    public GameObject[] boxButton = new GameObject[4];
    public Sprite[] boxPicture = new Sprite[10];

    /// <summary>
    /// Holds each button's current digit, kept within 0 to 9 by ChangeButtonNumber.
    /// </summary>
    private int[] buttonNumber = new int[4];

    // Start is called before the first frame update
    void Start()
    {
        buttonNumber[0] = NUMBER0;
        buttonNumber[1] = NUMBER0;
        buttonNumber[2] = NUMBER0;
        buttonNumber[3] = NUMBER0;

    }

    // Update is called once per frame
    void Update()
    {

    }

    public void PushBotton1()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE((int)AudioManager.KIND.SE.ENTER);
        ChangeButtonNumber(0);

    }

    public void PushBotton2()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE((int)AudioManager.KIND.SE.ENTER);
        ChangeButtonNumber(1);

    }

    public void PushBotton3()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE((int)AudioManager.KIND.SE.ENTER);
        ChangeButtonNumber(2);

    }

    public void PushBotton4()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE((int)AudioManager.KIND.SE.ENTER);
        ChangeButtonNumber(3);

    }

    private void ChangeButtonNumber(int buttonNo)
    {
        // Worked case: a digit at 9 becomes 10, is caught by the NUMBER9 check and reset to 0
        // before its sprite is picked. This keeps the boxPicture index in range.
        buttonNumber[buttonNo] = buttonNumber[buttonNo] + 1;
        if (buttonNumber[buttonNo] > NUMBER9)
        {
            buttonNumber[buttonNo] = NUMBER0;
        }
        boxButton[buttonNo].GetComponent<Image>().sprite = boxPicture[buttonNumber[buttonNo]];

    }

    public void AnswerButton()
    {
        // Both the digits and flags[120] are checked together. Entering 3852 before the flag is
        // set plays ERROR, and the digits stay entered for a later retry.
        if (buttonNumber[0] == NUMBER3 && buttonNumber[1] == NUMBER8 && buttonNumber[2] == NUMBER5 && buttonNumber[3] == NUMBER2 && SingletonMonoBehaviour<FlagManager>.Instance.flags[120])
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE((int)AudioManager.KIND.SE.OPEN);
            STAGE096();
        }
        else
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE((int)AudioManager.KIND.SE.ERROR);

        }

    }

    private void STAGE096()
    {
        // The panel's local x is set directly to -237500 with no animation.
        PanelRooms.transform.localPosition = new Vector3(-237500, 0, 0);

    }
}
