/*
 * Wraps scene loading, which ignores the fader flag, and opening a Facebook page by its id.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class CUtils
{
    public static void LoadScene(int sceneIndex, bool useScreenFader)
    {
        SceneManager.LoadScene(sceneIndex);
    }

    public static void LikeFacebookPage(string pageId)
    {
        Application.OpenURL("https://facebook.com/" + pageId);
    }
}
