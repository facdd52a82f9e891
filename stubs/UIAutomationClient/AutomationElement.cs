// Stand-in for UIAutomationClient (System.Windows.Automation): Windows UI Automation is absent
// under Mono; ActiveWindow only asks for the element of a window and does not use it.
namespace System.Windows.Automation
{
    public sealed class AutomationElement
    {
        private AutomationElement()
        {
        }

        public static AutomationElement FromHandle(IntPtr hwnd)
        {
            return new AutomationElement();
        }
    }
}
