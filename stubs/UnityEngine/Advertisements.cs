// Stand-in for Unity's ad service (UnityEngine.Advertisements), not the service: it holds one
// placeholder ad and shows it as one line on the console.
using System;

namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        /// <summary>Whether the placeholder ad has loaded; a test may clear it.</summary>
        public static bool loaded = true;

        public static bool IsReady() => loaded;

        public static void Show()
        {
            Console.WriteLine("[ad] placeholder advertisement");
        }
    }
}
