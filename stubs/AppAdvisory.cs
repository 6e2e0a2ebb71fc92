// Stands in for AppAdvisory's ads package: there is no ad network here, so no reward is ever earned.
using System;
using UnityEngine;

namespace AppAdvisory.Ads
{
    public class AdsManager
    {
        public static readonly AdsManager instance = new AdsManager();

        public void ShowRewardedVideo(Action<bool> callback) => callback(false);
    }

    public class ButtonBase : MonoBehaviour
    {
        public string text;

        public void SetText(string text) => this.text = text;

        public virtual void OnClicked() { }
    }
}
