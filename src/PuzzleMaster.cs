using UnityEngine.UI;
using UnityEngine;
using UnityEngine.SceneManagement;

public class PuzzleMaster : MonoBehaviour
{

    //when the piece is close enough to the correct slot and let go it snaps to its place.
    public void SnapPiece()
    {
        // Each axis is checked on its own, so this is a square of 100 units either way around the
        // slot, not a circle.
        if (Mathf.Abs(transform.position.x - transform.parent.position.x) < 100 && Mathf.Abs(transform.position.y - transform.parent.position.y) < 100)
        {
            transform.position = new Vector2(transform.parent.position.x, transform.parent.position.y);
            gameObject.name = "Placed";

        }

        // The win screen loads once no object named "Match" is left, even when the piece did not
        // snap.
        if (GameObject.Find("Match") == null)
        {
            SceneManager.LoadScene("winScreen");

        }

    }

}
