/*
 * Resets the location display to a fixed preset layout and lets the user drag its elements with
 * the left mouse button while the window is not fixed. Skin1Reset writes every layout value into
 * Properties.Settings.Default, names the active file Skin1, and then calls JacketReset and View.
 * Each draggable element has four handlers that forward to shared helpers. MouseDownEvent records
 * the cursor, sets mouseCapture and selects the element in the designer window by a group and
 * index pair, opening the designer first if needed. MouseMoveEvent moves the element and mirrors
 * its position into the designer, and the element's handler then copies the location into the
 * settings. MouseUpEvent and MouseCaptureEvent clear mouseCapture under their own conditions, and
 * Fixation makes all four helpers do nothing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Broadcast
{
    public partial class LocationDisplay : Form
    {
        /// <summary>
        /// スキン1に戻す
        /// </summary>
        public void Skin1Reset()
        {
            //設定
            Properties.Settings.Default.LocationDisplaySize = new Size(450, 97);

            // Both grayscale switches are turned off, so the preset shows the display and the
            // weather icon in colour.
            Properties.Settings.Default.GrayScale = false;
            Properties.Settings.Default.WeatherIconGrayScale = false;

            // The address line gets the largest text of the two visible items: a 16 point bold
            // font in black.
            Properties.Settings.Default.LocationDisplayAddressFont = new Font("メイリオ", 16, FontStyle.Bold);
            Properties.Settings.Default.LocationDisplayAddressFontColor = Color.Black;
            // The address panel spans x 7 to 432 and y 6 to 38, which fits inside the 450 by 97
            // window set at the start of this method.
            Properties.Settings.Default.LocationDisplayAddressLocation = new Point(7, 6);
            Properties.Settings.Default.LocationDisplayAddressPanelSize = new Size(425, 32);
            // Address and route are the only two items whose View flag this preset sets to true;
            // every other element below is hidden.
            Properties.Settings.Default.LocationDisplayAddressScrollCheck = true;
            Properties.Settings.Default.LocationDisplayAddressView = true;

            // The route line uses the same font family as the address but at 12 points.
            Properties.Settings.Default.LocationDisplayRouteFont = new Font("メイリオ", 12, FontStyle.Bold);
            Properties.Settings.Default.LocationDisplayRouteFontColor = Color.Black;
            // The route panel spans x 243 to 429 and y 35 to 59, so its top three pixels share
            // rows 35 to 38 with the bottom of the address panel, on the right side of the window.
            Properties.Settings.Default.LocationDisplayRouteLocation = new Point(243, 35);
            Properties.Settings.Default.LocationDisplayRoutePanelSize = new Size(186, 24);
            Properties.Settings.Default.LocationDisplayRouteScrollCheck = true;
            Properties.Settings.Default.LocationDisplayRouteView = true;

            // The information strip keeps a 425 pixel width, matching the address panel, but is
            // hidden and does not scroll in this preset.
            Properties.Settings.Default.LocationDisplayInformationFont = new Font("メイリオ", 8, FontStyle.Bold);
            Properties.Settings.Default.LocationDisplayInformationFontColor = Color.Black;
            // Hidden elements are all placed at the origin; their size is kept so that they have
            // sensible dimensions if the user turns them on later.
            Properties.Settings.Default.LocationDisplayInformationLocation = new Point(0, 0); ;
            Properties.Settings.Default.LocationDisplayInformationPanelSize = new Size(425, 14);
            Properties.Settings.Default.LocationDisplayInformationScrollCheck = false;
            Properties.Settings.Default.LocationDisplayInformationView = false;

            // Weather text is hidden here; its Align flag is still set to true so that it takes
            // effect if the item is shown.
            Properties.Settings.Default.LocationDisplayWeatherFont = new Font("メイリオ", 8, FontStyle.Bold);
            Properties.Settings.Default.LocationDisplayWeatherFontColor = Color.Black;
            Properties.Settings.Default.LocationDisplayWeatherLocation = new Point(0, 0); ;
            Properties.Settings.Default.LocationDisplayWeatherSize = new Size(130, 17);
            Properties.Settings.Default.LocationDisplayWeatherView = false;
            Properties.Settings.Default.LocationDisplayWeatherAlign = true;

            // The weather icon is an image, so only its location, its 24 by 24 size and its
            // visibility are stored, with no font or colour.
            Properties.Settings.Default.LocationDisplayWeatherIconLocation = new Point(0, 0);
            Properties.Settings.Default.LocationDisplayWeatherIconSize = new Size(24, 24);
            Properties.Settings.Default.LocationDisplayWeatherIconView = false;

            // Temperature is one of the three elements whose Align flag this preset sets to false,
            // together with Direction and MusicTime.
            Properties.Settings.Default.LocationDisplayTemperatureFont = new Font("メイリオ", 8, FontStyle.Bold);
            Properties.Settings.Default.LocationDisplayTemperatureFontColor = Color.Black;
            Properties.Settings.Default.LocationDisplayTemperatureLocation = new Point(0, 0); ;
            Properties.Settings.Default.LocationDisplayTemperatureSize = new Size(42, 17);
            Properties.Settings.Default.LocationDisplayTemperatureView = false;
            Properties.Settings.Default.LocationDisplayTemperatureAlign = false;

            // Humidity, precipitation and wind share a 16 point font in white, unlike the black
            // text used for the other items; all three are hidden.
            Properties.Settings.Default.LocationDisplayHumidityFont = new Font("メイリオ", 16, FontStyle.Bold);
            Properties.Settings.Default.LocationDisplayHumidityFontColor = Color.White;
            Properties.Settings.Default.LocationDisplayHumidityLocation = new Point(0, 0);
            Properties.Settings.Default.LocationDisplayHumiditySize = new Size(85, 32);
            Properties.Settings.Default.LocationDisplayHumidityView = false;
            Properties.Settings.Default.LocationDisplayHumidityAlign = true;

            Properties.Settings.Default.LocationDisplayPrecipitationFont = new Font("メイリオ", 16, FontStyle.Bold);
            Properties.Settings.Default.LocationDisplayPrecipitationFontColor = Color.White;
            Properties.Settings.Default.LocationDisplayPrecipitationLocation = new Point(0, 0);
            Properties.Settings.Default.LocationDisplayPrecipitationSize = new Size(127, 32);
            Properties.Settings.Default.LocationDisplayPrecipitationView = false;
            Properties.Settings.Default.LocationDisplayPrecipitationAlign = true;

            Properties.Settings.Default.LocationDisplayWindFont = new Font("メイリオ", 16, FontStyle.Bold);
            Properties.Settings.Default.LocationDisplayWindFontColor = Color.White;
            Properties.Settings.Default.LocationDisplayWindLocation = new Point(0, 0);
            Properties.Settings.Default.LocationDisplayWindSize = new Size(188, 32);
            Properties.Settings.Default.LocationDisplayWindView = false;
            Properties.Settings.Default.LocationDisplayWindAlign = true;

            // Elapsed time, end time and now time have no Align or Scroll setting in this preset,
            // only font, colour, location, size and visibility.
            Properties.Settings.Default.LocationDisplayElapsedTimeFont = new Font("メイリオ", 14, FontStyle.Bold);
            Properties.Settings.Default.LocationDisplayElapsedTimeFontColor = Color.Black;
            Properties.Settings.Default.LocationDisplayElapsedTimeLocation = new Point(0, 0);
            Properties.Settings.Default.LocationDisplayElapsedTimeSize = new Size(106, 24);
            Properties.Settings.Default.LocationDisplayElapsedTimeView = false;

            Properties.Settings.Default.LocationDisplayEndTimeFont = new Font("メイリオ", 9, FontStyle.Bold);
            Properties.Settings.Default.LocationDisplayEndTimeFontColor = Color.Black;
            Properties.Settings.Default.LocationDisplayEndTimeLocation = new Point(0, 0); ;
            Properties.Settings.Default.LocationDisplayEndTimeSize = new Size(66, 17);
            Properties.Settings.Default.LocationDisplayEndTimeView = false;

            Properties.Settings.Default.LocationDisplayNowTimeFont = new Font("メイリオ", 7, FontStyle.Bold);
            Properties.Settings.Default.LocationDisplayNowTimeFontColor = Color.Black;
            Properties.Settings.Default.LocationDisplayNowTimeLocation = new Point(0, 0); ;
            Properties.Settings.Default.LocationDisplayNowTimeSize = new Size(112, 14);
            Properties.Settings.Default.LocationDisplayNowTimeView = false;

            // Count follows the same pattern as the weather items: hidden, black 8 point text, and
            // Align set to true.
            Properties.Settings.Default.LocationDisplayCountFont = new Font("メイリオ", 8, FontStyle.Bold);
            Properties.Settings.Default.LocationDisplayCountFontColor = Color.Black;
            Properties.Settings.Default.LocationDisplayCountLocation = new Point(0, 0); ;
            Properties.Settings.Default.LocationDisplayCountSize = new Size(65, 17);
            Properties.Settings.Default.LocationDisplayCountView = false;
            Properties.Settings.Default.LocationDisplayCountAlign = true;

            Properties.Settings.Default.LocationDisplayCommentFont = new Font("メイリオ", 8, FontStyle.Bold);
            Properties.Settings.Default.LocationDisplayCommentFontColor = Color.Black;
            Properties.Settings.Default.LocationDisplayCommentLocation = new Point(0, 0);
            Properties.Settings.Default.LocationDisplayCommentSize = new Size(62, 17);
            Properties.Settings.Default.LocationDisplayCommentView = false;
            Properties.Settings.Default.LocationDisplayCommentAlign = true;

            // The up and down speed items share the same 100 by 23 size and the same settings, so
            // both remain aligned if they are shown together.
            Properties.Settings.Default.LocationDisplayUpSpeedFont = new Font("メイリオ", 8, FontStyle.Bold);
            Properties.Settings.Default.LocationDisplayUpSpeedFontColor = Color.Black;
            Properties.Settings.Default.LocationDisplayUpSpeedLocation = new Point(0, 0);
            Properties.Settings.Default.LocationDisplayUpSpeedSize = new Size(100, 23);
            Properties.Settings.Default.LocationDisplayUpSpeedView = false;
            Properties.Settings.Default.LocationDisplayUpSpeedAlign = true;

            Properties.Settings.Default.LocationDisplayDownSpeedFont = new Font("メイリオ", 8, FontStyle.Bold);
            Properties.Settings.Default.LocationDisplayDownSpeedFontColor = Color.Black;
            Properties.Settings.Default.LocationDisplayDownSpeedLocation = new Point(0, 0);
            Properties.Settings.Default.LocationDisplayDownSpeedSize = new Size(100, 23);
            Properties.Settings.Default.LocationDisplayDownSpeedView = false;
            Properties.Settings.Default.LocationDisplayDownSpeedAlign = true;

            Properties.Settings.Default.LocationDisplayDirectionFont = new Font("メイリオ", 8, FontStyle.Bold);
            Properties.Settings.Default.LocationDisplayDirectionFontColor = Color.Black;
            Properties.Settings.Default.LocationDisplayDirectionLocation = new Point(0, 0);
            Properties.Settings.Default.LocationDisplayDirectionSize = new Size(69, 17);
            Properties.Settings.Default.LocationDisplayDirectionView = false;
            Properties.Settings.Default.LocationDisplayDirectionAlign = false;

            Properties.Settings.Default.LocationDisplaySpeedFont = new Font("メイリオ", 8, FontStyle.Bold);
            Properties.Settings.Default.LocationDisplaySpeedFontColor = Color.Black;
            Properties.Settings.Default.LocationDisplaySpeedLocation = new Point(0, 0);
            Properties.Settings.Default.LocationDisplaySpeedSize = new Size(73, 17);
            Properties.Settings.Default.LocationDisplaySpeedView = false;
            Properties.Settings.Default.LocationDisplaySpeedAlign = true;

            Properties.Settings.Default.LocationDisplayHighFont = new Font("メイリオ", 8, FontStyle.Bold);
            Properties.Settings.Default.LocationDisplayHighFontColor = Color.Black;
            Properties.Settings.Default.LocationDisplayHighLocation = new Point(0, 0);
            Properties.Settings.Default.LocationDisplayHighSize = new Size(62, 17);
            Properties.Settings.Default.LocationDisplayHighView = false;
            Properties.Settings.Default.LocationDisplayHighAlign = true;

            // CPU and battery use identical 42 by 17 boxes with black 8 point text, both hidden
            // and aligned.
            Properties.Settings.Default.LocationDisplayCPUFont = new Font("メイリオ", 8, FontStyle.Bold);
            Properties.Settings.Default.LocationDisplayCPUFontColor = Color.Black;
            Properties.Settings.Default.LocationDisplayCPULocation = new Point(0, 0);
            Properties.Settings.Default.LocationDisplayCPUSize = new Size(42, 17);
            Properties.Settings.Default.LocationDisplayCPUView = false;
            Properties.Settings.Default.LocationDisplayCPUAlign = true;

            Properties.Settings.Default.LocationDisplayBatteryFont = new Font("メイリオ", 8, FontStyle.Bold);
            Properties.Settings.Default.LocationDisplayBatteryFontColor = Color.Black;
            Properties.Settings.Default.LocationDisplayBatteryLocation = new Point(0, 0);
            Properties.Settings.Default.LocationDisplayBatterySize = new Size(42, 17);
            Properties.Settings.Default.LocationDisplayBatteryView = false;
            Properties.Settings.Default.LocationDisplayBatteryAlign = true;

            // The jacket, like the weather icon, is an image, so it stores only its position, a 32
            // by 32 size and visibility.
            Properties.Settings.Default.LocationDisplayJacketLocation = new Point(0, 0);
            Properties.Settings.Default.LocationDisplayJacketSize = new Size(32, 32);
            Properties.Settings.Default.LocationDisplayJacketView = false;

            // The four music text items use panels with scrolling enabled, like the address and
            // route panels, so text longer than the 95 pixel width can still be shown.
            Properties.Settings.Default.LocationDisplayMusicTitleFont = new Font("メイリオ", 8, FontStyle.Bold);
            Properties.Settings.Default.LocationDisplayMusicTitleFontColor = Color.Black;
            Properties.Settings.Default.LocationDisplayMusicTitleLocation = new Point(0, 0);
            Properties.Settings.Default.LocationDisplayMusicTitlePanelSize = new Size(95, 23);
            Properties.Settings.Default.LocationDisplayMusicTitleScrollCheck = true;
            Properties.Settings.Default.LocationDisplayMusicTitleView = false;

            Properties.Settings.Default.LocationDisplayMusicArtistFont = new Font("メイリオ", 8, FontStyle.Bold);
            Properties.Settings.Default.LocationDisplayMusicArtistFontColor = Color.Black;
            Properties.Settings.Default.LocationDisplayMusicArtistLocation = new Point(0, 0);
            Properties.Settings.Default.LocationDisplayMusicArtistPanelSize = new Size(95, 17);
            Properties.Settings.Default.LocationDisplayMusicArtistScrollCheck = true;
            Properties.Settings.Default.LocationDisplayMusicArtistView = false;

            Properties.Settings.Default.LocationDisplayMusicAlbumFont = new Font("メイリオ", 8, FontStyle.Bold);
            Properties.Settings.Default.LocationDisplayMusicAlbumFontColor = Color.Black;
            Properties.Settings.Default.LocationDisplayMusicAlbumLocation = new Point(0, 0);
            Properties.Settings.Default.LocationDisplayMusicAlbumPanelSize = new Size(95, 17);
            Properties.Settings.Default.LocationDisplayMusicAlbumScrollCheck = true;
            Properties.Settings.Default.LocationDisplayMusicAlbumView = false;

            Properties.Settings.Default.LocationDisplayMusicNextFont = new Font("メイリオ", 8, FontStyle.Bold);
            Properties.Settings.Default.LocationDisplayMusicNextFontColor = Color.Black;
            Properties.Settings.Default.LocationDisplayMusicNextLocation = new Point(0, 0);
            Properties.Settings.Default.LocationDisplayMusicNextPanelSize = new Size(95, 17);
            Properties.Settings.Default.LocationDisplayMusicNextScrollCheck = true;
            Properties.Settings.Default.LocationDisplayMusicNextView = false;

            // Music time is a fixed-size label rather than a scrolling panel, so it has an Align
            // flag instead of a ScrollCheck.
            Properties.Settings.Default.LocationDisplayMusicTimeFont = new Font("メイリオ", 8, FontStyle.Bold);
            Properties.Settings.Default.LocationDisplayMusicTimeFontColor = Color.Black;
            Properties.Settings.Default.LocationDisplayMusicTimeLocation = new Point(0, 0);
            Properties.Settings.Default.LocationDisplayMusicTimeSize = new Size(80, 17);
            Properties.Settings.Default.LocationDisplayMusicTimeView = false;
            Properties.Settings.Default.LocationDisplayMusicTimeAlign = false;

            // The active file name is set last among the settings, after every layout value has
            // been assigned.
            Properties.Settings.Default.LocationDisplayFile = "Skin1";

            //上書き
            JacketReset();
            // JacketReset and View run only after every setting above is assigned, so anything
            // they read from Properties.Settings.Default already has the preset values.
            View();
        }

        /// <summary>
        /// マウスダウンイベント
        /// </summary>
        /// <param name="e"></param>
        /// <param name="SelectBox"></param>
        /// <param name="SelectIndex"></param>
        private void MouseDownEvent(MouseEventArgs e, int SelectBox, int SelectIndex)
        {
            // While the display is fixed, a press does nothing: no drag starts and the designer is
            // not opened.
            if (!Fixation)
            {
                // Only the left button starts a drag; other buttons return before the cursor
                // position or the capture flag is touched.
                if (e.Button != MouseButtons.Left) return;

                // The screen cursor position is stored here so that the first move event has a
                // starting point.
                lastMousePosition = MousePosition;
                // The mouseCapture flag is what lets MouseMoveEvent act; it stays set until
                // MouseUpEvent or MouseCaptureEvent clears it.
                mouseCapture = true;

                // Pressing on an element opens the designer when it is not already open, so each
                // drag has a designer to report to.
                if (LocationDisplayDesigner == null)
                {
                    OpenDesigner();
                }

                // The field is checked again because it can still be null after OpenDesigner
                // returns, and the two calls below need an instance.
                if (LocationDisplayDesigner != null)
                {
                    // The old selection is cleared before the new one is made, so only the pressed
                    // element's group and index stay selected.
                    LocationDisplayDesigner.ResetSelect();
                    LocationDisplayDesigner.SelectBox(SelectBox, SelectIndex);
                }
            }
        }

        /// <summary>
        /// マウスムーブイベント
        /// </summary>
        /// <param name="MovieLabel"></param>
        private void MouseMoveEvent(Label MovieLabel)
        {
            // This overload serves Label controls; the compiler picks the overload from the static
            // type of the control passed in.
            if (Fixation) return;//固定

            // Moves with no button held down, or after the drag has ended, reach this line and
            // return without moving anything.
            if (!mouseCapture) return;

            Point newMousePosition = Control.MousePosition;
            // The element is placed from the cursor position stored on the previous event, made
            // relative to the window. Example: with the window at (100, 200) and a stored cursor
            // at (500, 300), the label goes to (400 minus HTLEFT, 70).
            MovieLabel.Location = new Point(lastMousePosition.X - Location.X - HTLEFT, lastMousePosition.Y - Location.Y - 30);
            // The current cursor position is saved only after the move, so each step uses the
            // position from the event before it.
            lastMousePosition = newMousePosition;

            // A drag can reach this point without a designer open, for example if the user closes
            // it during the drag, so it is reopened here.
            if (LocationDisplayDesigner == null)
            {
                OpenDesigner();
            }

            if (LocationDisplayDesigner != null)
            {
                // The designer's generic X and Y fields receive the label's new position, so they
                // follow the drag as it happens.
                LocationDisplayDesigner.LocationX.Value = Convert.ToDecimal(MovieLabel.Location.X);
                LocationDisplayDesigner.LocationY.Value = Convert.ToDecimal(MovieLabel.Location.Y);
            }
        }

        /// <summary>
        /// マウスムーブイベント
        /// </summary>
        /// <param name="MovieLabel"></param>
        private void MouseMoveEvent(PictureBox MovieLabel)
        {
            // This overload serves PictureBox controls and, unlike the others, writes to separate
            // designer fields for each picture.
            if (Fixation) return;//固定

            if (!mouseCapture) return;

            Point newMousePosition = Control.MousePosition;
            MovieLabel.Location = new Point(lastMousePosition.X - Location.X - HTLEFT, lastMousePosition.Y - Location.Y - 30);
            lastMousePosition = newMousePosition;

            if (LocationDisplayDesigner == null)
            {
                OpenDesigner();
            }

            if (LocationDisplayDesigner != null)
            {
                // Reference equality decides which designer fields to update; the jacket has its
                // own X and Y fields.
                if (MovieLabel == Jacket)
                {
                    LocationDisplayDesigner.JacketLocationX.Value = Convert.ToDecimal(MovieLabel.Location.X);
                    LocationDisplayDesigner.JacketLocationY.Value = Convert.ToDecimal(MovieLabel.Location.Y);
                    return;
                }

                // The weather icon also has its own fields; a picture box that is neither the
                // jacket nor the weather icon is moved but its position is not written to the
                // designer.
                if (MovieLabel == WeatherIcon)
                {
                    LocationDisplayDesigner.WeatherIconLocationX.Value = Convert.ToDecimal(MovieLabel.Location.X);
                    LocationDisplayDesigner.WeatherIconLocationY.Value = Convert.ToDecimal(MovieLabel.Location.Y);
                    return;
                }
            }
        }

        /// <summary>
        /// マウスムーブイベント
        /// </summary>
        /// <param name="MovieLabel"></param>
        private void MouseMoveEvent(Panel MovieLabel)
        {
            // This overload serves Panel controls, such as the address, route and information
            // panels, and follows the same steps as the Label overload.
            if (Fixation) return;//固定

            if (!mouseCapture) return;

            Point newMousePosition = Control.MousePosition;
            MovieLabel.Location = new Point(lastMousePosition.X - Location.X - HTLEFT, lastMousePosition.Y - Location.Y - 30);
            lastMousePosition = newMousePosition;

            if (LocationDisplayDesigner == null)
            {
                OpenDesigner();
            }

            if (LocationDisplayDesigner != null)
            {
                // Panels report through the same generic LocationX and LocationY fields as labels.
                LocationDisplayDesigner.LocationX.Value = Convert.ToDecimal(MovieLabel.Location.X);
                LocationDisplayDesigner.LocationY.Value = Convert.ToDecimal(MovieLabel.Location.Y);
            }
        }

        /// <summary>
        /// マウスアップイベント
        /// </summary>
        /// <param name="e"></param>
        private void MouseUpEvent(MouseEventArgs e)
        {
            // While the display is fixed, releasing a button leaves mouseCapture unchanged.
            if (Fixation) return;//固定

            // Only a release of a button other than the left one clears the flag here; after a
            // left-button release the flag stays set until MouseCaptureEvent clears it.
            if (e.Button != MouseButtons.Left)
            {
                mouseCapture = false;
            }
        }

        /// <summary>
        /// イベント
        /// </summary>
        private void MouseCaptureEvent()
        {
            // The drag ends once the form's Capture property is false while a drag is still
            // flagged and the display is not fixed.
            if (!Fixation && mouseCapture && !Capture)
            {
                mouseCapture = false;
            }
        }

        /// <summary>
        /// 住所-コンテキストメニュー-マウスダウン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Address_MouseDown(object sender, MouseEventArgs e)
        {
            // The address uses group 1, index 1; the route and information items take indexes 2
            // and 3 in the same group.
            MouseDownEvent(e, 1, 1);
        }

        /// <summary>
        /// 住所-コンテキストメニュー-マウスムーブ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Address_MouseMove(object sender, MouseEventArgs e)
        {
            // The location is written to the settings after every move event, even when
            // MouseMoveEvent returned early, in which case the same unchanged location is written
            // again.
            MouseMoveEvent(AddressPanel);
            Properties.Settings.Default.LocationDisplayAddressLocation = AddressPanel.Location;
        }

        /// <summary>
        /// 住所-コンテキストメニュー-マウスアップ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Address_MouseUp(object sender, MouseEventArgs e)
        {
            // All elements share one release handler, so the rule for ending a drag is the same
            // for each of them.
            MouseUpEvent(e);
        }

        /// <summary>
        /// 住所-コンテキストメニュー-マウスキャプチャー
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Address_MouseCaptureChanged(object sender, EventArgs e)
        {
            // A change of mouse capture goes through the shared check, which can end the drag even
            // without a button-up event.
            MouseCaptureEvent();
        }

        /// <summary>
        /// ルート-コンテキストメニュー-マウスダウン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Route_MouseDown(object sender, MouseEventArgs e)
        {
            // The route is the second item of group 1 in the designer.
            MouseDownEvent(e, 1, 2);
        }

        /// <summary>
        /// ルート-コンテキストメニュー-マウスムーブ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Route_MouseMove(object sender, MouseEventArgs e)
        {
            // The route panel goes through the Panel overload, and its new location is saved
            // straight away.
            MouseMoveEvent(RoutePanel);
            Properties.Settings.Default.LocationDisplayRouteLocation = RoutePanel.Location;
        }

        /// <summary>
        /// ルート-コンテキストメニュー-マウスアップ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Route_MouseUp(object sender, MouseEventArgs e)
        {
            MouseUpEvent(e);
        }

        /// <summary>
        /// ルート-コンテキストメニュー-マウスキャプチャー
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Route_MouseCaptureChanged(object sender, EventArgs e)
        {
            MouseCaptureEvent();
        }

        /// <summary>
        /// 情報-コンテキストメニュー-マウスダウン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Information_MouseDown(object sender, MouseEventArgs e)
        {
            // The information strip is the third item of group 1.
            MouseDownEvent(e, 1, 3);
        }

        /// <summary>
        /// 情報-コンテキストメニュー-マウスムーブ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Information_MouseMove(object sender, MouseEventArgs e)
        {
            // The saved information location follows every move, so the setting matches the panel
            // when a drag stops.
            MouseMoveEvent(InformationPanel);
            Properties.Settings.Default.LocationDisplayInformationLocation = InformationPanel.Location;
        }

        /// <summary>
        /// 情報-コンテキストメニュー-マウスアップ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Information_MouseUp(object sender, MouseEventArgs e)
        {
            MouseUpEvent(e);
        }

        /// <summary>
        /// 情報-コンテキストメニュー-マウスキャプチャー
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Information_MouseCaptureChanged(object sender, EventArgs e)
        {
            MouseCaptureEvent();
        }

        /// <summary>
        /// 天気-コンテキストメニュー-マウスダウン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Weather_MouseDown(object sender, MouseEventArgs e)
        {
            // The weather group is group 2; the weather text is its first item, and the icon,
            // temperature, humidity, precipitation and wind follow as items 2 to 6.
            MouseDownEvent(e, 2, 1);
        }

        /// <summary>
        /// 天気-コンテキストメニュー-マウスムーブ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Weather_MouseMove(object sender, MouseEventArgs e)
        {
            // The overload for Weather is chosen from the field's declared type; its location is
            // saved after the move.
            MouseMoveEvent(Weather);
            Properties.Settings.Default.LocationDisplayWeatherLocation = Weather.Location;
        }

        /// <summary>
        /// 天気-コンテキストメニュー-マウスアップ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Weather_MouseUp(object sender, MouseEventArgs e)
        {
            MouseUpEvent(e);
        }

        /// <summary>
        /// 天気-コンテキストメニュー-マウスキャプチャー
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Weather_MouseCaptureChanged(object sender, EventArgs e)
        {
            MouseCaptureEvent();
        }

        /// <summary>
        /// 天気アイコン-コンテキストメニュー-マウスダウン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WeatherIcon_MouseDown(object sender, MouseEventArgs e)
        {
            // The weather icon is the second item of group 2.
            MouseDownEvent(e, 2, 2);
        }

        /// <summary>
        /// 天気アイコン-コンテキストメニュー-マウスムーブ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WeatherIcon_MouseMove(object sender, MouseEventArgs e)
        {
            // The weather icon is a PictureBox, so the move reaches the branch that fills the
            // designer's weather icon fields.
            MouseMoveEvent(WeatherIcon);
            Properties.Settings.Default.LocationDisplayWeatherIconLocation = WeatherIcon.Location;
        }

        /// <summary>
        /// 天気アイコン-コンテキストメニュー-マウスアップ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WeatherIcon_MouseUp(object sender, MouseEventArgs e)
        {
            MouseUpEvent(e);
        }

        /// <summary>
        /// 天気アイコン-コンテキストメニュー-マウスキャプチャー
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WeatherIcon_MouseCaptureChanged(object sender, EventArgs e)
        {
            MouseCaptureEvent();
        }

        /// <summary>
        /// 気温-コンテキストメニュー-マウスダウン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Temperature_MouseDown(object sender, MouseEventArgs e)
        {
            // Temperature is the third item of group 2.
            MouseDownEvent(e, 2, 3);
        }

        /// <summary>
        /// 気温-コンテキストメニュー-マウスムーブ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Temperature_MouseMove(object sender, MouseEventArgs e)
        {
            // Temperature's position is copied into its own setting after each move step.
            MouseMoveEvent(Temperature);
            Properties.Settings.Default.LocationDisplayTemperatureLocation = Temperature.Location;
        }

        /// <summary>
        /// 気温-コンテキストメニュー-マウスアップ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Temperature_MouseUp(object sender, MouseEventArgs e)
        {
            MouseUpEvent(e);
        }

        /// <summary>
        /// 気温-コンテキストメニュー-マウスキャプチャー
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Temperature_MouseCaptureChanged(object sender, EventArgs e)
        {
            MouseCaptureEvent();
        }

        /// <summary>
        /// 湿度-コンテキストメニュー-マウスダウン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Humidity_MouseDown(object sender, MouseEventArgs e)
        {
            // Humidity is the fourth item of group 2.
            MouseDownEvent(e, 2, 4);
        }

        /// <summary>
        /// 湿度-コンテキストメニュー-マウスムーブ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Humidity_MouseMove(object sender, MouseEventArgs e)
        {
            // The humidity location is saved on every move event, not only when the drag ends.
            MouseMoveEvent(Humidity);
            Properties.Settings.Default.LocationDisplayHumidityLocation = Humidity.Location;
        }

        /// <summary>
        /// 湿度-コンテキストメニュー-マウスアップ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Humidity_MouseUp(object sender, MouseEventArgs e)
        {
            MouseUpEvent(e);
        }

        /// <summary>
        /// 湿度-コンテキストメニュー-マウスキャプチャー
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Humidity_MouseCaptureChanged(object sender, EventArgs e)
        {
            MouseCaptureEvent();
        }

        /// <summary>
        /// 降水量-コンテキストメニュー-マウスダウン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Precipitation_MouseDown(object sender, MouseEventArgs e)
        {
            // Precipitation is the fifth item of group 2.
            MouseDownEvent(e, 2, 5);
        }

        /// <summary>
        /// 降水量-コンテキストメニュー-マウスムーブ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Precipitation_MouseMove(object sender, MouseEventArgs e)
        {
            // The precipitation location is written into its setting after the shared move step.
            MouseMoveEvent(Precipitation);
            Properties.Settings.Default.LocationDisplayPrecipitationLocation = Precipitation.Location;
        }

        /// <summary>
        /// 降水量-コンテキストメニュー-マウスアップ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Precipitation_MouseUp(object sender, MouseEventArgs e)
        {
            MouseUpEvent(e);
        }

        /// <summary>
        /// 降水量-コンテキストメニュー-マウスキャプチャー
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Precipitation_MouseCaptureChanged(object sender, EventArgs e)
        {
            MouseCaptureEvent();
        }

        /// <summary>
        /// 風-コンテキストメニュー-マウスダウン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Wind_MouseDown(object sender, MouseEventArgs e)
        {
            // Wind is the sixth and last item of group 2.
            MouseDownEvent(e, 2, 6);
        }

        /// <summary>
        /// 風-コンテキストメニュー-マウスムーブ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Wind_MouseMove(object sender, MouseEventArgs e)
        {
            // The wind location setting follows the control's position after each move.
            MouseMoveEvent(Wind);
            Properties.Settings.Default.LocationDisplayWindLocation = Wind.Location;
        }

        /// <summary>
        /// 風-コンテキストメニュー-マウスアップ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Wind_MouseUp(object sender, MouseEventArgs e)
        {
            MouseUpEvent(e);
        }

        /// <summary>
        /// 風-コンテキストメニュー-マウスキャプチャー
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Wind_MouseCaptureChanged(object sender, EventArgs e)
        {
            MouseCaptureEvent();
        }

        /// <summary>
        /// 経過時間-コンテキストメニュー-マウスダウン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ElapsedTime_MouseDown(object sender, MouseEventArgs e)
        {
            // The time group is group 3; elapsed time is its first item, and end time, now time
            // and count follow as items 2 to 4.
            MouseDownEvent(e, 3, 1);
        }

        /// <summary>
        /// 経過時間-コンテキストメニュー-マウスムーブ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ElapsedTime_MouseMove(object sender, MouseEventArgs e)
        {
            // The elapsed time location is saved after each shared move step.
            MouseMoveEvent(ElapsedTime);
            Properties.Settings.Default.LocationDisplayElapsedTimeLocation = ElapsedTime.Location;
        }

        /// <summary>
        /// 経過時間-コンテキストメニュー-マウスアップ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ElapsedTime_MouseUp(object sender, MouseEventArgs e)
        {
            MouseUpEvent(e);
        }

        /// <summary>
        /// 経過時間-コンテキストメニュー-マウスキャプチャー
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ElapsedTime_MouseCaptureChanged(object sender, EventArgs e)
        {
            MouseCaptureEvent();
        }

        /// <summary>
        /// 終了時間-コンテキストメニュー-マウスダウン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EndTime_MouseDown(object sender, MouseEventArgs e)
        {
            // End time is the second item of group 3.
            MouseDownEvent(e, 3, 2);
        }

        /// <summary>
        /// 終了時間-コンテキストメニュー-マウスムーブ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EndTime_MouseMove(object sender, MouseEventArgs e)
        {
            // The end time location is copied into the settings after the move.
            MouseMoveEvent(EndTime);
            Properties.Settings.Default.LocationDisplayEndTimeLocation = EndTime.Location;
        }

        /// <summary>
        /// 終了時間-コンテキストメニュー-マウスアップ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EndTime_MouseUp(object sender, MouseEventArgs e)
        {
            MouseUpEvent(e);
        }

        /// <summary>
        /// 終了時間-コンテキストメニュー-マウスキャプチャー
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EndTime_MouseCaptureChanged(object sender, EventArgs e)
        {
            MouseCaptureEvent();
        }

        /// <summary>
        /// 現在時刻-コンテキストメニュー-マウスダウン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NowTime_MouseDown(object sender, MouseEventArgs e)
        {
            // Now time is the third item of group 3.
            MouseDownEvent(e, 3, 3);
        }

        /// <summary>
        /// 現在時刻-コンテキストメニュー-マウスムーブ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NowTime_MouseMove(object sender, MouseEventArgs e)
        {
            // The now time location setting is updated on each move event.
            MouseMoveEvent(NowTime);
            Properties.Settings.Default.LocationDisplayNowTimeLocation = NowTime.Location;
        }

        /// <summary>
        /// 現在時刻-コンテキストメニュー-マウスアップ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NowTime_MouseUp(object sender, MouseEventArgs e)
        {
            MouseUpEvent(e);
        }

        /// <summary>
        /// 現在時刻-コンテキストメニュー-マウスキャプチャー
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NowTime_MouseCaptureChanged(object sender, EventArgs e)
        {
            MouseCaptureEvent();
        }

        /// <summary>
        /// 次曲まで-コンテキストメニュー-マウスダウン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Count_MouseDown(object sender, MouseEventArgs e)
        {
            // Count is the fourth item of group 3.
            MouseDownEvent(e, 3, 4);
        }

        /// <summary>
        /// 次曲まで-コンテキストメニュー-マウスムーブ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Count_MouseMove(object sender, MouseEventArgs e)
        {
            // The count location is saved after the move, like the other elements.
            MouseMoveEvent(Count);
            Properties.Settings.Default.LocationDisplayCountLocation = Count.Location;
        }

        /// <summary>
        /// 次曲まで-コンテキストメニュー-マウスアップ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Count_MouseUp(object sender, MouseEventArgs e)
        {
            // Count shares the same release rule as every other element.
            MouseUpEvent(e);
        }

        /// <summary>
        /// 次曲まで-コンテキストメニュー-マウスキャプチャー
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Count_MouseCaptureChanged(object sender, EventArgs e)
        {
            // The capture change on the count element runs the same shared check that can end an
            // active drag.
            MouseCaptureEvent();
        }
    }
}
