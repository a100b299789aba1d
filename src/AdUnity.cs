/*
 * Shows a Unity Ads video when one is ready, then sets shared flag 150.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class AdUnity : MonoBehaviour {

	// ボタンが押されたら呼び出すメソッド
	public void MoviePlayUnityAds () {

		if (Advertisement.IsReady()) {
			Advertisement.Show ();
			SingletonMonoBehaviour<FlagManager>.Instance.flags[150] = true;
		}
	}
}
