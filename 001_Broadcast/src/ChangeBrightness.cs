using System.Diagnostics;

namespace Broadcast
{
    /// <summary>
    /// Sets the display brightness of a Windows power plan with powercfg, and makes that plan
    /// active.
    /// </summary>
    internal static class ChangeBrightness
    {
        /// <summary>
        /// brightness is a percentage, on mains and on battery. policy is the plan's name as the
        /// settings list it; any other name is taken as the balanced plan. Failures are ignored.
        /// </summary>
        public static void SetBrightness(int brightness, string policy)
        {
            string scheme = policy == "高パフォーマンス" ? "SCHEME_MIN" : policy == "省電力" ? "SCHEME_MAX" : "SCHEME_BALANCED";
            PowerCfg("/setacvalueindex " + scheme + " SUB_VIDEO VIDEONORMALLEVEL " + brightness);
            PowerCfg("/setdcvalueindex " + scheme + " SUB_VIDEO VIDEONORMALLEVEL " + brightness);
            PowerCfg("/setactive " + scheme);
        }

        private static void PowerCfg(string arguments)
        {
            try
            {
                using (Process process = Process.Start(new ProcessStartInfo("powercfg", arguments) { CreateNoWindow = true, UseShellExecute = false }))
                {
                    process.WaitForExit(10000);
                }
            }
            catch
            {
            }
        }
    }
}
