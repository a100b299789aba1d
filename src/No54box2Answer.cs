/*
 * Runs a twelve-wheel combination lock split into two groups: four wheels stored as 0–9 and eight
 * wheels stored as 10–19, so each value is also the index of its sprite in the twenty-entry
 * boxPicture. Each PushBotton method plays the enter sound and advances one wheel through
 * ChangeButtonNumberL or ChangeButtonNumberC, which wrap within their group's range. AnswerButton
 * compares all twelve values with a fixed code and, if shared flag 110 is still unset, sets flags
 * 110 and 111, so a correct code can succeed only once.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class No54box2Answer : MonoBehaviour {

    public GameObject PanelRooms;

    // 定数（ボタン押された時の該当番号）
    public const int NUMBER0L = 0;//LowerBox
    public const int NUMBER1L = 1;
    public const int NUMBER2L = 2;
    public const int NUMBER3L = 3;
    public const int NUMBER4L = 4;
    public const int NUMBER5L = 5;
    public const int NUMBER6L = 6;
    public const int NUMBER7L = 7;
    public const int NUMBER8L = 8;
    public const int NUMBER9L = 9;

    /// <summary>
    /// Code-box values are offset by 10, so NUMBER0C through NUMBER9C select sprites 10 to 19.
    /// </summary>
    public const int NUMBER0C = 10;//CodeBox
    public const int NUMBER1C = 11;
    public const int NUMBER2C = 12;
    public const int NUMBER3C = 13;
    public const int NUMBER4C = 14;
    public const int NUMBER5C = 15;
    public const int NUMBER6C = 16;
    public const int NUMBER7C = 17;
    public const int NUMBER8C = 18;
    public const int NUMBER9C = 19;
    
    // ボタンの情報。ゲームオブジェクトを12個作った。（BOX1-4、CODE1-8）
    public GameObject[] boxButton = new GameObject[12];

    // 数字画像。20枚作った。
    public Sprite[] boxPicture = new Sprite[20];

    // ボタンの現在情報を保存しておく変数。
    private int[] buttonNumber = new int[12];

    // Use this for initialization
    void Start()
    {

		//BOXボタンを０００（Number0）に設定
        buttonNumber[0] = NUMBER0L;
        buttonNumber[1] = NUMBER0L;
        buttonNumber[2] = NUMBER0L;
        buttonNumber[3] = NUMBER0L;

        //CodeBoxを０００（NumberC0）に設定
        buttonNumber[4] = NUMBER0C;
        buttonNumber[5] = NUMBER0C;
        buttonNumber[6] = NUMBER0C;
        buttonNumber[7] = NUMBER0C;
        buttonNumber[8] = NUMBER0C;
        buttonNumber[9] = NUMBER0C;
        buttonNumber[10] = NUMBER0C;
        buttonNumber[11] = NUMBER0C;

    }
	// Update is called once per frame
	void Update () {

    }

    /// <summary>
    /// BOXボタン用を押した時の処理
    /// </summary>
    public void PushBotton1()
    {

        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE((int)AudioManager.KIND.SE.ENTER);

        // Indices 0 to 3 are the lower boxes and use the 0–9 range.
        ChangeButtonNumberL(0);

    }
    public void PushBotton2()
    {

        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE((int)AudioManager.KIND.SE.ENTER);

        ChangeButtonNumberL(1);

    }
    public void PushBotton3()
    {

        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE((int)AudioManager.KIND.SE.ENTER);

        ChangeButtonNumberL(2);

    }
    public void PushBotton4()
    {

        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE((int)AudioManager.KIND.SE.ENTER);

        ChangeButtonNumberL(3);

    }
    /// <summary>
    /// CODEボタン用を押した時の処理
    /// </summary>
    public void PushBotton5()
    {

        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE((int)AudioManager.KIND.SE.ENTER);

        // From this button on, indices 4 to 11 use the 10–19 range.
        ChangeButtonNumberC(4);

    }
    public void PushBotton6()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE((int)AudioManager.KIND.SE.ENTER);

        ChangeButtonNumberC(5);

    }
    public void PushBotton7()
    {

        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE((int)AudioManager.KIND.SE.ENTER);

        ChangeButtonNumberC(6);

    }
    public void PushBotton8()
    {

        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE((int)AudioManager.KIND.SE.ENTER);

        ChangeButtonNumberC(7);

    }
    public void PushBotton9()
    {

        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE((int)AudioManager.KIND.SE.ENTER);

        ChangeButtonNumberC(8);

    }
    public void PushBotton10()
    {

        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE((int)AudioManager.KIND.SE.ENTER);

        ChangeButtonNumberC(9);

    }
    public void PushBotton11()
    {

        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE((int)AudioManager.KIND.SE.ENTER);

        ChangeButtonNumberC(10);

    }
    public void PushBotton12()
    {

        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE((int)AudioManager.KIND.SE.ENTER);

        ChangeButtonNumberC(11);

    }

    /// <summary>
    /// ボタンを押したことによって、ターンを繰り返し数値を次の数値にする処理
    /// </summary>
    void ChangeButtonNumberL(int buttonNo){

        // このメソッドに届いた問題行番号を、要素数に足して＋１する。
        buttonNumber[buttonNo]++;

        // もし数値が９より大きければ、番号０に帰るように＝0とする。
        if (buttonNumber[buttonNo] > NUMBER9L){
            // Example: a wheel at 9 is pressed, becomes 10, and is reset to 0.
            buttonNumber[buttonNo] = NUMBER0L;
        }

        // ターンが決まったらそれをスプライトに変える。
        boxButton[buttonNo].GetComponent<Image>().sprite = boxPicture[buttonNumber[buttonNo]];

    }

    /// <summary>
    /// Same steps as ChangeButtonNumberL but over 10–19; it is only called for indices 4 to 11,
    /// which Start sets to 10.
    /// </summary>
    void ChangeButtonNumberC(int buttonNo)
    {


        // このメソッドに届いた問題行番号を、要素数に足して＋１する。
        buttonNumber[buttonNo]++;

        // もし数値が１９より大きければ、番号１０に帰るように＝10とする。
        if (buttonNumber[buttonNo] > NUMBER9C)
        {
            // Example: a wheel at 19 is pressed, becomes 20, and is reset to 10, keeping it inside
            // the code-box sprites.
            buttonNumber[buttonNo] = NUMBER0C;
        }

        // ターンが決まったらそれをスプライトに変える。
        boxButton[buttonNo].GetComponent<Image>().sprite = boxPicture[buttonNumber[buttonNo]];

    }
       
    /// <summary>
    ///　Answer
    /// </summary>
    public void AnswerButton()
    {
        // キーボタン毎に条件の数値を決めて、かつフラグが立っていなければ正解。
        if (buttonNumber[0] == NUMBER7L && buttonNumber[1] == NUMBER0L && buttonNumber[2] == NUMBER6L && buttonNumber[3] == NUMBER5L
            && buttonNumber[4] == NUMBER8C && buttonNumber[5] == NUMBER8C && buttonNumber[6] == NUMBER6C && buttonNumber[7] == NUMBER4C
            && buttonNumber[8] == NUMBER3C && buttonNumber[9] == NUMBER5C && buttonNumber[10] == NUMBER8C
			&& buttonNumber[11] == NUMBER7C && !SingletonMonoBehaviour<FlagManager>.Instance.flags[110])
        {
            //correctsound
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(6);

            // Once flag 110 is set, the check above fails, so entering the correct code again
            // plays sound 36 instead.
            SingletonMonoBehaviour<FlagManager>.Instance.flags[110] = true;

            // Flag 111 is set in the same step as 110 and is not checked here.
            SingletonMonoBehaviour<FlagManager>.Instance.flags[111] = true;

		}else
        {

            //incorrectsound
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(36);

		}
    }
    /// <summary>
    /// 次の部屋に移動
    /// </summary>
    void STAGE078()
    {
        PanelRooms.transform.localPosition = new Vector3(-192500, 0, 0);
       
    }

}
