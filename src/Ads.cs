/// <summary>
/// Three ad networks, AdColony, UnityAds and Chartboost, numbered 0 to 2.
/// </summary>
public enum Ads
{
    AdColony, UnityAds, Chartboost
}
