/*
 * Level-complete dialog that spawns ten particle bursts when shown, then after two seconds shrinks
 * the bear and pops in the dialog panel. Its buttons replay the level, advance to the next level
 * (or leave after the final one), or share the result through the Facebook SDK, with ShareCallback
 * logging the outcome.
 */
using System.Collections;
using DG.Tweening;
using Facebook.Unity;
using UnityEngine;

public class CompleteDialog : Dialog
{
    [SerializeField] private RectTransform _dialogRect;
    [SerializeField] private RectTransform _bear;
    [SerializeField] private RectTransform[] _listParticlePos;
    [SerializeField] private GameObject _particleObj;

    public override void Show()
    {
        base.Show();
        StartCoroutine(ExpParticle(10));
        Timer.Schedule(this, 2f, () =>
        {
            // SetUpdate(true) runs both tweens on unscaled time, so they still play when
            // Time.timeScale is zero. The panel is activated only after the bear has shrunk.
            _bear.DOScale(Vector3.zero, 0.25f).SetEase(Ease.InBack).SetUpdate(true).OnComplete(delegate
            {
                _dialogRect.gameObject.SetActive(true);
                _dialogRect.DOScale(Vector3.one, 0.25f).SetEase(Ease.OutBack).SetUpdate(true);
            });
        });
    }

    /// <summary>
    /// Spawns num particles at _listParticlePos[i], one every 0.15 seconds, and destroys each after
    /// 2 seconds. _listParticlePos must have at least num entries.
    /// </summary>
    private IEnumerator ExpParticle(int num)
    {
        for (var i = 0; i < num; i++)
        {
            var particleObj = Instantiate(_particleObj, _listParticlePos[i].position, transform.rotation);
            particleObj.transform.localScale = Vector3.one*0.75f;
            Destroy(particleObj, 2f);
            yield return new WaitForSeconds(0.15f);
        }
    }

    public void OnReplayClick()
    {
        Close();
        Sound.instance.PlayButton(Sound.Button.Default);
        MainController.instance.Replay();
    }

    public void ShareToFaceBook()
    {
        var currentLevel = GameState.chosenLevel;
        var currentWorld = GameState.chosenWorld;
        var worldName = string.Empty;
        // A world outside 1–6 leaves worldName empty, so the body shows "()".
        switch (currentWorld)
        {
            case 1:
                worldName = "Beginner";
                break;
            case 2:
                worldName = "Advanced";
                break;
            case 3:
                worldName = "Master";
                break;
            case 4:
                worldName = "Expert";
                break;
            case 5:
                worldName = "Apollo";
                break;
            case 6:
                worldName = "Plato";
                break;
        }
        var title = "Level " + currentLevel;
        var body = "I am a roll! I won level " + currentLevel + " (" + worldName +
                   ") in Match Block: Hexa Puzzle! Play for free and see how you measure up!";
        FB.ShareLink(new System.Uri("http://hexa.example/share.php"), title, body, null, ShareCallback);
    }

    private void ShareCallback(IShareResult result)
    {
        // Cancelled shares also take this branch and log whatever error text is present, possibly
        // none.
        if (result.Cancelled || !string.IsNullOrEmpty(result.Error))
        {
            Debug.Log("ShareLink Error: " + result.Error);
        }
        else if (!string.IsNullOrEmpty(result.PostId))
        {
            // Print post identifier of the shared content
            Debug.Log(result.PostId);
        }
        else
        {
            // Share succeeded without postID
            Debug.Log("ShareLink success!");
        }
    }

    public void OnNextClick()
    {
        Close();
        Sound.instance.PlayButton(Sound.Button.Default);
        // Level 60 has no next level, so scene 1 loads instead of the level being incremented.
        if (GameState.chosenLevel == Const.MAX_LEVEL)
        {
            CUtils.LoadScene(1, true);
        }
        else
        {
            GameState.chosenLevel++;
            CUtils.LoadScene(3, true);
        }
    }
}
