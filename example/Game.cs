// The start: does the host's part in Unity's place.
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using static System.Console;

// Drives the puzzle from standard input. Each scene load builds its objects by hand. Each input
// line of four numbers then drags the piece nearest the first point to the second point, snaps it
// and prints where it lands. Once a restart menu exists, any line restarts the game instead.
SceneManager.sceneLoaded = sceneName =>
{
    WriteLine(sceneName);
    if (sceneName == "winScreen")
    {
        new GameObject("Restart").AddComponent<MenuFunctions>();
        return;
    }
    new GameObject("Camera").AddComponent<Camera>();
    // This makes three slots at x 0, 200 and 400 on y 0, each with a piece starting 300 below it.
    for (int x = 0; x <= 400; x += 200)
    {
        GameObject piece = new GameObject("Match");
        piece.transform.position = new Vector2(x, -300);
        piece.transform.parent = new GameObject("Slot").transform;
        piece.transform.parent.position = new Vector2(x, 0);
        piece.AddComponent<PuzzlePiece>();
        piece.AddComponent<PuzzleMaster>();
    }
};
SceneManager.LoadScene("Sample");
while (ReadLine() is string line)
{
    if (Object.FindObjectOfType<MenuFunctions>() is MenuFunctions menu)
    {
        menu.restartGame();
        continue;
    }
    float[] p = line.Split(' ').Select(float.Parse).ToArray();
    Input.mousePosition = new Vector2(p[0], p[1]);
    // The piece with the smallest x plus y distance to the press point wins, so a press at 190
    // -310 picks the piece at (200, -300).
    PuzzlePiece piece = Object.FindObjectsOfType<PuzzlePiece>().MinBy(c => Mathf.Abs(c.transform.position.x - p[0]) + Mathf.Abs(c.transform.position.y - p[1]));
    Input.buttonHeld = true;
    piece.OnPointerDown(null);
    Input.mousePosition = new Vector2(p[2], p[3]);
    piece.gameObject.SendMessage("Update");
    Input.buttonHeld = false;
    piece.OnPointerUp(null);
    piece.GetComponent<PuzzleMaster>().SnapPiece();
    WriteLine($"{piece.gameObject.name} {piece.transform.position.x} {piece.transform.position.y}");
}
