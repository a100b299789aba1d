using System;
using DG.Tweening;
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.UI;


public class AdmobBG : MonoBehaviour
{

    public GameObject Load1;

    public string Android_Interstitial;
    public string ios_Interstitial;

    private InterstitialAd interstitial;
    private AdRequest request;

    bool is_close_interstitial;

    /// <summary>
    /// Awake関数（自動で呼ばれます）
    /// </summary>
    void Awake()
    {

        RequestInterstitial();

        SingletonMonoBehaviour<FlagManager>.Instance.flags[150] = false;
    }

    /// <summary>
    /// 実機でアプリが中断したか否かを判定するメソッド
    /// </summary>
    /// <param name="pauseStatus"></param>
    public void OnApplicationPause(bool pauseStatus)
    {
        // 復帰時
        if (!pauseStatus)
        {
            if ((interstitial.IsLoaded()) && (SingletonMonoBehaviour<FlagManager>.Instance.flags[150] == false))
            {
                Load1.SetActive (true);
                interstitial.Show();
            }
            else
            {
                RequestInterstitial();

                SingletonMonoBehaviour<FlagManager>.Instance.flags[150] = false;
            }
        }
    }

    //インタースティシャル（画面いっぱいのCM）のリクエストを作る部分（全てのシーンで使う）
    public void RequestInterstitial()
    {
#if UNITY_ANDROID
        string adUnitId = Android_Interstitial;
#elif UNITY_IPHONE
            string adUnitId = ios_Interstitial;
#else
            string adUnitId = "unexpected_platform";
#endif

        //CMが閉じられていたら前のCMを破棄する
        if(is_close_interstitial)
        {
            interstitial.Destroy();
        }

        interstitial = new InterstitialAd(adUnitId);
        request = new AdRequest.Builder().Build();

        interstitial.LoadAd(request);

        //CMが閉じられるイベントの処理を追加する
        interstitial.OnAdClosed += HandleInterstitialClosed;

        //CMが閉じられるイベントが起こったかどうかのフラグを初期化する
        is_close_interstitial = false;
    }

    /// <summary>
    /// CMが閉じられるイベントが起こった時の処理
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="args"></param>
    public void HandleInterstitialClosed(object sender, EventArgs args)
    {
        is_close_interstitial = true;

        //CMが閉じられた直後にCMをロードする
        RequestInterstitial();
        Load1.SetActive (false);

        SingletonMonoBehaviour<FlagManager>.Instance.flags[150] = false;

    }
}
