// Stand-in for Unity Ads (UnityEngine.Advertisements): no network. Once the service is initialized
// a video is ready, and after each show the service has the next one ready.
namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        static bool ready;

        public static void Initialize(string gameId)
        {
            ready = true;
            Engine.Print("video ad loaded");
        }

        public static bool IsReady() => ready;

        public static void Show() => Engine.Print("video ad shown");
    }
}
