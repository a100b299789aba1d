using UnityEngine;

/// <summary>
/// Plays sound effect number N from its clips through its AudioSource.
/// </summary>
public class AudioManager : SingletonMonoBehaviour<AudioManager>
{
    public static class KIND
    {
        // The dial press, right answer and wrong answer sounds, numbered as the older locks play them.
        public enum SE
        {
            ENTER = 3,
            OPEN = 4,
            ERROR = 5,
        }
    }

    public AudioSource audioSource;

    // 効果音。番号順に並べる。
    public AudioClip[] seClips;

    public void PlaySE(int number)
    {
        audioSource.PlayOneShot(seClips[number]);
    }
}
