/*
 * Cycles through a set of objects, leaving only the next one active on each NextCamera call, and
 * shows the active object's name in a text label.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// デモシーンの視点制御を行います
/// </summary>
public class CameraSwitch : MonoBehaviour
{
	public GameObject[] objects;
	public Text text;
    int m_CurrentActiveObject;

    private void OnEnable()
    {
		text.text = objects[m_CurrentActiveObject].name;
    }

    public void NextCamera() {
        // Wraps to 0 after the last index; with three objects, 2 goes to 0.
        int nextactiveobject = m_CurrentActiveObject + 1 >= objects.Length ? 0 : m_CurrentActiveObject + 1;

		for (int i = 0; i < objects.Length; i++) {
		    objects[i].SetActive(i == nextactiveobject);
		}
		m_CurrentActiveObject = nextactiveobject;
		text.text = objects [m_CurrentActiveObject].name;
    }
}
