/*
 * World-select button that shows the world's progress and, on click, stores the world in GameState
 * and loads scene 2.
 */
using UnityEngine;
using UnityEngine.UI;

public class ButtonWorld : MonoBehaviour
{
    public Text progressText;

    private int world;

    void Start()
    {
        world = transform.GetSiblingIndex() + 1;
        // An unlock level of 13 means 12 levels are completed, shown as 12/60.
        var completedLevels = LevelController.GetUnlockLevel(world) - 1;
        progressText.text = completedLevels + "/" + Const.MAX_LEVEL;
    }

    public void OnClick()
    {
        GameState.chosenWorld = world;
        CUtils.LoadScene(2, true);
        Sound.instance.PlayButton(Sound.Button.Default);
    }
}
