using UnityEngine;
using UnityEngine.EventSystems;

public class PuzzlePiece : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{
    private RectTransform currentTransform;
    private Canvas canvas;
    private float originalX;
    private float originalY;
    private Vector3 offset;
    private bool isDragging;

    void Awake()
    {
        currentTransform = GetComponent<RectTransform>();
        canvas = FindObjectOfType<Canvas>();
    }

    //Unles we press the puzzle piece nothing is changed
    //After pressing we start changing the position of the piece according to our mouse movements
    void Update()
    {
        // Checking the button too ends the drag if the release is missed.
        if (isDragging && Input.GetMouseButton(0))
        {
            //Converting mouse position to world position
            Vector3 mPos = Input.mousePosition - offset;
            // The z distance from the camera places the piece back on its own plane, not the
            // camera's near plane.
            mPos.z = transform.position.z - Camera.main.transform.position.z;
            transform.position = Camera.main.ScreenToWorldPoint(mPos);
        }
    }

    //When in clicked we record the offset distance from the piece to the mouse
    public void OnPointerDown(PointerEventData data)
    {
        originalX = transform.position.x;
        originalY = transform.position.y;
        // Keeping the grab offset stops the piece jumping to center on the cursor.
        offset = Input.mousePosition - Camera.main.WorldToScreenPoint(transform.position);
        isDragging = true;
    }


    public void OnPointerUp(PointerEventData data)
    {
        isDragging = false;
    }
}
