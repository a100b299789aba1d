/*
 * Opens a box only when shared flags 115 and 116 are both set, jumping PanelRooms to a new
 * position and playing the open sound; otherwise it plays the error sound.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class No54box3Answer : MonoBehaviour {

    public GameObject PanelRooms;
    
    /// <summary>
    /// BOXを開けるにはこのボタンを押す
    /// </summary>
    public void AnswerBotton(){

        // フラグ115と116が立っていたら
        if(SingletonMonoBehaviour<FlagManager>.Instance.flags[115]
            && SingletonMonoBehaviour<FlagManager>.Instance.flags[116]){

            STAGE055();

            //correctsound
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE((int)AudioManager.KIND.SE.OPEN);

		}else{

            //incorrectsound
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE((int)AudioManager.KIND.SE.ERROR);

		}
	}

    /// <summary>
    /// Answerが出来たら次の部屋に移動
    /// </summary>
    public void STAGE055()
    {
        // This method is public, so it can also be called directly, without the flag check.
        PanelRooms.transform.localPosition = new Vector3(-135000, 0, 0);
       
    }
}
