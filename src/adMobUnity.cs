using System;
using UnityEngine;

/// <summary>
/// Stub with the same static surface as the ad plugin, so callers compile unchanged; no event is
/// ever raised here, and the empty delegate initializers keep invocation safe with no subscribers.
/// </summary>
public static class adMobUnity
{
    #region > Events

    /// <summary>
    /// Occurs when an intestitial ad is received.
    /// </summary>
    public static event Action interstitialReceivedAdEvent = delegate { };

    /// <summary>
    /// Occurs when an interstitial ad has failed to be received.
    /// </summary>
    public static event Action<string> interstitialFailedToReceiveAdEvent = delegate { };

    /// <summary>
    /// Occurs when ad is about to be displayed as a full screen view.
    /// </summary>
    public static event Action showingOverlayEvent = delegate { };

    /// <summary>
    /// Unlike its neighbours, this event carries no summary; it is never raised here.
    /// </summary>
    public static event Action AdClosing = delegate { };

    /// <summary>
    /// Occurs when ad is about to be dismissed and the users application should be resumed.
    /// </summary>
    public static event Action dismissingOverlayEvent = delegate { };

    /// <summary>
    /// Occurs when the ad opens in another application.
    /// </summary>
    public static event Action AdLeftApplication = delegate { };
    #endregion

	/// <summary>
	/// Neither argument is used beyond the log line; no ad loads and interstitialReceivedAdEvent
	/// never fires.
	/// </summary>
	public static void loadInterstitial (string adUnitId, bool enableTestMode)
	{
		Debug.Log ("LoadInterstital!!! AdId: " + adUnitId + " TestMode: " + enableTestMode);
	}

	public static void removeBanner ()
	{
		Debug.Log ("removeBanner");
	}

	public static void showInterstitial ()
	{
		Debug.Log ("show interstital");
	}
}
