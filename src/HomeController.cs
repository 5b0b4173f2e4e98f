/*
 * Home-screen controller that initialises DOTween before base start-up. Its button handlers open a
 * Facebook page like with a click sound, or show the Google Play leaderboard.
 */
using DG.Tweening;
using UnityEngine;

public class HomeController : BaseController
{
    private const int FACEBOOK = 0;

    protected override void Start()
    {
        DOTween.Init();
        base.Start();
    }

    public void OnClick(int index)
    {
        switch (index)
        {
            case FACEBOOK:
                CUtils.LikeFacebookPage("YOUR_FACEBOOK_PAGE_ID");
                break;
        }
        Sound.instance.PlayButton(Sound.Button.Default);
    }

    public void OnRankingBtnClick()
    {
        GooglePlayServiceManager.Instance.ShowLeaderBoard();
    }
}
