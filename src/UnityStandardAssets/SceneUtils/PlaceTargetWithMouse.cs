using UnityEngine;


namespace UnityStandardAssets.SceneUtils
{
    // It's used to let the user place targets with the mouse.

    /// <summary>
    ///     マウスのレイキャストが当たった位置にオブジェクトを移動させます
    /// </summary>
    public class PlaceTargetWithMouse : MonoBehaviour
    {

        public GameObject setTargetOn;					// An object, when clicked, will set this component's target.
        public float surfaceOffset = 1.5f;				// How high off the surface to place the target.
															// half of target's height should be best

        // Update is called once per frame
        private void Update()
        {
            // We'll only spawn them on click.
            if (!Input.GetMouseButtonDown(0))
            {
                return;
            }

            // Use the mouse to place the target.
            Ray mouseRay = Camera.main.ScreenPointToRay(Input.mousePosition);
            RaycastHit hit;
            // When the ray hits no collider, nothing moves and the target keeps its old position.
            if(!Physics.Raycast(mouseRay, out hit))
            {
                return;
            }

            transform.position = hit.point + (hit.normal * surfaceOffset);     // Offset by the normal -- so it won't go into the surface.
    
            // If we set a target-setting object, send a message telling it we have a new target
            if (setTargetOn != null)
            {
                // SendMessage here requires a SetTarget receiver on setTargetOn, otherwise Unity
                // logs an error.
                setTargetOn.SendMessage("SetTarget", transform);
            }
            
        }

    }
}
