/*
 * Runs a jukebox panel on the main form around the BASS channel handle held in stream. Two endless
 * background loops poll that channel: one four times a second refreshes the progress bar and time
 * label, and one once a second moves to the next track when the channel stops and stops playback
 * once the progress has sat at 100 for long enough. The four jukebox buttons do nothing while
 * JukeboxNowLoading is set, _Setting is non-null or MasterVolumeMute is on, except that during
 * loading they show a loading title. VolumeFlag changes what the play, previous and next buttons
 * do: play/pause, previous and next in normal mode, and mute, down and up in volume mode.
 * Settings.Default holds the persisted state, which includes four folder slots with names, the
 * active JukeboxPlayPath and several toggles; the folder handlers either reload through
 * JukeboxSetting or empty everything through PathClear.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Broadcast.Class;
using Un4seen.Bass;
using Color = System.Drawing.Color;
using Rectangle = System.Drawing.Rectangle;
using Settings = Broadcast.Properties.Settings;
using Size = System.Drawing.Size;


namespace Broadcast
{
    public partial class Broadcast : Form
    {
        #region Music Check

        /// <summary>
        /// Worker loop that never returns. Every 250 ms, while MusicPlayNow is set, it reads the
        /// channel position and length, then pushes the progress and time text to the UI through
        /// Invoke. Any exception in a pass is swallowed, so a failed read only skips that pass.
        /// </summary>
        private void MusicPlayTimer_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            while (true)
            {
                try
                {
                    if (MusicPlayNow == true)
                    {
                        // Both values are byte offsets into the channel, so they can be divided
                        // directly and also converted to seconds below.
                        var currentPos = Bass.BASS_ChannelGetPosition(stream);
                        var totalPos = Bass.BASS_ChannelGetLength(stream);
                        // Multiplying before dividing keeps whole-percent precision in long
                        // arithmetic. For example, 1,500,000 of 6,000,000 bytes gives 150,000,000
                        // / 6,000,000 = 25.
                        PlayNowProgress = (int)(currentPos * 100 / Bass.BASS_ChannelGetLength(stream));
                        // Controls may only be touched on the UI thread, so the update is
                        // marshalled there. Invoke also blocks this worker until the update is
                        // done.
                        Invoke(new Action(() =>
                        {
                            if (VolumeFlag == false)
                            {
                                progressBar1.Value = PlayNowProgress;
                            }
                            else
                            {
                                // In volume mode the same bar shows the volume as a percent
                                // instead, e.g. Volume 0.35 shows 35.
                                progressBar1.Value = (int)(Volume * 100);
                            }
                        }));
                        var playLengthSec = Bass.BASS_ChannelBytes2Seconds(stream, totalPos);
                        var playCurrentSec = Bass.BASS_ChannelBytes2Seconds(stream, currentPos);

                        // Remaining whole seconds, with both values floored first. For example, a
                        // length of 245.7 s and a position of 60.2 s give 245 - 60 = 185, which
                        // lhms renders as "00:03:05".
                        int lt = Convert.ToInt32(Math.Floor(playLengthSec)) - Convert.ToInt32(Math.Floor(playCurrentSec));
                        TimeSpan lts = new TimeSpan(0, 0, lt);
                        lhms = lts.ToString();

                        // Elapsed whole seconds, floored the same way, so 60.2 s becomes
                        // "00:01:00" in hms.
                        int t = Convert.ToInt32(Math.Floor(Bass.BASS_ChannelBytes2Seconds(stream, currentPos)));
                        TimeSpan ts = new TimeSpan(0, 0, t);
                        hms = ts.ToString();

                        // The second UI pass reads progressBar1.Value, which the first Invoke has
                        // already set, when it shows the volume.
                        this.Invoke(new Action(() =>
                        {
                            // PlayingTime false shows the remaining time and true shows the
                            // elapsed time. Label14_Click flips it, and the new choice appears on
                            // the next 250 ms pass.
                            if (Settings.Default.PlayingTime == false)
                            {
                                if (VolumeFlag == false)
                                {
                                    JukeboxTime.Text = "[" + lhms + "]";
                                }
                                else
                                {
                                    JukeboxTime.Text = "[Vol." + progressBar1.Value.ToString() + "]";
                                }
                            }
                            else
                            {
                                if (VolumeFlag == false)
                                {
                                    JukeboxTime.Text = "[" + hms + "]";
                                }
                                else
                                {
                                    JukeboxTime.Text = "[Vol." + progressBar1.Value.ToString() + "]";
                                }
                            }

                            // The location display gets the same text, with the ASCII brackets
                            // swapped for full-width ones.
                            if (_LocationDisplay != null)
                            {
                                _LocationDisplay.MusicTime.Text = JukeboxTime.Text.Replace("[", "［").Replace("]", "］");
                            }
                        }));
                    }
                }
                catch
                {

                }

                Thread.Sleep(250);
            }
        }

        /// <summary>
        /// Second endless worker loop, which runs once per second. It only acts while music is
        /// marked as playing and the play button is enabled.
        /// </summary>
        private void MusicPlayCheck_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            while (true)
            {
                if (MusicPlayNow == true && JukeboxPlay.Enabled == true)
                {
                    try
                    {
                        // A channel that has reached its end reports stopped, so this advances the
                        // playlist automatically. Any error from the check or from MusicNext is
                        // swallowed.
                        if (Bass.BASS_ChannelIsActive(stream) == BASSActive.BASS_ACTIVE_STOPPED)
                        {
                            MusicNext();
                        }
                    }
                    catch
                    {

                    }

                    try
                    {
                        // PlayNowProgress is written by the 250 ms loop. When it stays at 100,
                        // each one-second pass counts NonDevice up by one, and once NonDevice
                        // reaches 15 the next such pass stops the music.
                        if (PlayNowProgress == 100)
                        {
                            if (NonDevice == 15)
                            {
                                MusicStop();
                                // The notice is made by joining two configurable strings from the
                                // settings.
                                string stopMessage = Settings.Default.NonDevice + Settings.Default.JukeboxStopRe;
                                // During a live session the notice is posted with PostMessage;
                                // otherwise it goes to Bouyomi.
                                if (LiveParameter.StartLive)
                                {
                                    PostMessage(stopMessage);
                                }
                                else
                                {
                                    Bouyomi(stopMessage, true, false);
                                }
                            }
                            else
                            {
                                NonDevice = NonDevice + 1;
                            }
                        }
                    }
                    catch
                    {

                    }
                }

                Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// Toggles between remaining-time and elapsed-time display for the timer loop above.
        /// </summary>
        private void Label14_Click(object sender, EventArgs e)
        {
            if (Settings.Default.PlayingTime == true)
            {
                Settings.Default.PlayingTime = false;
            }
            else
            {
                Settings.Default.PlayingTime = true;
            }
        }
        /// <summary>
        /// In normal mode this toggles between pause and play. In volume mode (VolumeFlag set) it
        /// acts as the mute button.
        /// </summary>
        private void JukeboxPlay_Click(object sender, EventArgs e)
        {
            if (JukeboxNowLoading == false && _Setting == null && MasterVolumeMute == false)
            {
                if (VolumeFlag == false)
                {
                    try
                    {
                        if (Bass.BASS_ChannelIsActive(stream) == BASSActive.BASS_ACTIVE_PLAYING)
                        {
                            Bass.BASS_ChannelPause(stream);
                            OnMusicStop();
                        }
                        else
                        {
                            // When auto-start on launch is off, the first manual play calls Play()
                            // once. StartPlay then prevents that call from happening again.
                            if (Settings.Default.JukeboxStartPlay == false && StartPlay == false)
                            {
                                StartPlay = true;
                                Play();
                            }
                            // Passing false to BASS_ChannelPlay resumes from the current position
                            // instead of restarting the track.
                            Bass.BASS_ChannelPlay(stream, false);
                            OnMusicStart();
                        }
                    }
                    catch
                    {

                    }
                }
                else
                {
                    // While muted, Up and Down are disabled so the volume cannot be changed behind
                    // the mute. Unmuting enables them again.
                    if (MuteFlag == false)
                    {
                        JukeboxNext.Enabled = false;
                        JukeboxPre.Enabled = false;
                        MusicMute();
                        JukeboxTime.Text = "[Vol." + progressBar1.Value.ToString() + "]";
                    }
                    else
                    {
                        JukeboxNext.Enabled = true;
                        JukeboxPre.Enabled = true;
                        MusicMute();
                        JukeboxTime.Text = "[Vol." + progressBar1.Value.ToString() + "]";
                    }
                }
            }

            if (JukeboxNowLoading == true)
            {
                JukeboxTitle.Text = "- Loading List -";
                JukeboxLoading();
            }
        }

        /// <summary>
        /// Toggles mute by storing the current Volume in VolumeOld and setting Volume to 0.
        /// Unmuting restores VolumeOld. MuteFlag and the menu check follow the state, and
        /// VolumeChange applies each new level.
        /// </summary>
        public void MusicMute()
        {
            if (MuteFlag == false)
            {
                // VolumeOld has to be saved before Volume is overwritten, otherwise unmuting would
                // restore 0.
                VolumeOld = Volume;
                Volume = 0.0f;
                VolumeChange();
                MuteFlag = true;
                VolumeMuteToolStripMenuItem.Checked = true;
            }
            else
            {
                Volume = VolumeOld;
                VolumeChange();
                MuteFlag = false;
                VolumeMuteToolStripMenuItem.Checked = false;
            }
        }

        /// <summary>
        /// Switches the three transport buttons between normal and volume mode by relabelling them
        /// and flipping VolumeFlag.
        /// </summary>
        private void JukeboxVolume_Click(object sender, EventArgs e)
        {
            if (JukeboxNowLoading == false && _Setting == null && MasterVolumeMute == false)
            {
                if (VolumeFlag == false)
                {
                    // In volume mode, play becomes mute, previous becomes Down, next becomes Up,
                    // and this button becomes "back".
                    JukeboxPlay.Text = "ミュート";
                    JukeboxPre.Text = "Down";
                    JukeboxNext.Text = "Up";
                    JukeboxVolume.Text = "戻る";

                    // Shows the level at once as a whole percent, e.g. Volume 0.6 gives
                    // "[Vol.60]".
                    JukeboxTime.Text = "[Vol." + ((int)(Volume * 100)).ToString() + "]";

                    VolumeChange();

                    VolumeFlag = true;
                }
                else
                {
                    // Leaving volume mode while muted restores VolumeOld and re-enables the
                    // buttons, so normal mode is never left silenced by this panel's mute.
                    if (MuteFlag == true)
                    {
                        JukeboxNext.Enabled = true;
                        JukeboxPre.Enabled = true;
                        Volume = VolumeOld;
                        VolumeChange();
                        MuteFlag = false;
                        VolumeMuteToolStripMenuItem.Checked = false;
                    }

                    JukeboxPre.Text = "前へ";
                    JukeboxNext.Text = "次へ";
                    JukeboxVolume.Text = "音量";
                    VolumeFlag = false;
                    VolumeMuteToolStripMenuItem.Checked = false;

                    // The play button text is refreshed by OnMusicStart or OnMusicStop, chosen by
                    // whether the channel is actually playing. Any error is ignored.
                    try
                    {
                        if (Bass.BASS_ChannelIsActive(stream) == BASSActive.BASS_ACTIVE_PLAYING)
                        {
                            OnMusicStart();
                        }
                        else
                        {
                            OnMusicStop();
                        }
                    }
                    catch
                    {

                    }
                }
            }

            if (JukeboxNowLoading == true)
            {
                JukeboxTitle.Text = "- Loading List -";
                JukeboxLoading();
            }
        }

        /// <summary>
        /// Steps to the previous track in normal mode, or lowers the volume in volume mode.
        /// </summary>
        private void JukeboxPre_Click(object sender, EventArgs e)
        {
            if (JukeboxNowLoading == false && _Setting == null && MasterVolumeMute == false)
            {
                if (VolumeFlag == false)
                {
                    MusicPrevious();
                }
                else
                {
                    VolumeDown();
                    // VolumeChange has updated progressBar1 by this point, and the label copies
                    // its value.
                    JukeboxTime.Text = "[Vol." + progressBar1.Value.ToString() + "]";
                }
            }

            if (JukeboxNowLoading == true)
            {
                JukeboxTitle.Text = "- Loading List -";
                JukeboxLoading();
            }
        }

        /// <summary>
        /// Lowers the volume by 0.05 and clamps it at MinVolume. For example, 0.03 becomes -0.02,
        /// which is then raised to MinVolume.
        /// </summary>
        public void VolumeDown()
        {
            Volume = Volume - 0.05f;

            if (Volume < MinVolume)
            {
                Volume = MinVolume;
            }

            VolumeChange();
        }

        /// <summary>
        /// Steps to the next track in normal mode, or raises the volume in volume mode.
        /// </summary>
        private void JukeboxNext_Click(object sender, EventArgs e)
        {
            if (JukeboxNowLoading == false && _Setting == null && MasterVolumeMute == false)
            {
                if (VolumeFlag == false)
                {
                    MusicNext();
                }
                else
                {
                    VolumeUp();
                    JukeboxTime.Text = "[Vol." + progressBar1.Value.ToString() + "]";
                }
            }

            if (JukeboxNowLoading == true)
            {
                JukeboxTitle.Text = "- Loading List -";
                JukeboxLoading();
            }
        }

        /// <summary>
        /// Raises the volume by 0.05 and clamps it at MaxVolume, then applies it through
        /// VolumeChange.
        /// </summary>
        public void VolumeUp()
        {
            Volume = Volume + 0.05f;

            if (Volume > MaxVolume)
            {
                Volume = MaxVolume;
            }

            VolumeChange();
        }

        /// <summary>
        /// The skip-by-10 and skip-by-20 items step PlayNo by list position, so they are disabled
        /// each time the menu opens in random mode.
        /// </summary>
        private void JukeboxStrip_Opening(object sender, CancelEventArgs e)
        {
            if (Settings.Default.JukeboxRandom == true)
            {
                MusicNext10ToolStripMenuItem.Enabled = false;
                MusicNext20ToolStripMenuItem.Enabled = false;
                MusicPrevious10ToolStripMenuItem.Enabled = false;
                MusicPrevious20ToolStripMenuItem.Enabled = false;
            }
            else
            {
                MusicNext10ToolStripMenuItem.Enabled = true;
                MusicNext20ToolStripMenuItem.Enabled = true;
                MusicPrevious10ToolStripMenuItem.Enabled = true;
                MusicPrevious20ToolStripMenuItem.Enabled = true;
            }

        }

        /// <summary>
        /// Chooses pause or play from the menu item's current text rather than from the channel
        /// state. Text equal to "一時停止" means pause.
        /// </summary>
        private void MusicStartToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (MusicStartToolStripMenuItem.Text != "一時停止")
                {
                    if (Settings.Default.JukeboxStartPlay == false && StartPlay == false)
                    {
                        StartPlay = true;
                        Play();
                    }
                    Bass.BASS_ChannelPlay(stream, false);
                    OnMusicStart();
                }
                else
                {
                    Bass.BASS_ChannelPause(stream);
                    OnMusicStop();
                }
            }
            catch
            {

            }
        }

        private void MusicNextToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MusicNext();
            JukeboxStrip.Close();
        }

        /// <summary>
        /// Jumps ahead 10 tracks, or to the last index when that would run past the list. For
        /// example, with 50 files, PlayNo 45 becomes 49 and PlayNo 30 becomes 40.
        /// </summary>
        private void MusicNext10ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (FileList.Count < PlayNo + 10)
            {
                PlayNo = FileList.Count - 1;
            }
            else
            {
                PlayNo = PlayNo + 10;
            }

            MusicPlay(PlayNo);
        }

        /// <summary>
        /// Same as the skip-by-10 handler, but with a step of 20.
        /// </summary>
        private void MusicNext20ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (FileList.Count < PlayNo + 20)
            {
                PlayNo = FileList.Count - 1;
            }
            else
            {
                PlayNo = PlayNo + 20;
            }

            MusicPlay(PlayNo);
        }

        /// <summary>
        /// Jumps to the last index of FileList.
        /// </summary>
        private void MusicNextLastToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PlayNo = FileList.Count - 1;
            MusicPlay(PlayNo);
        }

        private void MusicPreviousToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MusicPrevious();
            JukeboxStrip.Close();
        }

        /// <summary>
        /// Jumps back 10 tracks, with a floor of 1. For example, PlayNo 5 becomes 1 and PlayNo 25
        /// becomes 15.
        /// </summary>
        private void MusicPrevious10ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (1 > PlayNo - 10)
            {
                PlayNo = 1;
            }
            else
            {
                PlayNo = PlayNo - 10;
            }

            MusicPlay(PlayNo);
        }

        /// <summary>
        /// Same as the back-by-10 handler, but with a step of 20 and the same floor of 1.
        /// </summary>
        private void MusicPrevious20ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (1 > PlayNo - 20)
            {
                PlayNo = 1;
            }
            else
            {
                PlayNo = PlayNo - 20;
            }

            MusicPlay(PlayNo);
        }

        /// <summary>
        /// Jumps to PlayNo 1, the same floor the step-back handlers use.
        /// </summary>
        private void MusicPreviousLastToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PlayNo = 1;
            MusicPlay(PlayNo);
        }

        /// <summary>
        /// The button label shows the current mode. From normal mode this enters volume mode and
        /// then presses the (now) mute button. From volume mode it only leaves, and leaving
        /// unmutes.
        /// </summary>
        private void VolumeMuteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (JukeboxVolume.Text == "音量")
            {
                JukeboxVolume_Click(this, EventArgs.Empty);
                JukeboxPlay_Click(this, EventArgs.Empty);
            }
            else if (JukeboxVolume.Text == "戻る")
            {
                JukeboxVolume_Click(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The menu items change the volume directly, without entering volume mode.
        /// </summary>
        private void VolumeUpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VolumeUp();
        }

        private void VolumeDownToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VolumeDown();
        }

        private void OpenListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenMusicList();
        }

        /// <summary>
        /// Turns the Favorite setting off and refreshes the view through FavoriteView.
        /// </summary>
        private void JukeboxMenu_Click(object sender, EventArgs e)
        {
            Settings.Default.Favorite = false;
            FavoriteView();
        }

        /// <summary>
        /// Turns the Favorite setting on and refreshes the view through FavoriteView.
        /// </summary>
        private void LiveListMenu_Click(object sender, EventArgs e)
        {
            Settings.Default.Favorite = true;
            FavoriteView();
        }

        private void PictureBox1_Click(object sender, EventArgs e)
        {
            OpenMusicList();
        }
        /// <summary>
        /// Opens or closes the play list panel according to its visibility, but only when the
        /// jukebox is enabled by JukeboxCheck.
        /// </summary>
        private void OpenMusicList()
        {
            if (Settings.Default.JukeboxCheck == true)
            {
                if (PlayList.Visible == false)
                {
                    OpenPlayListSetting();
                }
                else
                {
                    PlayListClose_Click(this, EventArgs.Empty);
                }
            }
        }

        private void OpenPlayListSetting()
        {
            // Layout changes are bracketed by Begin/EndControlUpdate. EndControlUpdate sits
            // outside the try, so it still runs if a step fails and the failure is swallowed.
            BeginControlUpdate(PlayList);

            try
            {
                FavoriteLive.Visible = false;
                PlayList.Visible = true;
                ChangeColorPanel.Visible = false;
                PlayViewButton.Visible = false;

                if (ColorChangeToolStripMenuItem.Checked == true)
                {
                    ColorChangeToolStripMenuItem.Checked = false;
                }

                OpenListToolStripMenuItem.Checked = true;
                OpenListToolStripMenuItem.Text = "リストを閉じる";

                if (Settings.Default.NormalMode == true)
                {
                    // In normal mode the window is enlarged to show the list. MaximumSize is
                    // raised first so the new Size is not capped.
                    MaximumSize = new Size(815, 542);
                    Size = new Size(815, 542);
                }

                if (Settings.Default.CommentViewer == true)
                {
                    // The list is placed below the other controls and sized to fit, e.g. a window
                    // height of 542 gives a list height of 277.
                    PlayList.Location = new Point(13, 192);
                    PlayList.Size = new Size(PlayList.Width, this.Size.Height - 265);
                }

                // If both layout flags are set, this placement is applied last and wins.
                if (Settings.Default.PlayerMainNo == true)
                {
                    PlayList.Location = new Point(13, 229);
                    PlayList.Size = new Size(PlayList.Width, this.Size.Height - 302);
                }
            }
            catch
            {

            }

            EndControlUpdate(PlayList);
        }

        /// <summary>
        /// The JukeboxListOpen setting keeps the list pinned open, so closing is skipped while it
        /// is set.
        /// </summary>
        private void PlayListClose_Click(object sender, EventArgs e)
        {
            if (Settings.Default.JukeboxListOpen == false)
            {
                ClosePlayListSetting();
            }
        }

        /// <summary>
        /// Reverses OpenPlayListSetting and shows the other panels again only where their own
        /// conditions hold.
        /// </summary>
        private void ClosePlayListSetting()
        {
            PlayList.Visible = false;

            if (dataGridView1.Visible == true)
            {
                ChangeColorPanel.Visible = true;
            }

            // PlayViewButton is hidden when the left panel is narrower than 60 px. Otherwise it is
            // shown only if MainPlayerView is on.
            if (splitContainer1.Panel1.ClientSize.Width < 60)
            {
                PlayViewButton.Visible = false;
            }
            else
            {
                if (Settings.Default.MainPlayerView == true)
                {
                    PlayViewButton.Visible = true;
                }
            }

            OpenListToolStripMenuItem.Checked = false;
            OpenListToolStripMenuItem.Text = "リストを表示";

            if (Settings.Default.NormalMode == true)
            {
                // MaximumSize is lowered along with Size, so the window cannot be dragged back to
                // list height.
                MaximumSize = new Size(815, 299);
                Size = new Size(815, 299);
            }
        }

        /// <summary>
        /// This handler and the three below flip their setting and keep their menu check in step
        /// with it.
        /// </summary>
        private void NextAddMusicToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Settings.Default.NextAddMusic == true)
            {
                Settings.Default.NextAddMusic = false;
                NextAddMusicToolStripMenuItem.Checked = false;
            }
            else
            {
                Settings.Default.NextAddMusic = true;
                NextAddMusicToolStripMenuItem.Checked = true;
            }
        }

        private void MusicRandomToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Settings.Default.JukeboxRandom == true)
            {
                Settings.Default.JukeboxRandom = false;
                MusicRandomToolStripMenuItem.Checked = false;
            }
            else
            {
                Settings.Default.JukeboxRandom = true;
                MusicRandomToolStripMenuItem.Checked = true;
            }
        }

        private void MusicStartupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Settings.Default.JukeboxStartPlay == true)
            {
                Settings.Default.JukeboxStartPlay = false;
                MusicStartupToolStripMenuItem.Checked = false;
            }
            else
            {
                Settings.Default.JukeboxStartPlay = true;
                MusicStartupToolStripMenuItem.Checked = true;
            }
        }

        private void NormalizeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Settings.Default.Normalize == true)
            {
                Settings.Default.Normalize = false;
                NormalizeToolStripMenuItem.Checked = false;
            }
            else
            {
                Settings.Default.Normalize = true;
                NormalizeToolStripMenuItem.Checked = true;
            }
        }

        /// <summary>
        /// Copies the persisted toggles onto their menu checks. Then, if the jukebox is enabled, it
        /// refreshes the slot names and checks the folder slot that matches the active play path.
        /// Any error is swallowed.
        /// </summary>
        private void CheckMusicFolder()
        {
            try
            {
                if (Settings.Default.NextAddMusic == true)
                {
                    NextAddMusicToolStripMenuItem.Checked = true;
                }
                else
                {
                    NextAddMusicToolStripMenuItem.Checked = false;
                }

                if (Settings.Default.JukeboxRandom == true)
                {
                    MusicRandomToolStripMenuItem.Checked = true;
                }
                else
                {
                    MusicRandomToolStripMenuItem.Checked = false;
                }

                if (Settings.Default.JukeboxStartPlay == true)
                {
                    MusicStartupToolStripMenuItem.Checked = true;
                }
                else
                {
                    MusicStartupToolStripMenuItem.Checked = false;
                }

                if (Settings.Default.Normalize == true)
                {
                    NormalizeToolStripMenuItem.Checked = true;
                }
                else
                {
                    NormalizeToolStripMenuItem.Checked = false;
                }

                if (Settings.Default.JukeboxCheck == true)
                {
                    ChangeTooltip();

                    // The first slot whose path equals JukeboxPlayPath and still exists on disk
                    // wins, checked in order 1 to 4. Checking it changes the value that the
                    // MusicFolderPathN_CheckedChanged handlers respond to.
                    if (Settings.Default.JukeboxPlayPath == Settings.Default.JukeboxPath1 && Directory.Exists(Settings.Default.JukeboxPath1))
                    {
                        MusicFolderPath1.Checked = true;
                    }
                    else if (Settings.Default.JukeboxPlayPath == Settings.Default.JukeboxPath2 && Directory.Exists(Settings.Default.JukeboxPath2))
                    {
                        MusicFolderPath2.Checked = true;
                    }
                    else if (Settings.Default.JukeboxPlayPath == Settings.Default.JukeboxPath3 && Directory.Exists(Settings.Default.JukeboxPath3))
                    {
                        MusicFolderPath3.Checked = true;
                    }
                    else if (Settings.Default.JukeboxPlayPath == Settings.Default.JukeboxPath4 && Directory.Exists(Settings.Default.JukeboxPath4))
                    {
                        MusicFolderPath4.Checked = true;
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Asks for a folder for whichever slot is checked. Confirming stores the folder and loads
        /// it; cancelling empties that slot.
        /// </summary>
        private void MusicFolderChange_Click(object sender, EventArgs e)
        {
            try
            {
                using (FolderBrowserDialog dialog = new FolderBrowserDialog())
                {
                    dialog.Description = "フォルダを指定してください。";
                    dialog.RootFolder = Environment.SpecialFolder.Desktop;
                    dialog.ShowNewFolderButton = true;

                    if (dialog.ShowDialog(this) == DialogResult.OK)
                    {
                        if (MusicFolderPath1.Checked == true)
                        {
                            Settings.Default.JukeboxPath1 = dialog.SelectedPath;
                        }

                        if (MusicFolderPath2.Checked == true)
                        {
                            Settings.Default.JukeboxPath2 = dialog.SelectedPath;
                        }

                        if (MusicFolderPath3.Checked == true)
                        {
                            Settings.Default.JukeboxPath3 = dialog.SelectedPath;
                        }

                        if (MusicFolderPath4.Checked == true)
                        {
                            Settings.Default.JukeboxPath4 = dialog.SelectedPath;
                        }

                        // The chosen folder also becomes the active play path, and JukeboxSetting
                        // reloads from it.
                        Settings.Default.JukeboxPlayPath = dialog.SelectedPath;
                        JukeboxSetting();
                    }
                    else
                    {
                        // Cancelling empties the checked slot's path, resets its name to the
                        // default "プレイリストN" text, and then clears the list through PathClear.
                        if (MusicFolderPath1.Checked == true)
                        {
                            Settings.Default.JukeboxPath1 = "";
                            Settings.Default.JukeboxPlayListName1 = "プレイリスト1";
                        }

                        if (MusicFolderPath2.Checked == true)
                        {
                            Settings.Default.JukeboxPath2 = "";
                            Settings.Default.JukeboxPlayListName2 = "プレイリスト2";
                        }

                        if (MusicFolderPath3.Checked == true)
                        {
                            Settings.Default.JukeboxPath3 = "";
                            Settings.Default.JukeboxPlayListName3 = "プレイリスト3";
                        }

                        if (MusicFolderPath4.Checked == true)
                        {
                            Settings.Default.JukeboxPath4 = "";
                            Settings.Default.JukeboxPlayListName4 = "プレイリスト4";
                        }

                        PathClear();
                    }

                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Acts only when this slot becomes checked. The four play list menu items are set
        /// radio-style to match it. An existing folder stops the music and is loaded; an empty or
        /// missing one clears everything.
        /// </summary>
        private void MusicFolderPath1_CheckedChanged(object sender, EventArgs e)
        {
            if (MusicFolderPath1.Checked == true)
            {
                PlayList1ToolStripMenuItem.Checked = true;
                PlayList2ToolStripMenuItem.Checked = false;
                PlayList3ToolStripMenuItem.Checked = false;
                PlayList4ToolStripMenuItem.Checked = false;

                // IsNullOrEmpty is checked first, so an empty slot never reaches Directory.Exists
                // and goes straight to PathClear.
                if (!String.IsNullOrEmpty(Settings.Default.JukeboxPath1) && Directory.Exists(Settings.Default.JukeboxPath1))
                {
                    MusicStop();
                    Settings.Default.JukeboxPlayPath = Settings.Default.JukeboxPath1;
                    JukeboxSetting();
                }
                else
                {
                    PathClear();
                }
            }
        }

        /// <summary>
        /// Same flow as slot 1, using JukeboxPath2.
        /// </summary>
        private void MusicFolderPath2_CheckedChanged(object sender, EventArgs e)
        {
            if (MusicFolderPath2.Checked == true)
            {
                PlayList1ToolStripMenuItem.Checked = false;
                PlayList2ToolStripMenuItem.Checked = true;
                PlayList3ToolStripMenuItem.Checked = false;
                PlayList4ToolStripMenuItem.Checked = false;

                if (!String.IsNullOrEmpty(Settings.Default.JukeboxPath2) && Directory.Exists(Settings.Default.JukeboxPath2))
                {
                    MusicStop();
                    Settings.Default.JukeboxPlayPath = Settings.Default.JukeboxPath2;
                    JukeboxSetting();
                }
                else
                {
                    PathClear();
                }
            }
        }

        /// <summary>
        /// Same flow as slot 1, using JukeboxPath3.
        /// </summary>
        private void MusicFolderPath3_CheckedChanged(object sender, EventArgs e)
        {
            if (MusicFolderPath3.Checked == true)
            {
                PlayList1ToolStripMenuItem.Checked = false;
                PlayList2ToolStripMenuItem.Checked = false;
                PlayList3ToolStripMenuItem.Checked = true;
                PlayList4ToolStripMenuItem.Checked = false;

                if (!String.IsNullOrEmpty(Settings.Default.JukeboxPath3) && Directory.Exists(Settings.Default.JukeboxPath3))
                {
                    MusicStop();
                    Settings.Default.JukeboxPlayPath = Settings.Default.JukeboxPath3;
                    JukeboxSetting();
                }
                else
                {
                    PathClear();
                }
            }
        }

        /// <summary>
        /// Same flow as slot 1, using JukeboxPath4.
        /// </summary>
        private void MusicFolderPath4_CheckedChanged(object sender, EventArgs e)
        {

            if (MusicFolderPath4.Checked == true)
            {
                PlayList1ToolStripMenuItem.Checked = false;
                PlayList2ToolStripMenuItem.Checked = false;
                PlayList3ToolStripMenuItem.Checked = false;
                PlayList4ToolStripMenuItem.Checked = true;

                if (!String.IsNullOrEmpty(Settings.Default.JukeboxPath4) && Directory.Exists(Settings.Default.JukeboxPath4))
                {
                    MusicStop();
                    Settings.Default.JukeboxPlayPath = Settings.Default.JukeboxPath4;
                    JukeboxSetting();
                }
                else
                {
                    PathClear();
                }
            }
        }

        /// <summary>
        /// Empties the jukebox: stops playback, drops FileList, clears the visible list, blanks the
        /// play path and resets the file count text to 0. The slot names are refreshed at the end.
        /// </summary>
        private void PathClear()
        {
            MusicStop();
            FileList = null;
            MusicList.Items.Clear();
            Settings.Default.JukeboxPlayPath = "";
            MusicCount.Text = "ファイル数： 0 曲";
            ChangeTooltip();
        }

        /// <summary>
        /// Removes the selected queue entry and resets the next-track preview. When the queue
        /// becomes empty a placeholder item is added and selected. The placeholder has no queue
        /// entry, so with it (or nothing) selected there is nothing to remove.
        /// </summary>
        private void QueClearBtn_Click(object sender, EventArgs e)
        {
            int remove = QueList.SelectedIndex;
            if (remove < 0 || remove >= Queue.Count)
            {
                return;
            }

            Queue.RemoveAt(remove);
            // The queue data and its list box are removed at the same index, which keeps the two
            // aligned.
            QueList.Items.RemoveAt(remove);
            NextNum = -1;
            NextMusicTitle = "Next Song Title";
            SetCueList();

            if (QueList.Items.Count == 0)
            {
                QueList.Items.Add("再生キューリスト");
                QueList.SelectedIndex = 0;
            }
        }

        private void QueClearMenu_Click(object sender, EventArgs e)
        {
            QueClearBtn_Click(this, EventArgs.Empty);
        }

        /// <summary>
        /// Re-syncs the menu checks and the slot selection from the settings, then reloads the play
        /// folder.
        /// </summary>
        private void PlayListRefresh_Click(object sender, EventArgs e)
        {
            CheckMusicFolder();
            JukeboxSetting();
        }

        /// <summary>
        /// Checking the slot is enough, because its CheckedChanged handler does the loading.
        /// </summary>
        private void PlayList1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MusicFolderPath1.Checked = true;
        }

        private void PlayList2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MusicFolderPath2.Checked = true;
        }

        private void PlayList3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MusicFolderPath3.Checked = true;
        }

        private void PlayList4ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MusicFolderPath4.Checked = true;
        }

        /// <summary>
        /// Saves the edited name, then ChangeTooltip copies all four names back to the text boxes
        /// and menu items.
        /// </summary>
        private void JukeboxPlayListName1_TextChanged(object sender, EventArgs e)
        {
            Settings.Default.JukeboxPlayListName1 = JukeboxPlayListName1.Text;
            ChangeTooltip();
        }

        private void JukeboxPlayListName2_TextChanged(object sender, EventArgs e)
        {
            Settings.Default.JukeboxPlayListName2 = JukeboxPlayListName2.Text;
            ChangeTooltip();
        }

        private void JukeboxPlayListName3_TextChanged(object sender, EventArgs e)
        {
            Settings.Default.JukeboxPlayListName3 = JukeboxPlayListName3.Text;
            ChangeTooltip();
        }

        private void JukeboxPlayListName4_TextChanged(object sender, EventArgs e)
        {
            Settings.Default.JukeboxPlayListName4 = JukeboxPlayListName4.Text;
            ChangeTooltip();
        }

        /// <summary>
        /// Pushes the four stored slot names to both the name text boxes and the play list menu
        /// items, so the two sets always show the same names.
        /// </summary>
        private void ChangeTooltip()
        {
            JukeboxPlayListName1.Text = Settings.Default.JukeboxPlayListName1;
            JukeboxPlayListName2.Text = Settings.Default.JukeboxPlayListName2;
            JukeboxPlayListName3.Text = Settings.Default.JukeboxPlayListName3;
            JukeboxPlayListName4.Text = Settings.Default.JukeboxPlayListName4;

            PlayList1ToolStripMenuItem.Text = Settings.Default.JukeboxPlayListName1;
            PlayList2ToolStripMenuItem.Text = Settings.Default.JukeboxPlayListName2;
            PlayList3ToolStripMenuItem.Text = Settings.Default.JukeboxPlayListName3;
            PlayList4ToolStripMenuItem.Text = Settings.Default.JukeboxPlayListName4;
        }

        private void MusicList_MouseUp(object sender, MouseEventArgs e)
        {
            // e.Location is relative to MusicList, while JukeboxStrip.Show takes screen
            // coordinates, so the point is converted first.
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                //マウスのあるポイントを特定
                Point point = MusicList.PointToScreen(e.Location);
                //コンテキストメニューを表示
                JukeboxStrip.Show(point);
            }
        }

        /// <summary>
        /// Opens the current play folder in Explorer. With no play folder (the path is empty after
        /// PathClear) there is nothing to open.
        /// </summary>
        private void PlayListOpenFolder_Click(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(Settings.Default.JukeboxPlayPath))
            {
                System.Diagnostics.Process.Start(Settings.Default.JukeboxPlayPath);
            }
        }
        #endregion

        private void ToolStrip1_MouseEnter(object sender, EventArgs e)
        {
            // Brings the form to the front and flashes its window through the Win32 FlashWindowEx
            // call, using the settings held in fInfo.
            Activate();
            NativeMethods.FlashWindowEx(ref fInfo);
        }
        /// <summary>
        /// Mirrors the monitor checkbox to the comment viewer's copy, if that window exists, and to
        /// the tool strip item.
        /// </summary>
        private void UseBroadcast_CheckedChanged(object sender, EventArgs e)
        {
            if (UseBroadcast.Checked == true)
            {
                if (_CommentViewer != null)
                {
                    _CommentViewer.UseBroadcast.Checked = true;
                }
                ToolStripUseBroadcast.Checked = true;
            }
            else
            {
                // Unchecking also stops the broadcast before the other controls are updated.
                StopBroadcast();
                if (_CommentViewer != null)
                {
                    _CommentViewer.UseBroadcast.Checked = false;
                }
                ToolStripUseBroadcast.Checked = false;
            }
        }


        #region Broadcast

        /// <summary>
        /// Sets the monitor button's tooltip and icon from the chosen broadcast tool. The work is
        /// wrapped in Invoke, so it can be called from a worker thread.
        /// </summary>
        public void ToolIconChange()
        {
            this.Invoke(new Action(() =>
            {
                try
                {
                    // The options are checked in order NAir, Xsplit, then OBS, and the first one
                    // set wins. If none is set, the icons are left unchanged.
                    if (Settings.Default.NAir_radioButton == true)
                    {
                        UseBroadcast.ToolTipText = "NAirの接続を監視します。";
                        UseBroadcast.Image = Properties.Resources.NAir;
                        if (_CommentViewer != null)
                        {
                            _CommentViewer.UseBroadcast.Image = Properties.Resources.NAir;
                        }
                        ToolStripUseBroadcast.Image = Properties.Resources.NAir;
                    }
                    else if (Settings.Default.Xsplit_radioButton == true)
                    {
                        UseBroadcast.ToolTipText = "Xsplitの接続を監視します。";
                        UseBroadcast.Image = Properties.Resources.Xsplit;
                        if (_CommentViewer != null)
                        {
                            _CommentViewer.UseBroadcast.Image = Properties.Resources.Xsplit;
                        }
                        ToolStripUseBroadcast.Image = Properties.Resources.Xsplit;
                    }
                    else if (Settings.Default.OBS_radioButton == true)
                    {
                        UseBroadcast.ToolTipText = "OBSの接続を監視します。";
                        UseBroadcast.Image = Properties.Resources.OBS;
                        if (_CommentViewer != null)
                        {
                            _CommentViewer.UseBroadcast.Image = Properties.Resources.OBS;
                        }
                        ToolStripUseBroadcast.Image = Properties.Resources.OBS;
                    }
                }
                catch
                {

                }

            }));
        }

        #endregion

    }
}
