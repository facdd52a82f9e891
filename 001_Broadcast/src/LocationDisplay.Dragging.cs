namespace Broadcast
{
    /// <summary>
    /// 場所と速度表示フォーム
    /// </summary>
    public partial class LocationDisplay : System.Windows.Forms.Form
    {
        private void Wakusu_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            MouseDownEvent(e, 3, 5);
        }

        private void Wakusu_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            MouseMoveEvent(this.Wakusu);
            Properties.Settings.Default.LocationDisplayCommentLocation = Wakusu.Location;   //コメントパネルの場所を記録
        }

        private void Wakusu_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            MouseUpEvent(e);
        }

        private void Wakusu_MouseCaptureChanged(object sender, System.EventArgs e)
        {
            MouseCaptureEvent();
        }

        private void UpSpeed_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            MouseDownEvent(e, 4, 1);
        }

        private void UpSpeed_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            MouseMoveEvent(this.UpSpeed);
            Properties.Settings.Default.LocationDisplayUpSpeedLocation = UpSpeed.Location; //ネットアップロード速度パネルの場所を記録
        }

        private void UpSpeed_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            MouseUpEvent(e);
        }

        private void UpSpeed_MouseCaptureChanged(object sender, System.EventArgs e)
        {
            MouseCaptureEvent();
        }

        private void DownSpeed_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            MouseDownEvent(e, 4, 2);
        }

        private void DownSpeed_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            MouseMoveEvent(this.DownSpeed);
            Properties.Settings.Default.LocationDisplayDownSpeedLocation = DownSpeed.Location;  //ネットダウンロード速度パネルの場所を記録
        }

        private void DownSpeed_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            MouseUpEvent(e);
        }

        private void DownSpeed_MouseCaptureChanged(object sender, System.EventArgs e)
        {
            MouseCaptureEvent();
        }

        private void Direction_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            MouseDownEvent(e, 4, 3);
        }

        private void Direction_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            MouseMoveEvent(this.Direction);
            Properties.Settings.Default.LocationDisplayDirectionLocation = Direction.Location;  //方角パネルの場所を記録
        }

        private void Direction_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            MouseUpEvent(e);
        }

        private void Direction_MouseCaptureChanged(object sender, System.EventArgs e)
        {
            MouseCaptureEvent();
        }

        private void Speed_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            MouseDownEvent(e, 4, 4);
        }

        private void Speed_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            MouseMoveEvent(this.Speed);
            Properties.Settings.Default.LocationDisplaySpeedLocation = Speed.Location;  //速度パネルの場所を記録
        }

        private void Speed_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            MouseUpEvent(e);
        }

        private void Speed_MouseCaptureChanged(object sender, System.EventArgs e)
        {
            MouseCaptureEvent();
        }

        private void High_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            MouseDownEvent(e, 4, 5);
        }

        private void High_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            MouseMoveEvent(this.High);
            Properties.Settings.Default.LocationDisplayHighLocation = High.Location;    //標高パネルの場所を記録
        }

        private void High_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            MouseUpEvent(e);
        }

        private void High_MouseCaptureChanged(object sender, System.EventArgs e)
        {
            MouseCaptureEvent();
        }

        private void CPU_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            MouseDownEvent(e, 4, 6);
        }

        private void CPU_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            MouseMoveEvent(this.CPU);
            Properties.Settings.Default.LocationDisplayCPULocation = CPU.Location;  //CPUパネルの場所を記録
        }

        private void CPU_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            MouseUpEvent(e);
        }

        private void CPU_MouseCaptureChanged(object sender, System.EventArgs e)
        {
            MouseCaptureEvent();
        }

        private void Battery_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            MouseDownEvent(e, 4, 7);
        }

        private void Battery_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            MouseMoveEvent(this.Battery);
            Properties.Settings.Default.LocationDisplayBatteryLocation = Battery.Location; //バッテリーパネルの場所を記録
        }

        private void Battery_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            MouseUpEvent(e);
        }

        private void Battery_MouseCaptureChanged(object sender, System.EventArgs e)
        {
            MouseCaptureEvent();
        }

        private void Jacket_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            MouseDownEvent(e, 5, 1);
        }

        private void Jacket_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            MouseMoveEvent(this.Jacket);
            Properties.Settings.Default.LocationDisplayJacketLocation = Jacket.Location;    //曲のパネルの場所を記録
        }

        private void Jacket_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            MouseUpEvent(e);
        }

        private void Jacket_MouseCaptureChanged(object sender, System.EventArgs e)
        {
            MouseCaptureEvent();
        }

        private void MusicPanel1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            MouseDownEvent(e, 5, 2);
        }

        private void MusicPanel1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            MouseMoveEvent(this.MusicTitlePanel);
            Properties.Settings.Default.LocationDisplayMusicTitleLocation = MusicTitlePanel.Location;    //曲名パネルの場所を記録
        }

        private void MusicPanel1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            MouseUpEvent(e);
        }

        private void MusicPanel1_MouseCaptureChanged(object sender, System.EventArgs e)
        {
            MouseCaptureEvent();
        }

        private void MusicPanel2_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            MouseDownEvent(e, 5, 3);
        }

        private void MusicPanel2_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            MouseMoveEvent(this.MusicArtistPanel);
            Properties.Settings.Default.LocationDisplayMusicArtistLocation = MusicArtistPanel.Location;    //アーティスト名パネルの場所を記録
        }

        private void MusicPanel2_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            MouseUpEvent(e);
        }

        private void MusicPanel2_MouseCaptureChanged(object sender, System.EventArgs e)
        {
            MouseCaptureEvent();
        }

        private void MusicAlbumPanel_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            MouseDownEvent(e, 5, 4);
        }

        private void MusicAlbumPanel_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            MouseMoveEvent(this.MusicAlbumPanel);
            Properties.Settings.Default.LocationDisplayMusicAlbumLocation = MusicAlbumPanel.Location;    //アルバムパネルの場所を記録
        }

        private void MusicAlbumPanel_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            MouseUpEvent(e);
        }

        private void MusicAlbumPanel_MouseCaptureChanged(object sender, System.EventArgs e)
        {
            MouseCaptureEvent();
        }

        private void MusicNextPanel_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            MouseDownEvent(e, 5, 5);
        }

        private void MusicNextPanel_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            MouseMoveEvent(this.MusicNextPanel);
            Properties.Settings.Default.LocationDisplayMusicNextLocation = MusicNextPanel.Location;    //次の曲パネルの場所を記録
        }

        private void MusicNextPanel_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            MouseUpEvent(e);
        }

        private void MusicNextPanel_MouseCaptureChanged(object sender, System.EventArgs e)
        {
            MouseCaptureEvent();
        }

        private void MusicTime_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            MouseDownEvent(e, 5, 6);
        }

        private void MusicTime_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            MouseMoveEvent(this.MusicTime);
            Properties.Settings.Default.LocationDisplayMusicTimeLocation = MusicTime.Location;    //時間パネルの場所を記録
        }

        private void MusicTime_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            MouseUpEvent(e);
        }

        private void MusicTime_MouseCaptureChanged(object sender, System.EventArgs e)
        {
            MouseCaptureEvent();
        }

        private void LabelScroll_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            while (true)
            {
                this.Invoke(new System.Action(() =>
                {
                    try
                    {
                        if (this.Address.Width + this.Address.Margin.Right - this.AddressPanel.Width > 0 && Properties.Settings.Default.LocationDisplayAddressScrollCheck)
                        {
                            //表示場所のスクロール
                            this.Address.Location = new System.Drawing.Point(ScrollAddressValue, 0);
                            ScrollAddressValue--;
                            if (ScrollAddressValue < -this.Address.Width)
                            {
                                ScrollAddressValue = Properties.Settings.Default.LocationDisplayAddressPanelSize.Width;
                            }
                        }
                        else
                        {
                            this.Address.Location = new System.Drawing.Point(0, 0);
                        }

                        if (this.Route.Width + this.Route.Margin.Right - this.RoutePanel.Width > 0 && Properties.Settings.Default.LocationDisplayRouteScrollCheck)
                        {
                            //表示場所のスクロール
                            this.Route.Location = new System.Drawing.Point(ScrollRouteValue, 0);
                            ScrollRouteValue--;
                            if (ScrollRouteValue < -this.Route.Width)
                            {
                                ScrollRouteValue = Properties.Settings.Default.LocationDisplayRoutePanelSize.Width;
                            }
                        }
                        else
                        {
                            this.Route.Location = new System.Drawing.Point(0, 0);
                        }

                        if (this.Information.Width + this.Information.Margin.Right - this.InformationPanel.Width > 0 && Properties.Settings.Default.LocationDisplayInformationScrollCheck)
                        {
                            //表示場所のスクロール
                            this.Information.Location = new System.Drawing.Point(ScrollInformationValue, 0);
                            ScrollInformationValue--;
                            if (ScrollInformationValue < -this.Information.Width)
                            {
                                ScrollInformationValue = Properties.Settings.Default.LocationDisplayInformationPanelSize.Width;
                            }
                        }
                        else
                        {
                            this.Information.Location = new System.Drawing.Point(0, 0);
                        }

                        if (this.MusicTitle.Width + this.MusicTitle.Margin.Right - this.MusicTitlePanel.Width > 0 && Properties.Settings.Default.LocationDisplayMusicTitleScrollCheck)
                        {
                            //表示場所のスクロール
                            this.MusicTitle.Location = new System.Drawing.Point(ScrollMusicTitleValue, 0);
                            ScrollMusicTitleValue--;
                            if (ScrollMusicTitleValue < -this.MusicTitle.Width)
                            {
                                ScrollMusicTitleValue = Properties.Settings.Default.LocationDisplayMusicTitlePanelSize.Width;
                            }
                        }
                        else
                        {
                            this.MusicTitle.Location = new System.Drawing.Point(0, 0);
                        }

                        if (this.MusicArtist.Width + this.MusicArtist.Margin.Right - this.MusicArtistPanel.Width > 0 && Properties.Settings.Default.LocationDisplayMusicArtistScrollCheck)
                        {
                            //表示場所のスクロール
                            this.MusicArtist.Location = new System.Drawing.Point(ScrollMusicArtistValue, 0);
                            ScrollMusicArtistValue--;
                            if (ScrollMusicArtistValue < -this.MusicArtist.Width)
                            {
                                ScrollMusicArtistValue = Properties.Settings.Default.LocationDisplayMusicArtistPanelSize.Width;
                            }
                        }
                        else
                        {
                            this.MusicArtist.Location = new System.Drawing.Point(0, 0);
                        }

                        if (this.MusicAlbum.Width + this.MusicAlbum.Margin.Right - this.MusicAlbumPanel.Width > 0 && Properties.Settings.Default.LocationDisplayMusicAlbumScrollCheck)
                        {
                            //表示場所のスクロール
                            this.MusicAlbum.Location = new System.Drawing.Point(ScrollMusicAlbumValue, 0);
                            ScrollMusicAlbumValue--;
                            if (ScrollMusicAlbumValue < -this.MusicAlbum.Width)
                            {
                                ScrollMusicAlbumValue = Properties.Settings.Default.LocationDisplayMusicAlbumPanelSize.Width;
                            }
                        }
                        else
                        {
                            this.MusicAlbum.Location = new System.Drawing.Point(0, 0);
                        }

                        if (this.MusicNext.Width + this.MusicNext.Margin.Right - this.MusicNextPanel.Width > 0 && Properties.Settings.Default.LocationDisplayMusicNextScrollCheck)
                        {
                            //表示場所のスクロール
                            this.MusicNext.Location = new System.Drawing.Point(ScrollMusicNextValue, 0);
                            ScrollMusicNextValue--;
                            if (ScrollMusicNextValue < -this.MusicNext.Width)
                            {
                                ScrollMusicNextValue = Properties.Settings.Default.LocationDisplayMusicNextPanelSize.Width;
                            }
                        }
                        else
                        {
                            this.MusicNext.Location = new System.Drawing.Point(0, 0);
                        }
                    }
                    catch { }
                }));

                System.Threading.Thread.Sleep(50);  //遅延
            }
        }
    }
}
