/*
 * Restarts the game by loading the scene named Sample.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class MenuFunctions : MonoBehaviour
{
    public void restartGame()
    {
        
        // Loading by name works only if Sample is in the build's scene list.
        SceneManager.LoadScene("Sample");
    }
}
