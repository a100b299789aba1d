using DG.Tweening;
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.UI;


public class AdmobFooter : MonoBehaviour
{

    public string Android_Banner2;
    public string ios_Banner2;

    //終了バナー変数
    public static BannerView bannerView;

    private AdRequest request;

	// Use this for initialization
	void Awake () 
    {
        //終了バナー
        RequestBanner2();


	}

    //画面下部のバナーのリクエストを作る部分
    private void RequestBanner2()
    {
#if UNITY_ANDROID
        string adUnitId = Android_Banner2;
#elif UNITY_IPHONE
            string adUnitId = ios_Banner2;
#else
            string adUnitId = "unexpected_platform";
#endif

        //バナーのクラスを作る
        bannerView = new BannerView(adUnitId, AdSize.SmartBanner, AdPosition.Bottom);

        //広告のリクエストを作る
        AdRequest request = new AdRequest.Builder().Build();

        //ユーザーが読み込むバナー（広告の画像）のリクエストを出す
        bannerView.LoadAd(request);


    }

    /// <summary>
    /// 下部バナー破棄メソッド
    /// </summary>
    public void AdmobFooterDestroy()
    {
		bannerView.Destroy();
    }

    /// <summary>
    /// 下部広告再表示メソッド
    /// </summary>
    public void AdShow()
    {
        bannerView.Show();
    }

}
