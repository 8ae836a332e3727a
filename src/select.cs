using UnityEngine;
using System.Collections.Generic;

public class select : MonoBehaviour {
	public List<Transform> selectables;
    public List<Vector3> positionsOnScreen;
    Rect selectionRect;
    Vector2 originalPos;
    Vector2 finalPos;
    Rect displayRect;
    bool drawRect = false;
	public Texture2D texture;
    List<Transform> selected = new List<Transform>();

	void Start () {
	
	}

	// Update is called once per frame
	void Update () {
		// The button-down frame only records the anchor, so a click without dragging leaves
		// selectionRect empty, as the last release left it.
		if (Input.GetMouseButtonDown(0))
        {
            originalPos.x = Input.mousePosition.x;
            originalPos.y = Input.mousePosition.y;
        }
        else if (Input.GetMouseButton(0))
        {
            finalPos.x = Input.mousePosition.x;
            finalPos.y = Input.mousePosition.y;
            // Min and Abs normalise the drag so the rect is valid whichever way the mouse moved;
            // Contains would fail on a negative width or height.
            selectionRect = new Rect(Mathf.Min(originalPos.x, finalPos.x), Mathf.Min(originalPos.y, finalPos.y), Mathf.Abs(originalPos.x - finalPos.x), Mathf.Abs(originalPos.y - finalPos.y));
            // GUI space has y growing downward while Input.mousePosition has y growing upward, so
            // both corners are flipped with Screen.height before taking the min and the height.
            displayRect = new Rect(Mathf.Min(originalPos.x, finalPos.x), Mathf.Min(Screen.height-originalPos.y, Screen.height-finalPos.y), Mathf.Abs(originalPos.x - finalPos.x), Mathf.Abs(Screen.height - originalPos.y - (Screen.height - finalPos.y)));
            drawRect = true;
        } else if (Input.GetMouseButtonUp(0)) {
            // Without left Ctrl the previous selection is recoloured blue and dropped; with it,
            // new hits are appended once.
            if (selected.Count > 0 && !Input.GetKey("left ctrl"))
            {
                foreach (Transform displayedObj in selected)
                {
                    displayedObj.renderer.material.color = Color.blue;
                }
                selected.Clear();
            }
            foreach (Transform selectable in selectables)
            {
                // Objects behind the camera also project to a screen point, so they can be
                // kept out only by z.
                Vector3 onScreen = camera.WorldToScreenPoint(selectable.position);
                if (onScreen.z > 0 && !selected.Contains(selectable) && selectionRect.Contains(onScreen))
                {
                    selected.Add(selectable);
                    selectable.renderer.material.color = Color.green;
                }
            }
            

            selectionRect = new Rect();
            drawRect = false;
        }
	}

    void DrawQuad(Rect position, Color color)
    {
		texture.Apply();
		GUI.skin.box.normal.background = texture;
		GUI.skin.box.border = new RectOffset(6, 6, 6, 6);
		GUI.color = color;
		GUI.Box(position, GUIContent.none);
    }

	void OnGUI(){
		if (drawRect)
            {
                DrawQuad(displayRect, Color.red);
            }
	}
}
