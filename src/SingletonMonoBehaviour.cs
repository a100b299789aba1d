using UnityEngine;

/// <summary>
/// Base of the game's managers: Instance is the scene's one component of type T.
/// </summary>
public class SingletonMonoBehaviour<T> : MonoBehaviour where T : MonoBehaviour
{
    public static T Instance
    {
        get { return (T)FindObjectOfType(typeof(T)); }
    }
}
