/*
 * Runs a six-digit combination lock. Each button plays the enter sound and steps its digit from 0
 * to 9, wrapping to 0, and the button's Image sprite is taken from boxPicture by that digit.
 * AnswerButton requires the digits 1, 1, 9, 2, 7, 4 and shared flag 83. On success it plays sound
 * 21, sets flag 118 and jumps PanelRooms to a new position; otherwise it plays sound 36.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Digits exist only in buttonNumber and are reset to zero in Start each time the component starts.
/// </summary>
public class No54box4Answer : MonoBehaviour {

    public GameObject PanelRooms;

    // 定数（ボタン押された時の該当番号）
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
    
    // ボタンの情報。ゲームオブジェクトを6つ作った。（BOX1-6）
    public GameObject[] boxButton = new GameObject[6];

    // 数字画像。10枚作った。
    public Sprite[] boxPicture = new Sprite[10];

    // ボタンの現在情報を保存しておく変数。
    private int[] buttonNumber = new int[6];

    // Use this for initialization
    void Start()
    {

        //BOXボタンを０００（Number0）に設定
        buttonNumber[0] = NUMBER0;
        buttonNumber[1] = NUMBER0;
        buttonNumber[2] = NUMBER0;
        buttonNumber[3] = NUMBER0;
        buttonNumber[4] = NUMBER0;
        buttonNumber[5] = NUMBER0;

    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// BOXボタン用を押した時の処理
    /// </summary>
    public void PushBotton1()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE((int)AudioManager.KIND.SE.ENTER);
        // Button numbers 1 to 6 map to array indices 0 to 5.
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
    public void PushBotton6()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE((int)AudioManager.KIND.SE.ENTER);
        ChangeButtonNumber(5);

    }

    /// <summary>
    /// ボタンを押したことによって、ターンを繰り返し数値を次の数値にする処理
    /// </summary>
    void ChangeButtonNumber(int buttonNo){

        // このメソッドに届いた問題行番号を、要素数に足して＋１する。
        buttonNumber[buttonNo]++;

        // もし数値が９より大きければ、番号０に帰るように＝0とする。
        if (buttonNumber[buttonNo] > NUMBER9){
            // Example: a digit at 9 becomes 10 on the press and is reset to 0, so the sprite index
            // stays within 0–9.
            buttonNumber[buttonNo] = NUMBER0;
        }

        // ターンが決まったらそれをスプライトに変える。
        boxButton[buttonNo].GetComponent<Image>().sprite = boxPicture[buttonNumber[buttonNo]];

    }
       
    /// <summary>
    ///　Answer
    /// </summary>
    public void AnswerButton()
    {
        // キーボタン毎に条件の数値を決めて、かつフラグが建ったら正解。
         if (buttonNumber[0] == NUMBER1 && buttonNumber[1] == NUMBER1 && buttonNumber[2] == NUMBER9 && buttonNumber[3] == NUMBER2
            && buttonNumber[4] == NUMBER7 && buttonNumber[5] == NUMBER4 && SingletonMonoBehaviour<FlagManager>.Instance.flags[83])
        {
            //correctsound
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(21);

            // Flag 118 is set before the move, so it is already set when PanelRooms changes
            // position.
            SingletonMonoBehaviour<FlagManager>.Instance.flags[118] = true;

            STAGE064();

        }else{

            //incorrectsound
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(36);

        }
    }
    /// <summary>
    /// Answerが出来たら次の部屋に移動
    /// </summary>
    void STAGE064()
    {
        // Sets the position directly, so the change of room is instant; with flag 83 unset, a
        // correct code never reaches this method.
        PanelRooms.transform.localPosition = new Vector3(-157500, 0, 0);
       
    }

}
