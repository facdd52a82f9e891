/*
 * Keeps a list of programs to launch, each row holding a file path, arguments, when to run, a
 * delay and whether to wait, read from and written to the user database through Class.Database. On
 * load the saved rows go into dataSet1, one blank row is appended for new entries, the grid is
 * bound to that table and a background worker fades the window in. Moving, dragging and deleting
 * rows all act on the DataTable rows, and the grid follows through the binding. SaveSetting drops
 * rows without a file path, rebuilds the Launcher table, writes the rows back and appends a fresh
 * blank row. An item added to the window's system menu resets its position and size.
 */
using System;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Broadcast
{
    public partial class Launcher : Form
    {
        #region Constructor

        public Launcher()
        {
            InitializeComponent();
        }

        #endregion Constructor

        #region Main form event

        /// <summary>
        /// The designer starts the form at Opacity 0, so it stays invisible until the worker
        /// started at the end of this handler fades it in.
        /// </summary>
        private void Launcher_Load(object sender, EventArgs e)
        {
            // DoubleBuffer
            typeof(DataGridView).GetProperty("DoubleBuffered", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(dataGridView1, true, null);

            // 設定値
            Size = Properties.Settings.Default.LauncherSize;

            // データベースからデータを読み込みます。
            Class.Database.LoadLauncher(ref dataSet1);
            // The grid has AllowUserToAddRows off, so this blank row at the end is the only place
            // the user can type a new entry.
            dataSet1.Tables["Launcher"].Rows.Add();
            // The grid is bound once the rows are there: under Mono, a grid bound before them starts
            // a new row of its own as they come and shows none of them. Its rows are as tall as Mono
            // needs to draw their text (it draws none taller than the cell less its border and 3 pixels).
            dataGridView1.RowTemplate.Height = dataGridView1.RowTemplate.DefaultCellStyle.Font.Height + 10;
            dataGridView1.DataSource = dataSet1.Tables["Launcher"];

            // タスクメニュー
            Taskmenu();

            Application.DoEvents(); // 描写が終わるまで待つ(よく分からずとりあえず入れている)

            // フォームの透過
            OpacityTimer = new System.ComponentModel.BackgroundWorker();
            OpacityTimer.DoWork += OpacityTimer_DoWork;
            OpacityTimer.RunWorkerAsync();
        }

        /// <summary>
        /// Each pass adds 0.1 to Opacity on the UI thread through Invoke, then sleeps
        /// Class.LiveParameter.Opacity; starting from 0 that takes about ten steps, and the loop
        /// ends once Opacity reads 1.
        /// </summary>
        private void OpacityTimer_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            while (Opacity != 1)
            {
                Invoke(new Action(() => Opacity += 0.1));
                System.Threading.Thread.Sleep(Class.LiveParameter.Opacity);
            }
        }

        /// <summary>
        /// Only the size is stored here; the location follows the setting through the DataBindings
        /// entry added in InitializeComponent.
        /// </summary>
        private void Launcher_ResizeEnd(object sender, EventArgs e)
        {
            // Setting
            Properties.Settings.Default.LauncherSize = Size;
        }

        private void Launcher_FormClosing(object sender, FormClosingEventArgs e)
        {
            SaveSetting();
        }

        /// <summary>
        /// Also called after each up or down move and by the Save button, so reordering reaches the
        /// database straight away.
        /// </summary>
        public void SaveSetting()
        {
            // A cell or row still being edited is committed first; a row without a file path (the
            // blank last row among them) is not kept, and the blank row comes back after saving.
            dataGridView1.EndEdit();
            // Commits the pending row edit through the currency manager, so a value typed but not
            // yet committed reaches the DataTable before it is filtered and saved.
            BindingContext[dataGridView1.DataSource].EndCurrentEdit();
            foreach (DataRow row in dataSet1.Tables["Launcher"].Select("ファイルパス IS NULL OR ファイルパス = ''"))
            {
                // A row added since the last AcceptChanges is removed outright; any other row is
                // only marked Deleted.
                row.Delete();
            }

            // Databaseを新規作成
            Class.Database.RemakeTable(Properties.Settings.Default.DataSourceUserData, "Launcher", "('ファイルパス' TEXT, '引数' TEXT, '実行するタイミング' TEXT, '待機' TEXT, '遅延' TEXT)");

            // Databaseに保存
            Class.Database.SaveLauncher(dataSet1);
            dataSet1.Tables["Launcher"].Rows.Add();
        }

        #endregion Main form event

        #region DataGridView1

        /// <summary>
        /// With a handler attached the grid does not show its own error dialog, for example for a
        /// stored value that is not in a combo column's item list.
        /// </summary>
        private void DataGridView1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
        }

        /// <summary>
        /// Draws the 1-based row number in the row header, right-aligned and vertically centred
        /// within a rectangle inset 2 pixels on each side, so row index 0 shows "1".
        /// </summary>
        private void DataGridView1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DataGridView grid = (DataGridView)sender;
            if (grid.RowHeadersVisible)
            {
                Rectangle rect = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, grid.RowHeadersWidth, e.RowBounds.Height);
                rect.Inflate(-2, -2);
                TextRenderer.DrawText(
                    e.Graphics, (e.RowIndex + 1).ToString(),
                    e.InheritedRowStyle.Font, rect, e.InheritedRowStyle.ForeColor,
                    TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
            }
        }

        private void DataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;

            // 現在の Cell の位置から Column の Index を取得
            int col = e.ColumnIndex;

            // ボタンの処理 (見つからないのでここにある)
            if (dgv.Columns[col].Name == "ボタン")
            {
                using (System.Windows.Forms.OpenFileDialog ofd = new System.Windows.Forms.OpenFileDialog())
                {
                    // ダイアログを表示する
                    ofd.Title = "実行ファイルを選択してください";
                    ofd.Filter = "すべてのファイル(*.*)|*.*";
                    if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        // The browse button column follows the file path column in the grid's
                        // column order, so ColumnIndex - 1 is the path cell of the same row.
                        dgv.Rows[e.RowIndex].Cells[e.ColumnIndex - 1].Value = ofd.FileName;
                    }
                }
            }
        }

        #endregion DataGridView1

        #region Button event

        /// <summary>
        /// The target row is the current row, replaced by the last selected row if any row is
        /// selected; any exception, such as no current row, is swallowed and nothing moves.
        /// </summary>
        private void UP_Click(object sender, EventArgs e)
        {
            try
            {
                // ここを選択しているか
                int index = dataGridView1.CurrentRow.Index;
                foreach (DataGridViewRow row in dataGridView1.SelectedRows)
                {
                    index = row.Index;
                }
                if (index > 0)
                {
                    // 参照
                    DataTable dataTable = this.dataSet1.Tables["Launcher"];
                    // 編集対象の行を退避
                    object[] array = dataTable.Rows[index].ItemArray;
                    // 退避した行内容をコピーした新規行を作る
                    DataRow newRow = dataTable.NewRow();
                    newRow.ItemArray = array;
                    // 行を移動させる (the table's row: under Mono a bound grid's Rows.RemoveAt removes
                    // only its own row and leaves the data, which then holds the row twice)
                    dataSet1.Tables["Launcher"].Rows.RemoveAt(index);
                    // The assignment inside the argument also moves index itself: a row at 3 is
                    // inserted at 2, and index is 2 afterwards for placing the cursor.
                    dataSet1.Tables["Launcher"].Rows.InsertAt(newRow, index = index - 1);
                    // 保存
                    SaveSetting();
                    // 移動した行のFirstをセル位置を再設定
                    this.dataGridView1.CurrentCell = this.dataGridView1[dataGridView1.CurrentCell.ColumnIndex, index];
                    dataGridView1.Refresh();
                }
            }
            catch { }
        }

        private void DOWN_Click(object sender, EventArgs e)
        {
            try
            {
                // ここを選択しているか
                int index = dataGridView1.CurrentRow.Index;
                foreach (DataGridViewRow row in dataGridView1.SelectedRows)
                {
                    index = row.Index;
                }
                // Count is the number of rows in the bound list, blank row included, so with 4
                // saved rows plus the blank one (Count 5) the rows at 0 through 3 can move down.
                if (index < this.dataGridView1.BindingContext[this.dataGridView1.DataSource, this.dataGridView1.DataMember].Count - 1)
                {
                    // 参照
                    DataTable dataTable = this.dataSet1.Tables["Launcher"];
                    // 編集対象の行を退避
                    object[] array = dataTable.Rows[index].ItemArray;
                    // 退避した行内容をコピーした新規行を作る
                    DataRow newRow = dataTable.NewRow();
                    newRow.ItemArray = array;
                    // 行を移動させる
                    this.dataSet1.Tables["Launcher"].Rows.RemoveAt(index);
                    this.dataSet1.Tables["Launcher"].Rows.InsertAt(newRow, index = index + 1);
                    // 保存
                    SaveSetting();
                    // 移動した行のFirstをセル位置を再設定
                    this.dataGridView1.CurrentCell = this.dataGridView1[dataGridView1.CurrentCell.ColumnIndex, index];
                    this.dataGridView1.Refresh();
                }
            }
            catch { }
        }

        /// <summary>
        /// The row leaves the DataTable at once but reaches the database only on the next
        /// SaveSetting; the cursor stays at the same index, which now holds the following row.
        /// </summary>
        private void DELETE_Click(object sender, EventArgs e)
        {
            int index = dataGridView1.CurrentRow.Index;
            dataSet1.Tables["Launcher"].Rows.RemoveAt(index);
            this.dataGridView1.CurrentCell = this.dataGridView1[dataGridView1.CurrentCell.ColumnIndex, index];
            this.dataGridView1.Refresh();
        }

        /// <summary>
        /// After saving, the DataSet is cleared and reloaded so the grid shows what was actually
        /// stored; Clear also drops the blank row SaveSetting added, hence the new one.
        /// </summary>
        private void SAVE_Click(object sender, EventArgs e)
        {
            SaveSetting();
            dataSet1.Clear();
            Class.Database.LoadLauncher(ref dataSet1);
            dataSet1.Tables["Launcher"].Rows.Add();
        }

        #endregion Button event

        #region DragDrop

        /// <summary>
        /// Row index under the last mouse press, or -1 when the press was on a header or empty
        /// space.
        /// </summary>
        int rowIndexFromMouseDown = 0;
        int rowIndexOfItemUnderMouseToDrop = 0;
        /// <summary>
        /// A drag-size box centred on the press point, or Rectangle.Empty when the press hit no
        /// row.
        /// </summary>
        Rectangle dragBoxFromMouseDown;

        private void DataGridView1_MouseMove(object sender, MouseEventArgs e)
        {
            // A drag starts only while the left button is held and the pointer has left the box,
            // so a plain click never begins one.
            if ((e.Button == MouseButtons.Left) && (dragBoxFromMouseDown != Rectangle.Empty) && (!dragBoxFromMouseDown.Contains(e.X, e.Y)))
            {
                dataGridView1.DoDragDrop(
                dataGridView1.Rows[rowIndexFromMouseDown],
                DragDropEffects.Move);
            }
        }

        private void DataGridView1_MouseDown(object sender, MouseEventArgs e)
        {
            rowIndexFromMouseDown = dataGridView1.HitTest(e.X, e.Y).RowIndex;
            if (rowIndexFromMouseDown != -1)
            {
                Size dragSize = SystemInformation.DragSize;
                // With a 4×4 drag size and a press at (100, 50), the box spans 98–102 by 48–52.
                dragBoxFromMouseDown = new Rectangle(new Point(e.X - (dragSize.Width / 2),
                                                               e.Y - (dragSize.Height / 2)), dragSize);
            }
            else
                dragBoxFromMouseDown = Rectangle.Empty;
        }

        private void DataGridView1_DragOver(object sender, DragEventArgs e)
        {
            // Any drag over the grid is accepted as a move; the data it carries is not checked
            // here or in DragDrop.
            e.Effect = DragDropEffects.Move;
        }

        private void DataGridView1_DragDrop(object sender, DragEventArgs e)
        {
            // DragEventArgs gives screen coordinates, which HitTest needs converted to the grid's
            // client coordinates.
            Point clientPoint = dataGridView1.PointToClient(new Point(e.X, e.Y));
            rowIndexOfItemUnderMouseToDrop = dataGridView1.HitTest(clientPoint.X, clientPoint.Y).RowIndex;

            if (e.Effect == DragDropEffects.Move && rowIndexOfItemUnderMouseToDrop > -1)
            {
                object[] array = dataSet1.Tables["Launcher"].Rows[rowIndexFromMouseDown].ItemArray;
                DataRow newRow = dataSet1.Tables["Launcher"].NewRow();
                newRow.ItemArray = array;

                // Dragging row 1 onto row 3 removes row 1 first, so old row 3 shifts to index 2
                // and the copy lands at 3, just below it; nothing is saved until the next
                // SaveSetting.
                dataSet1.Tables["Launcher"].Rows.RemoveAt(rowIndexFromMouseDown);
                dataSet1.Tables["Launcher"].Rows.InsertAt(newRow, rowIndexOfItemUnderMouseToDrop);
            }
        }

        #endregion DragDrop

        #region TaskMenu

        private const uint MENU_ID_01 = 1;
        private const uint MFT_SEPARATOR = 0x00000800;
        private const uint MIIM_FTYPE = 0x00000100;
        private const uint MIIM_STRING = 0x00000040;
        private const uint MIIM_ID = 0x00000002;
        private const int WM_SYSCOMMAND = 0x0112;
        /// <summary>
        /// Adds a separator and a reset item to the window's system menu at positions 5 and 6,
        /// counted by position because the third InsertMenuItem argument is true.
        /// </summary>
        private void Taskmenu()
        {
            IntPtr hMenu = NativeMethods.GetSystemMenu(this.Handle, 0);

            // +Separator
            NativeMethods.MENUITEMINFO mii;
            mii = new NativeMethods.MENUITEMINFO();
            // InsertMenuItem needs cbSize set to the structure's size in order to read it.
            mii.cbSize = (uint)Marshal.SizeOf(mii);
            mii.fMask = MIIM_FTYPE;
            mii.fType = MFT_SEPARATOR;
            NativeMethods.InsertMenuItem(hMenu, 5, true, ref mii);

            // +メニュー
            NativeMethods.MENUITEMINFO mii2;
            mii2 = new NativeMethods.MENUITEMINFO();
            mii2.cbSize = (uint)Marshal.SizeOf(mii2);
            mii2.fMask = MIIM_STRING | MIIM_ID;
            mii2.wID = MENU_ID_01;
            mii2.dwTypeData = "ウィンドウ位置リセット";
            NativeMethods.InsertMenuItem(hMenu, 6, true, ref mii2);
        }

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_SYSCOMMAND)
            {
                // The low 16 bits of wParam carry the command ID, which for the added item is
                // MENU_ID_01.
                if (((m.WParam.ToInt32() & 0xFFFF) == MENU_ID_01))
                {
                    if (MessageBox.Show("ウィンドウ位置をリセットしますか？", "警告", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly) == DialogResult.Yes)
                    {
                        WindowLocationReset();
                    }
                }
            }

            // Every message still reaches the base handler, including the reset command after the
            // dialog closes.
            base.WndProc(ref m);
        }

        private void WindowLocationReset()
        {
            // The defaults are written to the settings first and then applied to the form, so the
            // next load restores (0, 0) and 800×340.
            Properties.Settings.Default.LauncherLocation = new Point(0, 0);
            Properties.Settings.Default.LauncherSize = new Size(800, 340);
            Location = Properties.Settings.Default.LauncherLocation;
            Size = Properties.Settings.Default.LauncherSize;
        }

        #endregion TaskMenu
    }
}
