using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Events;
using UnityEngine.EventSystems;
/// <summary>
/// クリックでシーン再読込を行います
/// </summary>
public class LevelReset : MonoBehaviour, IPointerClickHandler 
{
    public void OnPointerClick(PointerEventData data)
    {
		// Reloads whichever scene is at loaded index 0, which need not be the scene holding this
		// component.
		SceneManager.LoadScene(SceneManager.GetSceneAt(0).name);
    }
	// Update is called once per frame
	void Update () {
		
	}
}
