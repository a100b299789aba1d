/*
 * Drives the app with host commands and compares the lines it prints with exact expected arrays:
 * the quit and title dialogs in DialogTests, and the banner, interstitial and video ads in
 * AdTests. Since each array gives the printed order within one Run call, the order in which a
 * script hides, moves and recreates things is part of what is checked.
 */
using UnityEngine;
using Xunit;

public class DialogTests : Play
{
    [Fact]
    public void BackKeyOpensQuitDialogAndNoClosesIt()
    {
        // Host.Start sets Android, and the back key acts on that platform; the iPhone test expects
        // no lines.
        Assert.Equal(new[] { "banner header hidden", "banner footer hidden", "banner quit-dialog shown", "End1 moved to (0, 0, 0)" },
            Run("key Escape"));
        // BannerView.LoadAd calls Show itself, so the recreated quit banner prints loaded, then
        // shown, then hidden.
        Assert.Equal(new[] { "banner header shown", "banner footer shown", "End1 moved to (4500, 0, 0)", "banner quit-dialog destroyed",
            "banner quit-dialog loaded: MediumRectangle at Bottom", "banner quit-dialog shown", "banner quit-dialog hidden" },
            Run("tap Daiarogu.PushNo"));
    }

    [Fact]
    public void YesQuitsAndAdDestroyDestroysTheBanner()
    {
        Assert.Equal(new[] { "banner quit-dialog destroyed" }, Run("tap Daiarogu.AdDestroy"));
        // Application.Quit sets Engine.quit, which ends both the frame loop and the input loop in
        // Host.
        Assert.Equal(new[] { "application quit" }, Run("tap Daiarogu.PushYes"));
        Assert.True(Engine.quit);
    }

    [Fact]
    public void BackKeyDoesNothingOnOtherPlatforms()
    {
        Application.platform = RuntimePlatform.IPhonePlayer;
        Assert.Empty(Run("key Escape"));
    }

    [Fact]
    public void TitleDialogMovesAndYesFadesToTheTitleScene()
    {
        Assert.Equal(new[] { "Title1 moved to (0, 0, 0)", "Title1 moved to (6500, 0, 0)" },
            Run("tap TitleDaiarogu.TitleBotton", "tap TitleDaiarogu.PushNoBot"));
        Assert.Equal(new[] { "banner header destroyed", "banner footer destroyed", "banner quit-dialog destroyed" },
            Run("tap TitleDaiarogu.PushYesBot"));
        // wait 4 runs 200 frames of 0.02 s, which covers the fade-out and the load at the start of
        // the next frame.
        Assert.Contains("scene title loaded", Run("wait 4"));
        Assert.NotNull(GameObject.Find("AdmobOP"));
    }

    [Fact]
    public void SceneLoadsOnlyOnceTheFadeOutEnds()
    {
        // The tap runs one frame and wait 1.9 runs round(1.9 / 0.02) = 95 more, so after 96 frames
        // the fade-out is not done. wait 0.2 adds 10 frames, and the load must come within them.
        Assert.DoesNotContain("scene title loaded", Run("tap TitleDaiarogu.PushYesBot", "wait 1.9"));
        Assert.Contains("scene title loaded", Run("wait 0.2"));
    }
}

public class AdTests : Play
{
    [Fact]
    public void HeaderAndFooterBannersLoadShowHideAndDestroy()
    {
        Assert.Contains("banner header loaded: SmartBanner at Top", started);
        Assert.Contains("banner footer loaded: SmartBanner at Bottom", started);
        Assert.Equal(new[] { "banner header hidden", "banner header shown", "banner header destroyed", "banner footer shown", "banner footer destroyed" },
            Run("tap AdmobHeader.HeaderHide", "tap AdmobHeader.HeaderShow", "tap AdmobHeader.HeaderDestroy",
                "tap AdmobFooter.AdShow", "tap AdmobFooter.AdmobFooterDestroy"));
    }

    [Fact]
    public void TitleInterstitialShowsAfterEightSecondsAndClosingDestroysNowload()
    {
        Assert.Contains("interstitial opening loaded", Run("tap TitleDaiarogu.PushYesBot", "wait 2.1"));
        Assert.DoesNotContain("interstitial opening shown", Run("wait 7.8"));
        // InterstitialAd.Show raises OnAdClosed in the same call, so shown, closed and the removal
        // of nowload are all printed in one frame.
        Assert.Equal(new[] { "interstitial opening shown", "interstitial opening closed", "nowload destroyed" }, Run("wait 0.4"));
    }

    [Fact]
    public void ResumeShowsTheInterstitialAndItsCloseLoadsTheNext()
    {
        Assert.Equal(new[] { "Load1 shown", "interstitial resume shown", "interstitial resume closed", "interstitial resume destroyed", "interstitial resume loaded",
            "Load1 hidden" }, Run("pause", "resume"));
        Assert.False(Flags[150]);
    }

    [Fact]
    public void ResumeSkipsTheInterstitialWhileFlag150IsSet()
    {
        // With flag 150 set, the resume only loads the next ad, and the flag is cleared
        // afterwards.
        Assert.Equal(new[] { "interstitial resume loaded" }, Run("flag 150", "pause", "resume"));
        Assert.False(Flags[150]);
    }

    [Fact]
    public void VideoAdPlaysAndSetsFlag150()
    {
        // Advertisement.Initialize in Host.Start leaves a video ready, so the tap shows it at
        // once.
        Assert.Equal(new[] { "video ad shown" }, Run("tap AdUnity.MoviePlayUnityAds"));
        Assert.True(Flags[150]);
    }
}
