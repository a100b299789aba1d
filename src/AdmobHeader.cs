using DG.Tweening;
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.UI;


public class AdmobHeader : MonoBehaviour
{

    public string Android_Banner;
    public string ios_Banner;

    //開始バナー変数
    public static BannerView bannerView;

    private AdRequest request;

    // Use this for initialization
    void Awake()
    {
        //開始バナー
        RequestBanner1();
    }

    //画面上部のバナーのリクエストを作る部分
    private void RequestBanner1()
    {
#if UNITY_ANDROID
        string adUnitId = Android_Banner;
#elif UNITY_IPHONE
            string adUnitId = ios_Banner;
#else
            string adUnitId = "unexpected_platform";
#endif

        //バナーのクラスを作る
        bannerView = new BannerView(adUnitId, AdSize.SmartBanner, AdPosition.Top);

        //広告のリクエストを作る
        AdRequest request = new AdRequest.Builder().Build();

        //ユーザーが読み込むバナー（広告の画像）のリクエストを出す
        bannerView.LoadAd(request);


    }

    /// <summary>
    /// 上部広告表示メソッド
    /// </summary>
	public void HeaderShow(){
		bannerView.Show ();
    }
	/// <summary>
	/// 上部広告隠すメソッド
	/// </summary>
	public void HeaderHide(){
		bannerView.Hide ();
    }
	/// <summary>
	/// 上部広告破棄メソッド
	/// </summary>
    public void HeaderDestroy()
    {
        bannerView.Destroy();
    }
}
