/*
 * Shows a grid of per-user entries (NG flag, image, ID, name, color, last post time) for one
 * community, picked from a combo box, and lets the user edit, delete, import and save them. Load
 * fills the combo through Class.Database and then selects a community. That selection raises
 * SelectedIndexChanged, and RoadHandle then loads and sorts the grid. The community field set by
 * RoadHandle is the target that Save writes to. The combo item at index 0 counts as "nothing
 * selected" for delete-all, save and import. A window-position reset item is added to the system
 * menu and handled in WndProc.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;

namespace Broadcast
{
    public partial class NameEdit : Form
    {
        /// <summary>
        /// Used only by the import, which adds each accepted ID to this object's GetPersonalImage
        /// collection.
        /// </summary>
        private readonly Broadcast _Broadcast1;
        /// <summary>
        /// Last community that RoadHandle loaded into the grid; UserRefresh_Click saves the grid
        /// under this name, so it must match the rows on screen.
        /// </summary>
        private string community;  // コテハン読み込みコミュニティ
        private readonly string _default_community;

        /// <summary>
        /// Command ID of the added system-menu item; WndProc compares it with the low word of
        /// WParam.
        /// </summary>
        private const uint MENU_ID_01 = 1;
        private const uint MFT_SEPARATOR = 0x00000800;
        private const uint MIIM_FTYPE = 0x00000100;
        private const uint MIIM_STRING = 0x00000040;
        private const uint MIIM_ID = 0x00000002;
        private const int WM_SYSCOMMAND = 0x112;

        public NameEdit(Broadcast Broadcast1, string default_community)
        {
            InitializeComponent(); 
            _Broadcast1 = Broadcast1;
            _default_community = default_community;
        }

        private void NameEdit_Load(object sender, EventArgs e)
        {
            // DoubleBuffered is a non-public property of DataGridView, so it can only be switched
            // on through reflection.
            typeof(DataGridView).GetProperty("DoubleBuffered", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(dataGridView2, true, null);
            Size = Properties.Settings.Default.NameEditSize;

            // Read must fill the combo before a selection is made. Setting SelectedItem or
            // SelectedIndex raises SelectedIndexChanged when the selection changes, and that loads
            // the grid.
            Read();
            if (SelectDatabase.Items.Contains(_default_community))
            {
                SelectDatabase.SelectedItem = _default_community;
            }
            else
            {
                SelectDatabase.SelectedIndex = 0;
            }
            // Runs in Load, after the window handle exists, because GetSystemMenu needs Handle.
            Taskmenu();
        }

        private void NameEdit_ResizeEnd(object sender, EventArgs e)
        {
            // Only the size is stored here; the location is kept in settings by the data binding
            // set up in InitializeComponent.
            Properties.Settings.Default.NameEditSize = Size;
        }

        private void Read()
        {
            Class.Database.LoadNameEditTable(ref SelectDatabase);
        }

        //データベース
        private void Database_SelectedIndexChanged(object sender, EventArgs e)
        {
            RoadHandle(SelectDatabase.SelectedItem.ToString());
        }

        // 動作処理
        private void RoadHandle(string _community)
        {
            // データを取得
            community = _community;
            // An empty name falls back to the configured CommunityNo; if that is empty too, the
            // grid is left unchanged.
            if (string.IsNullOrEmpty(community))
            {
                community = Properties.Settings.Default.CommunityNo;
            }

            if (string.IsNullOrEmpty(community))
            {
                return;
            }

            // Cleared first so rows from the previously shown community don't stay mixed in with
            // the new ones.
            dataGridView2.Rows.Clear();
            Class.Database.LoadNameEdit(community, ref dataGridView2);

            // Column 5 is the last-post-time text. The sort compares strings, and the zero-padded
            // "yyyy/MM/dd HH:mm:ss" form that the import writes orders the same as the times
            // themselves.
            dataGridView2.Sort(dataGridView2.Columns[5], ListSortDirection.Descending);

            // セルの選択を無効
            dataGridView2.ClearSelection();
        }

        // 全てを削除
        private void AllUserDelete_Click(object sender, EventArgs e)
        {
            // Index 0 is treated as no community selected, so nothing is deleted.
            if (SelectDatabase.SelectedIndex != 0)
            {
                if (MessageBox.Show(SelectDatabase.SelectedItem.ToString() + " のコテハンデータを削除しますか？", "警告", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly) == DialogResult.Yes)
                {
                    // Image files are named ImagePath + ID (column 2) + ".jpg", so every row's
                    // file is removed before the table is dropped. Read then reloads the combo
                    // list.
                    foreach (DataGridViewRow item in dataGridView2.Rows.Cast<DataGridViewRow>())
                    {
                        DeleteFile(Properties.Settings.Default.ImagePath + item.Cells[2].Value.ToString() + ".jpg");
                    }
                    Class.Database.DeleteTable(Properties.Settings.Default.DataSourceUserId, SelectDatabase.SelectedItem.ToString());
                    Read();
                    SelectDatabase.SelectedIndex = 0;
                }
            }
        }

        // 選択行を削除
        private void UserDelete_Click(object sender, EventArgs e)
        {
            if (dataGridView2.CurrentRow == null)
            {
                return;
            }
            // Only the grid row and its image file go away here; the table changes only when Save
            // is pressed.
            int row = dataGridView2.CurrentRow.Index;

            DeleteFile(Properties.Settings.Default.ImagePath + dataGridView2[2, row].Value.ToString() + ".jpg");
            dataGridView2.Rows.RemoveAt(row);
            // Keeps the current cell in range, e.g. with 3 rows, deleting row 2 leaves 2 rows and
            // the cursor moves to row 1; with none left, row becomes -1 and no cell is set.
            if (row >= dataGridView2.Rows.Count)
            {
                row = dataGridView2.Rows.Count - 1;
            }
            if (row >= 0 && dataGridView2.CurrentCell != null)
            {
                dataGridView2.CurrentCell = dataGridView2[dataGridView2.CurrentCell.ColumnIndex, row];
            }
            dataGridView2.Refresh();
        }

        /// <summary>
        /// A path that doesn't exist is skipped rather than treated as an error.
        /// </summary>
        private void DeleteFile(string FilePath)
        {
            if (System.IO.File.Exists(FilePath) == true)
            {
                System.IO.File.Delete(FilePath);
            }
        }

        // 保存
        private void UserRefresh_Click(object sender, EventArgs e)
        {
            // Needs both a loaded community and a real (non-index-0) selection before writing the
            // grid back.
            if (string.IsNullOrEmpty(community) || SelectDatabase.SelectedIndex == 0)
            {
                return;
            }

            Class.Database.SaveNameEdit(community, dataGridView2);
        }

        // 行にNoを表示
        private void DataGridView2_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Draws the 1-based row number right-aligned in the row header, inset 2 pixels on each
            // side of the header rectangle.
            DataGridView dataGridView = (DataGridView)sender;
            // RowHeadersVisibledがfalseなら早期リターン
            if (dataGridView.RowHeadersVisible == false)
                return;
            // 行ヘッダー
            Rectangle rect = new Rectangle(
                e.RowBounds.Left,
                e.RowBounds.Top,
                dataGridView.RowHeadersWidth,
                e.RowBounds.Height);
            rect.Inflate(-2, -2);

            // 行番号
            TextRenderer.DrawText(
                e.Graphics,
                (e.RowIndex + 1).ToString(),
                e.InheritedRowStyle.Font,
                rect,
                e.InheritedRowStyle.ForeColor,
                TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
        }

        // 画像が存在しない場合はNullImageに置き換える
        private void DataGridView2_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            DataGridView dataGridView = (DataGridView)sender;
            // Column 1 is the image column; its file name comes from the ID in column 2 of the
            // same row. This runs on each formatting of the cell, so the file is read again every
            // time.
            if (e.ColumnIndex == 1)
            {
                // デフォルト画像
                e.Value = Properties.Resources.NullImage;

                string ImagePath = Properties.Settings.Default.ImagePath + dataGridView[e.ColumnIndex + 1, e.RowIndex].Value.ToString() + ".jpg";
                // The picture is copied and its file closed at once, so the file can be deleted or
                // replaced while the grid shows it.
                if (System.IO.File.Exists(ImagePath))
                {
                    using (Bitmap image = new Bitmap(ImagePath))
                    {
                        e.Value = new Bitmap(image);
                    }
                }
            }
        }

        /// <summary>
        /// Handling the event and cancelling it keeps the grid from showing its default error
        /// dialog for bad cell values.
        /// </summary>
        private void DataGridView2_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
        }

        // NCVエクスポートファイルの読み込み
        private void NCV_Import_Click(object sender, EventArgs e)
        {
            // Imported rows need a target community, so the index-0 entry is refused.
            if (SelectDatabase.SelectedIndex == 0)
            {
                MessageBox.Show("追加するコミュニティを選択してください。", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                return;
            }
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Title = "NCVのコテハンファイルを選択してください";
                openFileDialog.DefaultExt = "xml";
                openFileDialog.Filter = "xmlファイル(*.xml)|*.xml";
                openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile) + @"\AppData\Roaming\posite-c\NiconamaCommentViewer\";
                openFileDialog.FileName = "UserSetting.xml";
                if (openFileDialog.ShowDialog() == DialogResult.OK && System.IO.File.Exists(openFileDialog.FileName))
                {
                    using (XmlTextReader reader = new XmlTextReader(openFileDialog.FileName))
                    {
                        // With no resolver, external resources referenced by the file are not
                        // fetched.
                        reader.XmlResolver = null;
                        try
                        {
                            while (reader.Read())
                            {
                                string id = "";
                                string name = "";
                                string time = "";

                                // Only the user elements: read on the root, ReadString would stop on
                                // the first user, which the next Read would then pass over.
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "user")
                                {
                                    // Expects attributes in the order community (optional), name,
                                    // then time; ReadString then takes the element text as the ID.
                                    // Any other attribute order leaves name or time empty, and the
                                    // entry is skipped.
                                    reader.MoveToAttribute(0);
                                    if (reader.Name == "community")
                                    {
                                        reader.MoveToNextAttribute();
                                    }
                                    if (reader.Name == "name")
                                    {
                                        name = reader.Value;
                                    }
                                    reader.MoveToNextAttribute();
                                    if (reader.Name == "time")
                                    {
                                        time = reader.Value;
                                    }

                                    id = reader.ReadString();

                                    // An entry is accepted only if the ID and time parse as int
                                    // and the name is not empty.
                                    if (int.TryParse(id, out int canValue) && !string.IsNullOrEmpty(name) && int.TryParse(time, out int t))
                                    {
                                        // SetUTC's result is an offset in seconds added to the
                                        // converted Unix time, e.g. 3600 moves the displayed time
                                        // one hour later.
                                        TimeSpan UTC = new TimeSpan(0, 0, Class.UTC.SetUTC());
                                        DateTime dt = (Class.UnixEpoch.FromUnixTime(long.Parse(time)) + UTC);
                                        string CommentTime = dt.ToString("yyyy/MM/dd HH:mm:ss");

                                        //重複チェック
                                        bool ComeOnce = true;
                                        // An ID already in the grid gets its name and time
                                        // overwritten while its NG flag and color stay. A new ID
                                        // gets a row with NG false and an empty color.
                                        foreach (DataGridViewRow row in dataGridView2.Rows)
                                        {
                                            //重複
                                            if (id == row.Cells[2].Value.ToString())
                                            {
                                                row.Cells[3].Value = name;
                                                row.Cells[5].Value = CommentTime;
                                                ComeOnce = false;
                                            }
                                        }
                                        //初見
                                        if (ComeOnce)
                                        {
                                            dataGridView2.Rows.Add(new object[] { false, "", id, name, "", CommentTime });
                                        }

                                        // Called for every accepted entry, whether it was new or a
                                        // duplicate.
                                        _Broadcast1.GetPersonalImage.Add(id);
                                    }
                                }
                            }
                        }
                        catch (System.Exception)
                        {
                            // Any exception ends the import quietly; rows added before it stay in
                            // the grid, and nothing is saved until Save is pressed.
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// タスク(ウィンドウ位置リセット)
        /// </summary>
        private void Taskmenu()
        {
            // Passing 0 (false) returns the window's own copy of the system menu, which may be
            // modified.
            var SystemMenu = NativeMethods.GetSystemMenu(Handle, 0);

            var SeparatorItemInfo = new NativeMethods.MENUITEMINFO();
            SeparatorItemInfo.cbSize = (uint)Marshal.SizeOf(SeparatorItemInfo);
            SeparatorItemInfo.fMask = MIIM_FTYPE;
            SeparatorItemInfo.fType = MFT_SEPARATOR;

            // Both inserts go by position: the separator at 5, then the reset item at 6 right
            // after it.
            NativeMethods.InsertMenuItem(SystemMenu, 5, true, ref SeparatorItemInfo);

            // ウィンドウ位置リセット
            // id を指定する場合は ItemInfo 構造体の fMask メンバに MIIM_ID
            // MENUITEMINFO 構造体の fType メンバー値に MFT_SETRINGを指定する
            var ItemInfo = new NativeMethods.MENUITEMINFO();
            ItemInfo.cbSize = (uint)Marshal.SizeOf(ItemInfo);
            // Only text and ID are marked valid, so fType is not used for this item.
            ItemInfo.fMask = MIIM_STRING | MIIM_ID;
            ItemInfo.wID = MENU_ID_01;
            ItemInfo.dwTypeData = "ウィンドウ位置リセット";

            NativeMethods.InsertMenuItem(SystemMenu, 6, true, ref ItemInfo);
        }

        /// <summary>
        /// OSから送られてくるメッセージを受け取ったたり送ったりする
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            // ウィンドウ位置リセット
            if (m.Msg == WM_SYSCOMMAND)
            {
                if (((int)m.WParam & 0xFFFF) == MENU_ID_01)
                {
                    if (MessageBox.Show("ウィンドウ位置をリセットしますか？", "警告", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly) == DialogResult.Yes)
                    {
                        WindowLocationReset();
                    }
                }
            }
            // Always passed on, so other system commands, and this one after the reset, still get
            // default handling.
            base.WndProc(ref m);
        }

        /// <summary>
        /// ウィンドウ位置とサイズのリセット
        /// </summary>
        private void WindowLocationReset()
        {
            // Settings are written first and then applied, so the reset position and size survive
            // a restart.
            Properties.Settings.Default.NameEditLocation = new Point(0, 0);
            Properties.Settings.Default.NameEditSize = new Size(500, 400);

            Location = Properties.Settings.Default.NameEditLocation;
            Size = Properties.Settings.Default.NameEditSize;
        }


    }
}
