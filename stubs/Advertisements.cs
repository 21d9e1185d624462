// Stand-in for Unity Ads: no ad network; the viewer's result is set by the example or a test, Failed while no ad is ready.
using System;

namespace UnityEngine.Advertisements
{
    public enum ShowResult { Finished, Skipped, Failed }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback;
    }

    public static class Advertisement
    {
        public static bool isInitialized;
        public static ShowResult viewerResult = ShowResult.Finished;

        public static void Initialize(string gameId) { isInitialized = true; }

        public static bool IsReady() { return isInitialized; }

        public static void Show(ShowOptions options) { options.resultCallback(IsReady() ? viewerResult : ShowResult.Failed); }
    }
}
