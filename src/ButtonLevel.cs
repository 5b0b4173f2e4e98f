/*
 * Builds a level-select button from its place in the hierarchy and styles it as passed, current or
 * locked against the chosen world's unlock level. A click stores the level in GameState and loads
 * scene 3.
 */
using UnityEngine;
using UnityEngine.UI;

public class ButtonLevel : MonoBehaviour
{
    private int page;
    private int level;
    public Text levelText;
    public Sprite pass;
    public Sprite current;
    public Sprite locked;

    void Start()
    {
        var i = transform.GetSiblingIndex();
        var j = transform.parent.GetSiblingIndex();
        // Each parent holds 20 buttons, so sibling 4 under parent 1 gives level 1*20+4+1 = 25.
        level = j*20 + i + 1;
        levelText.text = level.ToString();
        var unlockLevel = LevelController.GetUnlockLevel(GameState.chosenWorld);
        GetComponent<Image>().sprite = level < unlockLevel ? pass : level == unlockLevel ? current : locked;
        if (level > unlockLevel)
        {
            levelText.gameObject.SetActive(false);
            GetComponent<Button>().interactable = false;
        }
    }

    public void OnClick()
    {
        GameState.chosenLevel = level;
        CUtils.LoadScene(3, true);
        Sound.instance.PlayButton(Sound.Button.Default);
    }
}
