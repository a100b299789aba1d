/*
 * Runs a three-digit combination lock. Each of three buttons steps its digit from 0 to 9 and back
 * to 0, and swaps that button's Image sprite to match. AnswerButton checks the combination
 * together with shared flag 105. On success it plays the open sound and jumps PanelRooms to a new
 * position; otherwise it plays the error sound. Digits live only in buttonNumber, so boxPicture
 * must hold a sprite for each of the ten values.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class No54box1Answer : MonoBehaviour {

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
    
    // ボタンの情報。ゲームオブジェクトを3つ作った。（BOX1-3）
    public GameObject[] boxButton = new GameObject[3];

    // 数字画像。10枚作った。
    public Sprite[] boxPicture = new Sprite[10];

    // ボタンの現在情報を保存しておく変数。
    private int[] buttonNumber = new int[3];

    // Use this for initialization
    void Start()
    {

        //BOXボタンを０００（Number0）に設定
        buttonNumber[0] = NUMBER0;
        buttonNumber[1] = NUMBER0;
        buttonNumber[2] = NUMBER0;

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

        // Button numbers 1 to 3 map to array indices 0 to 2 in both buttonNumber and boxButton.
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

    /// <summary>
    /// ボタンを押したことによって、ターンを繰り返し数値を次の数値にする処理
    /// </summary>
    void ChangeButtonNumber(int buttonNo){

        // このメソッドに届いた問題行番号を、要素数に足して＋１する。
        buttonNumber[buttonNo]++;

        // もし数値が９より大きければ、番号０に帰るように＝0とする。
        if (buttonNumber[buttonNo] > NUMBER9){
            // Example: pressing at 9 gives 10, which is reset to 0, so values stay within
            // boxPicture's ten slots.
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
        if (buttonNumber[0] == NUMBER5 && buttonNumber[1] == NUMBER1 && buttonNumber[2] == NUMBER4
            && SingletonMonoBehaviour<FlagManager>.Instance.flags[105])
        {
            //correctsound
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE((int)AudioManager.KIND.SE.OPEN);

            // Both the digits 5, 1, 4 and flag 105 are needed; the right digits alone still give
            // the error sound.
            STAGE009();

        }else{

            //incorrectsound
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE((int)AudioManager.KIND.SE.ERROR);

        }
    }
    /// <summary>
    /// Answerが出来たら次の部屋に移動
    /// </summary>
    void STAGE009()
    {
        // Sets the position directly with no tween, so the move is instant.
        PanelRooms.transform.localPosition = new Vector3(-20000, 0, 0);
       
    }

}
