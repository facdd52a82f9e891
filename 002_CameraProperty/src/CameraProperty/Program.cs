/*
 * Starts the application with handlers for exceptions that reach the message loop or any thread.
 * Each handler shows the exception's type, message, stack trace and target method, with "無し" for
 * any missing part, and then calls Application.Exit. An exception that escapes Run itself is shown
 * by the outer catch.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace CameraProperty
{
	internal static class Program
	{
		[STAThread]
		private static void Main()
		{
			try
			{
				Application.ThreadException += Application_ThreadException;
				AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
				Application.EnableVisualStyles();
				Application.SetCompatibleTextRenderingDefault(defaultValue: false);
				// CatchException sends window-thread exceptions to Application_ThreadException
				// instead of the default dialog; it must be set before the first window is
				// created.
				Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
				Application.Run(new Form1());
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message + "\n" + ex.StackTrace + "\n" + ex.GetType());
			}
		}

		private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
		{
			ShowException(e.ExceptionObject as Exception);
		}

		private static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
		{
			ShowException(e.Exception);
		}

		private static void ShowException(Exception ex)
		{
			if (ex != null)
			{
				string empty = string.Empty;
				empty = ex.GetType().ToString() + "\r\nMessage:" + (string.IsNullOrEmpty(ex.Message) ? "無し" : ex.Message) + "\r\nStackTrace:" + (string.IsNullOrEmpty(ex.StackTrace) ? "無し" : ex.StackTrace) + "\r\nTargetSite:" + ((!string.IsNullOrEmpty(ex.TargetSite?.ToString())) ? ex.TargetSite.ToString() : "無し");
				// The Yes/No answer is not read; either button leads to Exit.
				MessageBox.Show(empty + "\r\n\r\nシステムをシャットダウンします。", "予期しないエラーが発生しました。" + DateTime.Now.ToString(CultureInfo.CurrentCulture), MessageBoxButtons.YesNo, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
				Application.Exit();
			}
			else
			{
				MessageBox.Show("UnhandledExceptionEventArgs.ExceptionObjectがExceptionにキャストできませんでした");
				Application.Exit();
			}
		}
	}
}
