/*
 * Sets its label on Start; each click asks the shared ads manager for a rewarded video and logs
 * the success flag.
 */
using AppAdvisory.Ads;
using UnityEngine;

public class ButtonShowRewardedVideo : ButtonBase
{
    private void Start()
    {
        SetText("Show Rewarded Video");
    }

    public override void OnClicked()
    {
        AdsManager.instance.ShowRewardedVideo((success) =>
        {
            print("rewarded video success ? ===> " + success);
        });
    }
}
