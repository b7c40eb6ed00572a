// Stand-in for the ad service.
public class AdsManager
{
    public static AdsManager Instance = new();
    public void ShowInterstitial() => Console.WriteLine($"{UnityEngine.Time.time:F2} s: interstitial ad");
}
