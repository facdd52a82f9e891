// restart.exe: the helper that 001_Broadcast starts beside itself to start itself again (再起動, and
// after 復元). Arguments: "<process id>" "<timeout ms>" "<exe path>" [programme id]. It waits until that
// process has ended, at most the timeout, then starts the exe again, with the programme id when given.
using System.Diagnostics;
using System.Threading;

static class Program
{
    static void Main(string[] args)
    {
        int id = int.Parse(args[0]), timeout = int.Parse(args[1]);
        Stopwatch watch = Stopwatch.StartNew();
        // Polled, since Mono's WaitForExit does not wait for a process that is not its child.
        try
        {
            while (!Process.GetProcessById(id).HasExited && watch.ElapsedMilliseconds < timeout)
            {
                Thread.Sleep(100);
            }
        }
        catch
        {
            // The process has ended.
        }
        Process.Start(args[2], args.Length > 3 ? args[3] : "");
    }
}
