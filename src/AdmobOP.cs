using System;
using DG.Tweening;
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// CMクラス
/// </summary>
public class AdmobOP : MonoBehaviour
{
    public GameObject nowload;

    public string Android_Interstitial;
    public string ios_Interstitial;

    private InterstitialAd interstitial;
    private AdRequest request;

    private bool is_close_interstitial; //CMが閉じられたかどうかのフラグ（閉じられたらtrue）

    /// <summary>
    /// Awake関数（自動で呼ばれます）
    /// </summary>
    void Awake()
    {
        RequestInterstitial();

        //8秒後にインタースティシャル広告を表示する
        Invoke("admobads" , 8f);
    }
    void admobads(){

        if (interstitial.IsLoaded())
        {
           interstitial.Show();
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
        if (is_close_interstitial)
        {
            interstitial.Destroy();
        }

        interstitial = new InterstitialAd(adUnitId);
        request = new AdRequest.Builder().Build();

        interstitial.LoadAd(request);

        //CMが閉じられるイベントの処理を追加する
        interstitial.OnAdClosed += HandleAdClosed;

        //CMが閉じられるイベントが起こったかどうかのフラグを初期化する
        is_close_interstitial = false;


    }

    private void HandleAdClosed(System.Object sender, EventArgs e)
    {
        is_close_interstitial = true;
        Destroy(this.nowload);
    }


}
