/*
 * Implements a five-digit combination lock. Start sets every digit to 0, and each PushBotton call
 * plays the ENTER sound and advances one button's digit, showing the matching sprite. AnswerButton
 * accepts only the digits 9, 1, 6, 4, 7 together with flags[118]. On success it plays OPEN and
 * moves PanelRooms; otherwise it plays ERROR and leaves the digits as they were.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;

public class No54box5Answer : MonoBehaviour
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

    public GameObject[] boxButton = new GameObject[5];
    /// <summary>
    /// The sprite index equals the digit, so this array needs ten sprites ordered 0 to 9.
    /// </summary>
    public Sprite[] boxPicture = new Sprite[10];

    private int[] buttonNumber = new int[5];

    // Start is called before the first frame update
    void Start()
    {
        // Only the digits are set here; button images keep their Inspector sprites until the first
        // press.
        buttonNumber[0] = NUMBER0;
        buttonNumber[1] = NUMBER0;
        buttonNumber[2] = NUMBER0;
        buttonNumber[3] = NUMBER0;
        buttonNumber[4] = NUMBER0;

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

    public void PushBotton5()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE((int)AudioManager.KIND.SE.ENTER);
        ChangeButtonNumber(4);

    }

    private void ChangeButtonNumber(int buttonNo)
    {
        // Wraps 9 to 0: a digit of 9 becomes 10, exceeds NUMBER9, is reset to 0, and boxPicture[0]
        // is shown. Going from 0 to 7 takes seven presses.
        buttonNumber[buttonNo] = buttonNumber[buttonNo] + 1;
        if (buttonNumber[buttonNo] > NUMBER9)
        {
            buttonNumber[buttonNo] = NUMBER0;
        }
        boxButton[buttonNo].GetComponent<Image>().sprite = boxPicture[buttonNumber[buttonNo]];

    }

    public void AnswerButton()
    {
        // Correct digits alone still give the error sound unless flags[118] is also set. A wrong
        // answer does not reset the digits.
        if (buttonNumber[0] == NUMBER9 && buttonNumber[1] == NUMBER1 && buttonNumber[2] == NUMBER6 && buttonNumber[3] == NUMBER4 && buttonNumber[4] == NUMBER7 && SingletonMonoBehaviour<FlagManager>.Instance.flags[118])
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE((int)AudioManager.KIND.SE.OPEN);
            STAGE092();
        }
        else
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE((int)AudioManager.KIND.SE.ERROR);

        }

    }

    public void STAGE092()
    {
        // The position is assigned directly with no tween, so the panel jumps at once to x =
        // -227500.
        PanelRooms.transform.localPosition = new Vector3(-227500, 0, 0);
    }


}
