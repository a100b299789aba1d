/*
 * Shows a return-to-title dialog by moving Title1 instantly; yes starts loading the title scene
 * and destroys the three static banners, and no moves the dialog to x = 6500.
 */
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using DG.Tweening;

public class TitleDaiarogu : MonoBehaviour {

    public RectTransform Title1;

	void Awake () {


	}
	

    /// <summary>
    /// タイトルに戻るボタン
    /// </summary>
	public void TitleBotton () {
        Title1.DOLocalMove (new Vector3 (0f, 0f, 0f), 0f, false);
	}

    /// <summary>
    /// TitleYes
    /// </summary>

    public void PushYesBot()
	{
		SingletonMonoBehaviour<FadeManager>.Instance.LoadLevel ("title", 2f);
	    // Each static banner must already exist, or this call throws on null.
	    AdmobHeader.bannerView.Destroy();
   	    AdmobFooter.bannerView.Destroy();
        Daiarogu.bannerView.Destroy();

	}

    /// <summary>
    /// TitleNo
    /// </summary>
 	public void PushNoBot()
    {
        Title1.DOLocalMove (new Vector3 (6500f, 0f, 0f), 0f, false);

    }
}
