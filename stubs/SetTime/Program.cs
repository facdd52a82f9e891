// Stand-in for SetTime.exe, the helper program that 001_Broadcast starts elevated beside itself to set
// the PC clock (Broadcast.SetPCTime). Setting the machine's clock is not done here: the plain stand-in
// only lets the start-up run on, and ends at once.
static class Program
{
    static void Main()
    {
    }
}
