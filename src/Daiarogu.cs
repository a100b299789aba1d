using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using DG.Tweening;

public class Daiarogu : MonoBehaviour {

    public RectTransform End1;

    public string Android_Banner;
    public string ios_Banner;

    // 広告本体へのリンクに使う変数
    public static BannerView bannerView;

    private AdRequest request;

    void Awake(){

        // 広告をリンクする部分
        RequestBanner3();

        bannerView.Hide();

    }

    // リクエスト部分
    private void RequestBanner3(){
        #if UNITY_ANDROID
        string adUnitId = Android_Banner;

        #elif UNITY_IPHONE
        string adUnitId = ios_Banner;

        #else
        string adUnitId = "unexpected_platform";
        #endif

        // 広告のインスタンスを作成
        bannerView = new BannerView(adUnitId, AdSize.MediumRectangle, AdPosition.Bottom);

        AdRequest request = new AdRequest.Builder().Build();

        // 広告をインスタンスに読み込み
        bannerView.LoadAd (request);

    }

     void Update () {
            
        // Androidの場合、戻るボタンで終了ダイアログと広告を表示する
        if (Application.platform == RuntimePlatform.Android) {
            if (Input.GetKeyDown(KeyCode.Escape)) {
				AdmobHeader.bannerView.Hide ();
				AdmobFooter.bannerView.Hide ();
                bannerView.Show();
                End1.DOLocalMove (new Vector3 (0f, 0f, 0f), 0f, false);
            }
        }
        
    }

    /// <summary>
    /// YesBotton
    /// </summary>
    public void PushYes () {

        Application.Quit();

    }

    /// <summary>
    /// NoBotton
    /// </summary>
    public void PushNo () {

		AdmobHeader.bannerView.Show ();
		AdmobFooter.bannerView.Show ();
        End1.DOLocalMove (new Vector3 (4500f, 0f, 0f), 0f, false);
        bannerView.Destroy();
        RequestBanner3();
        bannerView.Hide();
    }
	/// <summary>
	/// 広告破棄メソッド
	/// </summary>
    public void AdDestroy(){
        bannerView.Destroy();
    }

}
