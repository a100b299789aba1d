using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Fades the screen out, loads a scene and fades back in.
/// </summary>
public class FadeManager : SingletonMonoBehaviour<FadeManager>
{
    // 0 is clear, 1 is fully faded out.
    private float fadeAlpha;

    // The scene to load once faded out; null while not fading out.
    private string nextScene;

    private float fadeInterval;

    /// <summary>
    /// Fades out over interval seconds, loads the scene, then fades in over the same time.
    /// </summary>
    public void LoadLevel(string scene, float interval)
    {
        nextScene = scene;
        fadeInterval = interval;
    }

    void Update()
    {
        if (nextScene != null)
        {
            fadeAlpha = System.Math.Min(1f, fadeAlpha + Time.deltaTime / fadeInterval);
            if (fadeAlpha >= 1f)
            {
                SceneManager.LoadScene(nextScene);
                nextScene = null;
            }
        }
        else if (fadeAlpha > 0f)
        {
            fadeAlpha = System.Math.Max(0f, fadeAlpha - Time.deltaTime / fadeInterval);
        }
    }
}
