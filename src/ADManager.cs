/*
 * Wraps an ad network behind a scene singleton. showVideo stores one pair of callbacks and passes
 * this object as the ADCallback, so a later onVideoComplete or onVideoFailed runs the pair stored
 * last.
 */
using UnityEngine;

public interface ADCallback
{
    void onVideoComplete(int i);
    void onVideoFailed(int i);
    void onVideoClose(int i);
    void onVideoShow(int i);
}

public class ADManager : MonoBehaviour, ADCallback
{
    public static ADManager _instance;
    /// <summary>
    /// Overwritten on each showVideo call; a null action is skipped by the ?. invoke.
    /// </summary>
    System.Action onComplete, onFailed;

    void Awake()
    {
        _instance = this;
    }

    public void showInsert()
    {
        AdNetwork.ShowInterstitial();
    }

    public void showVideo(System.Action onComplete, System.Action onFailed)
    {
        this.onComplete = onComplete;
        this.onFailed = onFailed;
        AdNetwork.ShowRewardedVideo(this);
    }

    public void onVideoComplete(int i)
    {
        onComplete?.Invoke();
    }

    public void onVideoFailed(int i)
    {
        onFailed?.Invoke();
    }

    public void onVideoClose(int i)
    {
    }

    public void onVideoShow(int i)
    {
    }
}
