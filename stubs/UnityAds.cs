// Stand-in for Unity Ads (UnityEngine.Advertisements): an ad service cannot run here, so a video is
// always ready and showing it only logs that it was shown.
namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        public static bool IsReady()
        {
            return true;
        }

        public static void Show()
        {
            Debug.Log("Unity Ads: video shown");
        }
    }
}
