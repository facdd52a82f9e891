/*
 * Shows a borderless splash window that fades in from a background worker and closes when the form
 * or any of its labels is clicked. On the first three days of January, it replaces the designer's
 * message with a New Year greeting before the fade starts.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace Broadcast;

public partial class SplashScreen : Form
{
    public SplashScreen()
    {
        InitializeComponent();
    }

    private void SplashScreen_Load(object sender, EventArgs e)
    {
        var currenttime = DateTime.Now;
        // On any other date, the designer's message stays unchanged.
        if (currenttime.Month == 1)
        {
            if (currenttime.Day == 1)
            {
                ScreenMessage.Text = "あけまして おめでとう ございます！\nA Happy New Year !" ;
            }
            else if (currenttime.Day == 2)
            {
                ScreenMessage.Text = "あけまして おめでとう ございます！\nA Happy New Year !";
            }
            else if (currenttime.Day == 3)
            {
                ScreenMessage.Text = "あけまして おめでとう ございます！\nA Happy New Year !";
            }
        }

        OpacityTimer = new ();
        OpacityTimer.DoWork += OpacityTimer_DoWork;
        OpacityTimer.RunWorkerAsync();
    }

    private void OpacityTimer_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
    {
        Application.DoEvents();
        while (Opacity != 1)
        {
            // Ten steps of 0.1 with 30 ms between them reach full opacity in about 300 ms. Invoke
            // is needed because this loop runs off the UI thread.
            Invoke(new Action(() => Opacity = Opacity + 0.1));
            Thread.Sleep(30);
        }
        Application.DoEvents();
    }

    private void Label4_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void Status_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void SplashScreen_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void ScreenMessage_Click(object sender, EventArgs e)
    {
        Close();
    }
}
