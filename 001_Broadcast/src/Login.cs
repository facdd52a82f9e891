/*
 * Shows a login dialog centred over the caller's window and fades it in from a background worker.
 * Either button, once both fields have text, stores the ID and password in the settings and
 * closes; the second button also sets Authentication.
 */
using Broadcast.Class;
using Broadcast.Properties;
using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;


namespace Broadcast;

public partial class Login : Form
{
    public Login(System.Drawing.Size MainSize, System.Drawing.Point MainLocation)
    {
        InitializeComponent();
        // 160 and 88 are half the fixed 320×176 window size, so a 800×600 main window at (100,100)
        // places this dialog at (340,312).
        this.Location = new System.Drawing.Point(MainLocation.X + MainSize.Width / 2 - 160, MainLocation.Y + MainSize.Height / 2 - 88);
    }

    private void Login_Load(object sender, EventArgs e)
    {
        Application.DoEvents();
        OpacityTimer = new();
        OpacityTimer.DoWork += OpacityTimer_DoWork;
        OpacityTimer.RunWorkerAsync();
    }

    private void OpacityTimer_DoWork(object sender, DoWorkEventArgs e)
    {
        while (Opacity != 1)
        {
            // This runs off the UI thread, so each 0.1 opacity step goes through Invoke.
            Invoke(new Action(() => Opacity = Opacity + 0.1));
            Thread.Sleep(LiveParameter.Opacity);
        }
    }
    private void Button1_Click(object sender, EventArgs e)
    {
        // If either field is empty, the click does nothing and the dialog stays open.
        if (textBox1.Text.Length > 0 && textBox2.Text.Length > 0)
        {
            Settings.Default.LoginID = textBox1.Text;
            Settings.Default.Password = textBox2.Text;
            Close();
        }
    }
    private void Button2_Click(object sender, EventArgs e)
    {
        if (textBox1.Text.Length > 0 && textBox2.Text.Length > 0)
        {
            Settings.Default.LoginID = textBox1.Text;
            Settings.Default.Password = textBox2.Text;
            Settings.Default.Authentication = true;
            Close();
        }
    }
}
