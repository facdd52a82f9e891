/*
 * Backs up, restores and resets the form's settings, and handles row reordering, drag and drop,
 * and a few option controls across its data grids. BackupFolderCheck gates every backup action.
 * BackupFolderLoad refreshes BackupList after each change, and the delete and restore handlers
 * read the zip name back out of the selected list text. Restore and reset only store a flag, save
 * the settings and shut the program down; restore also launches restart.exe. The drag handlers
 * share rowIndexFromMouseDown and dragBoxFromMouseDown, so a MouseDown on any grid replaces the
 * values left by another grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using Microsoft.VisualBasic.FileIO;


namespace Broadcast
{
	public partial class Setting : Form
	{
		/// <summary>
		/// Draws a 1-based row number, right-aligned in the row header with a 2 px inset, so row
		/// index 0 shows "1". Nothing is drawn when headers are hidden.
		/// </summary>
		private void DataGridView7_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
		{
			DataGridView dgv = (DataGridView)sender;
			if (dgv.RowHeadersVisible)
			{
				Rectangle r = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, dgv.RowHeadersWidth, e.RowBounds.Height);
				r.Inflate(-2, -2);
				TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), e.InheritedRowStyle.Font, r, e.InheritedRowStyle.ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
			}
		}

		/// <summary>
		/// Moves the current row up one place by copying its values into a new row, removing the
		/// original through the grid and inserting the copy at index - 1. The current cell then
		/// follows the moved row. Row 0 is left alone, and any exception, such as no current row,
		/// is swallowed.
		/// </summary>
		private void Button14_Click(object sender, EventArgs e)
		{
			try
			{
				int index = dataGridView7.CurrentRow.Index;
				if (index > 0)
				{
					DataTable table = dataSet7.Tables["Table1"];
					object[] values = table.Rows[index].ItemArray;
					DataRow row = table.NewRow();
					row.ItemArray = values;
					dataGridView7.Rows.RemoveAt(index);
					dataSet7.Tables["Table1"].Rows.InsertAt(row, --index);
					dataGridView7.CurrentCell = dataGridView7[dataGridView7.CurrentCell.ColumnIndex, index];
					dataGridView7.Refresh();
				}
			}
			catch { }
		}

		/// <summary>
		/// Moves the current row down one place in the same way. The limit comes from the binding's
		/// row count, so with 5 bound rows only indices 0 to 3 can move and row 4 stays put.
		/// </summary>
		private void Button13_Click(object sender, EventArgs e)
		{
			try
			{
				int index = dataGridView7.CurrentRow.Index;
				if (index < (dataGridView7.BindingContext[dataGridView7.DataSource, dataGridView7.DataMember].Count - 1))
				{
					DataTable table = dataSet7.Tables["Table1"];
					object[] values = table.Rows[index].ItemArray;
					DataRow row = table.NewRow();
					row.ItemArray = values;
					dataGridView7.Rows.RemoveAt(index);
					dataSet7.Tables["Table1"].Rows.InsertAt(row, ++index);
					dataGridView7.CurrentCell = dataGridView7[dataGridView7.CurrentCell.ColumnIndex, index];
					dataGridView7.Refresh();
				}
			}
			catch { }
		}

		private void Button12_Click(object sender, EventArgs e)
		{
			// The grid's placeholder new row has no bound data, so it is never deleted.
			if (dataGridView7.CurrentRow == null || dataGridView7.CurrentRow.IsNewRow)
			{
				return;
			}
			int index = dataGridView7.CurrentRow.Index;
			dataGridView7.Rows.RemoveAt(index);
			// Reselects the same index so the row that slid up into the gap becomes current.
			if (dataGridView7.CurrentCell != null)
				dataGridView7.CurrentCell = dataGridView7[dataGridView7.CurrentCell.ColumnIndex, index];
			dataGridView7.Refresh();
		}

		/// <summary>
		/// A chosen folder is written to the in-memory setting only and is not saved here, then the
		/// list is rebuilt from it.
		/// </summary>
		private void BackupFolderSelect_Click(object sender, EventArgs e)
		{
			using (FolderBrowserDialog fbd = new FolderBrowserDialog())
			{
				fbd.Description = "バックアップフォルダ";

				if (fbd.ShowDialog() == DialogResult.OK)
				{
					BackupPath.Text = fbd.SelectedPath;
					Properties.Settings.Default.Backup = BackupPath.Text;

					BackupFolderLoad();
				}
			}
		}

		/// <summary>
		/// Fills BackupList with one entry per zip file found anywhere under the backup folder,
		/// newest first. The list is cleared first, so a missing folder leaves it empty.
		/// </summary>
		private void BackupFolderLoad()
		{
			BackupList.Items.Clear();

			if (BackupFolderCheck())
			{
				try
				{
					List<string> backup = new List<string>();
					DirectoryInfo dirInfo = new DirectoryInfo(Properties.Settings.Default.Backup);
					foreach (FileInfo file in dirInfo.GetFiles("*.zip", System.IO.SearchOption.AllDirectories))
					{
						// Each entry has the form yyyy年MM月dd日HH時mm分ss秒（name.zip）. The fields are
						// zero-padded, so plain string order is also time order.
						string dt = file.CreationTime.ToString("yyyy") +
							"年" + file.CreationTime.ToString("MM") +
							"月" + file.CreationTime.ToString("dd") +
							"日" + file.CreationTime.ToString("HH") +
							"時" + file.CreationTime.ToString("mm") +
							"分" + file.CreationTime.ToString("ss") +
							"秒　（" + file.Name + "）";

						backup.Add(dt);
					}
					// Entries are added only after the whole scan succeeds, so an I/O error
					// swallowed by the catch leaves the list empty rather than partial.
					if (backup.Count > 0)
					{
						backup.Sort();
						backup.Reverse();
						foreach (string dt in backup)
						{
							BackupList.Items.Add(dt);
						}
					}
				}
				catch { }
			}
		}

		/// <summary>
		/// Returns false, and puts a prompt in BackupState, when the backup path setting is empty
		/// or the folder does not exist. A true result leaves BackupState untouched.
		/// </summary>
		private bool BackupFolderCheck()
		{
			bool result = true;

			if (string.IsNullOrEmpty(Properties.Settings.Default.Backup) || !Directory.Exists(Properties.Settings.Default.Backup))
			{
				BackupState.Text = "バックアップフォルダを指定してください。";
				result = false;
			}

			return result;
		}

		private void BackupButton_Click(object sender, EventArgs e)
		{
			if (BackupFolderCheck())
			{
				BackupState.Text = "バックアップ中...";

				// Lets the label repaint before the save steps below block the UI thread.
				Application.DoEvents();

				// データベースの設定を保存
				SaveDatabase();

				// テーブルデータを保存
				_Broadcast1.SaveColumn();

				// 設定を保存
				Properties.Settings.Default.Save();

				// 設定ファイルをバックアップする
				_Broadcast1.Backup();

				// Runs after the saves above, so the archive copied by Backup is the one that now
				// appears in the refreshed list.
				BackupFolderLoad();

				BackupState.Text = "バックアップが完了しました。";
			}
		}

		private void BackupDatele_Click(object sender, EventArgs e)
		{
			if (BackupFolderCheck())
			{
				// Takes the text inside the first pair of full-width parentheses. An entry ending
				// in （a.zip） gives "a.zip", and no selection gives an empty string.
				string file = Regex.Match(BackupList.SelectedItem?.ToString() ?? "", @"（(.*?)）").Groups[1].Value;

				if (!string.IsNullOrEmpty(file) && file.EndsWith(".zip") &&
					MessageBox.Show("設定を削除しますか？", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
					MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly) == DialogResult.Yes)
				{
					// The path is built directly under the backup folder. The file goes to the
					// Recycle Bin, and only error dialogs are shown.
					string path = Properties.Settings.Default.Backup + "\\" + file;
					if (File.Exists(path))
					{
						FileSystem.DeleteFile(path, UIOption.OnlyErrorDialogs, RecycleOption.SendToRecycleBin);
						BackupFolderLoad();
						BackupState.Text = "削除しました。";
					}
				}
			}
		}

		private void RecoveryButton_Click(object sender, EventArgs e)
		{
			// Cleared first so that a failed folder check leaves no stale restore path behind.
			Properties.Settings.Default.RestorationPath = "";

			string file = "";

			if (BackupFolderCheck())
			{
				file = Regex.Match(BackupList.SelectedItem?.ToString() ?? "", @"（(.*?)）").Groups[1].Value;
				Properties.Settings.Default.RestorationPath = Properties.Settings.Default.Backup + "\\" + file;
			}

			// The file stays empty when the folder check fails, so in that case no confirmation is
			// shown and nothing happens.
			if (!string.IsNullOrEmpty(file) && file.EndsWith(".zip") &&
				MessageBox.Show("設定を復元しますか？", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
				MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly) == DialogResult.Yes)
			{
				// The flag and path are saved to disk before shutdown so that they survive into
				// the next start.
				Properties.Settings.Default.Restoration = true;
				Properties.Settings.Default.Save();

				// 再起動
				int pid = Process.GetCurrentProcess().Id;
				int timeout = 30000;
				string[] commandLine = Environment.GetCommandLineArgs();
				// Passes the process id, a timeout of 30000, and the executable path from argument
				// 0. Each is wrapped in quotes so a path with spaces stays a single argument.
				string arg = "\"" + pid.ToString() + "\" " + "\"" + timeout.ToString() + "\" " + "\"" + commandLine[0] + "\"";
				Process.Start(Path.Combine(Application.StartupPath, "restart.exe"), arg);

				// 終了処理
				_Broadcast1.ShutdownTask();
			}
		}

		private void FormatButton_Click(object sender, EventArgs e)
		{
			// Two Yes answers are needed, and No is the default button in both dialogs. Only the
			// SettingFormat flag is saved here; the user is told to restart.
			if (MessageBox.Show("設定を初期化しますか？", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
				MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly) == DialogResult.Yes)
			{
				if (MessageBox.Show("配信たん2が初期化されます。よろしいですか？", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
				MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly) == DialogResult.Yes)
				{
					Properties.Settings.Default.SettingFormat = true;
					Properties.Settings.Default.Save();

					MessageBox.Show("設定を初期化しました。\n配信たん2を再起動して下さい。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Information,
					MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);

					// Broadcastを終了
					_Broadcast1.ShutdownTask();
				}
			}
		}

		/// <summary>
		/// Double-clicking an entry runs the same path as the restore button, confirmation
		/// included.
		/// </summary>
		private void BackupList_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			RecoveryButton_Click(this, EventArgs.Empty);
		}

		private void PowerManagementPolicy_DropDownClosed(object sender, EventArgs e)
		{
			// Clears focus from the combo box once its list closes.
			ActiveControl = null;
		}

		private void PowerManagementPolicy_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Stores the displayed text, not the index.
			Properties.Settings.Default.PowerManagementPolicy = PowerManagementPolicy.Text;
		}

		/// <summary>
		/// Passes the seven-column Music schema, with all columns stored as TEXT, to
		/// Class.Database.RemakeTable for the user data source.
		/// </summary>
		private void MusicListDelete_Click(object sender, EventArgs e)
		{
			// 楽曲データベースを削除する

			string structure = "('FilePath' TEXT, 'Title' TEXT, 'Artist' TEXT, 'Album' TEXT, 'Track' TEXT, 'Time' TEXT, 'TimeStamp' TEXT)";
			Class.Database.RemakeTable(Properties.Settings.Default.DataSourceUserData, "Music", structure);
		}

		private void PlayListFormatAlbum_CheckedChanged(object sender, EventArgs e)
		{
			// The three play-list format radio buttons store 0, 1 and 2 respectively.
			Properties.Settings.Default.PlayListFormat = 0;
		}
		private void PlayListFormatTitle_CheckedChanged(object sender, EventArgs e)
		{
			Properties.Settings.Default.PlayListFormat = 1;
		}
		private void PlayListFormatArtist_CheckedChanged(object sender, EventArgs e)
		{
			Properties.Settings.Default.PlayListFormat = 2;
		}

		private void FileListSortFolder_CheckedChanged(object sender, EventArgs e)
		{
			// The three file-list sort radio buttons store 0, 1 and 2 respectively.
			Properties.Settings.Default.FileListSort = 0;
		}
		private void FileListSortAscending_CheckedChanged(object sender, EventArgs e)
		{
			Properties.Settings.Default.FileListSort = 1;
		}
		private void FileListSortDescending_CheckedChanged(object sender, EventArgs e)
		{
			Properties.Settings.Default.FileListSort = 2;
		}

		private void BouyomiHTTP_CheckedChanged(object sender, EventArgs e)
		{
			// Toggling the box overwrites any port the user typed, with 50080 when checked and
			// 50001 when unchecked.
			if (BouyomiHTTP.Checked)
			{
				BouyomiPort.Text = "50080";
			}
			else
			{
				BouyomiPort.Text = "50001";
			}
			Properties.Settings.Default.BouyomiHTTP = BouyomiHTTP.Checked;
		}

		private void NewsCategory_SelectedIndexChanged(object sender, EventArgs e)
		{
			Properties.Settings.Default.NewsCategory = NewsCategory.Text;
		}

		private void NewsCategory_DropDownClosed(object sender, EventArgs e)
		{
			// Raises the ChangeNewsCategory flag in Class.LiveParameter each time the list closes,
			// whether or not the selection changed.
			Class.LiveParameter.ChangeNewsCategory = true;
			ActiveControl = null;
		}

		/// <summary>
		/// Adds a separator at position 5 and a string item at position 6 to the window's system
		/// menu. The positions are by index because fByPosition is true.
		/// </summary>
		private void Taskmenu()
		{
			// Passing 0 returns the window's own copy of the system menu, which can be changed.
			IntPtr hSysMenu = NativeMethods.GetSystemMenu(Handle, 0);

			NativeMethods.MENUITEMINFO mii = new NativeMethods.MENUITEMINFO();
			// Win32 reads MENUITEMINFO according to cbSize, so it must hold the marshalled struct
			// size.
			mii.cbSize = (uint)Marshal.SizeOf(mii);
			mii.fMask = MIIM_FTYPE;
			mii.fType = MFT_SEPARATOR;
			NativeMethods.InsertMenuItem(hSysMenu, 5, true, ref mii);

			NativeMethods.MENUITEMINFO mii2 = new NativeMethods.MENUITEMINFO();
			mii2.cbSize = (uint)Marshal.SizeOf(mii2);
			// The command id and text are set, and wID MENU_ID_01 must match the
			// case handled in WndProc.
			mii2.fMask = MIIM_ID | MIIM_STRING;
			mii2.wID = MENU_ID_01;
			mii2.dwTypeData = "ウィンドウ位置リセット";

			NativeMethods.InsertMenuItem(hSysMenu, 6, true, ref mii2);
		}

		protected override void WndProc(ref Message m)
		{
			if (m.Msg == WM_SYSCOMMAND)
			{
				// Only the low word of wParam is compared. Every system command, handled or not,
				// still reaches base.WndProc, so move, close and similar commands keep working.
				switch (m.WParam.ToInt32() & 0xFFFF)
				{
					case 1:
						if (MessageBox.Show("ウィンドウ位置をリセットしますか？", "警告", MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
						MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly) == DialogResult.Yes)
						{
							WindowLocationReset();
						}
						break;
				}

			}
			base.WndProc(ref m);
		}

		/// <summary>
		/// Resets the saved bounds to the top-left corner with a size of 614×465 and applies them
		/// at once; the setting is not saved here.
		/// </summary>
		private void WindowLocationReset()
		{
			// ウィンドウ位置をリセット
			Properties.Settings.Default.SettingBounds = new Rectangle(new Point(0, 0), new Size(614, 465));
			Bounds = Properties.Settings.Default.SettingBounds;
		}

		/// <summary>
		/// A drag starts only after the left button moves outside the drag box set on MouseDown, so
		/// a plain click never starts a drag. The same pattern is repeated for grids 3, 2, 7 and 5
		/// below.
		/// </summary>
		private void DataGridView6_MouseMove(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				if (dragBoxFromMouseDown != Rectangle.Empty && !dragBoxFromMouseDown.Contains(e.X, e.Y))
				{
					dataGridView6.DoDragDrop(
						dataGridView6.Rows[rowIndexFromMouseDown], DragDropEffects.Move);
				}
			}
		}

		private void DataGridView6_MouseDown(object sender, MouseEventArgs e)
		{
			// HitTest returns -1 when the press is not on a row, which empties the drag box so
			// MouseMove starts nothing.
			rowIndexFromMouseDown = dataGridView6.HitTest(e.X, e.Y).RowIndex;
			if (rowIndexFromMouseDown > -1)
			{
				Size dragSize = SystemInformation.DragSize;
				// The box has the system drag size and is centred on the press point.
				dragBoxFromMouseDown = new Rectangle(new Point(e.X - (dragSize.Width / 2), e.Y - (dragSize.Height / 2)), dragSize);
			}
			else
				dragBoxFromMouseDown = Rectangle.Empty;
		}

		/// <summary>
		/// Every drag over the grid is accepted as a move, whatever its source.
		/// </summary>
		private void DataGridView6_DragOver(object sender, DragEventArgs e)
		{
			e.Effect = DragDropEffects.Move;
		}

		private void DataGridView6_DragDrop(object sender, DragEventArgs e)
		{
			// Drop coordinates arrive in screen space and must be converted before the hit test. A
			// drop outside any row gives -1 and changes nothing.
			Point clientPoint = dataGridView6.PointToClient(new Point(e.X, e.Y));
			rowIndexOfItemUnderMouseToDrop = dataGridView6.HitTest(clientPoint.X, clientPoint.Y).RowIndex;

			if (e.Effect == DragDropEffects.Move && rowIndexOfItemUnderMouseToDrop > -1)
			{
				// Copies the dragged row's values, removes it and inserts the copy at the target
				// index. With rows A,B,C,D,E, dragging B onto D gives A,C,D,B,E.
				object[] values = dataSet6.Tables["AutoNotification"].Rows[rowIndexFromMouseDown].ItemArray;
				DataRow row = dataSet6.Tables["AutoNotification"].NewRow();
				row.ItemArray = values;
				dataSet6.Tables["AutoNotification"].Rows.RemoveAt(rowIndexFromMouseDown);
				dataSet6.Tables["AutoNotification"].Rows.InsertAt(row, rowIndexOfItemUnderMouseToDrop);
			}
		}

		private void DataGridView3_MouseMove(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				if (dragBoxFromMouseDown != Rectangle.Empty && !dragBoxFromMouseDown.Contains(e.X, e.Y))
				{
					dataGridView3.DoDragDrop(
						dataGridView3.Rows[rowIndexFromMouseDown], DragDropEffects.Move);
				}
			}
		}

		private void DataGridView3_MouseDown(object sender, MouseEventArgs e)
		{
			rowIndexFromMouseDown = dataGridView3.HitTest(e.X, e.Y).RowIndex;
			if (rowIndexFromMouseDown > -1)
			{
				Size dragSize = SystemInformation.DragSize;
				dragBoxFromMouseDown = new Rectangle(new Point(e.X - (dragSize.Width / 2), e.Y - (dragSize.Height / 2)), dragSize);
			}
			else
				dragBoxFromMouseDown = Rectangle.Empty;
		}

		private void DataGridView3_DragOver(object sender, DragEventArgs e)
		{
			e.Effect = DragDropEffects.Move;
		}

		private void DataGridView3_DragDrop(object sender, DragEventArgs e)
		{
			Point clientPoint = dataGridView3.PointToClient(new Point(e.X, e.Y));
			rowIndexOfItemUnderMouseToDrop = dataGridView3.HitTest(clientPoint.X, clientPoint.Y).RowIndex;

			if (e.Effect == DragDropEffects.Move && rowIndexOfItemUnderMouseToDrop > -1)
			{
				object[] values = dataSet3.Tables["AutoResponse"].Rows[rowIndexFromMouseDown].ItemArray;
				DataRow row = dataSet3.Tables["AutoResponse"].NewRow();
				row.ItemArray = values;
				dataSet3.Tables["AutoResponse"].Rows.RemoveAt(rowIndexFromMouseDown);
				dataSet3.Tables["AutoResponse"].Rows.InsertAt(row, rowIndexOfItemUnderMouseToDrop);
			}
		}

		private void DataGridView2_MouseMove(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				if (dragBoxFromMouseDown != Rectangle.Empty && !dragBoxFromMouseDown.Contains(e.X, e.Y))
				{
					dataGridView2.DoDragDrop(
						dataGridView2.Rows[rowIndexFromMouseDown], DragDropEffects.Move);
				}
			}
		}

		private void DataGridView2_MouseDown(object sender, MouseEventArgs e)
		{
			rowIndexFromMouseDown = dataGridView2.HitTest(e.X, e.Y).RowIndex;
			if (rowIndexFromMouseDown > -1)
			{
				Size dragSize = SystemInformation.DragSize;
				dragBoxFromMouseDown = new Rectangle(new Point(e.X - (dragSize.Width / 2), e.Y - (dragSize.Height / 2)), dragSize);
			}
			else
				dragBoxFromMouseDown = Rectangle.Empty;
		}

		private void DataGridView2_DragOver(object sender, DragEventArgs e)
		{
			e.Effect = DragDropEffects.Move;
		}

		private void DataGridView2_DragDrop(object sender, DragEventArgs e)
		{
			Point clientPoint = dataGridView2.PointToClient(new Point(e.X, e.Y));
            rowIndexOfItemUnderMouseToDrop = dataGridView2.HitTest(clientPoint.X, clientPoint.Y).RowIndex;

			if (e.Effect == DragDropEffects.Move && rowIndexOfItemUnderMouseToDrop > -1)
			{
				object[] values = dataSet2.Tables["Table"].Rows[rowIndexFromMouseDown].ItemArray;
				DataRow row = dataSet2.Tables["Table"].NewRow();
				row.ItemArray = values;
				dataSet2.Tables["Table"].Rows.RemoveAt(rowIndexFromMouseDown);
				dataSet2.Tables["Table"].Rows.InsertAt(row, rowIndexOfItemUnderMouseToDrop);
			}
		}

		private void DataGridView7_MouseMove(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				if (dragBoxFromMouseDown != Rectangle.Empty && !dragBoxFromMouseDown.Contains(e.X, e.Y))
				{
					dataGridView7.DoDragDrop(
						dataGridView7.Rows[rowIndexFromMouseDown], DragDropEffects.Move);
				}
			}
		}

		private void DataGridView7_MouseDown(object sender, MouseEventArgs e)
		{
			rowIndexFromMouseDown = dataGridView7.HitTest(e.X, e.Y).RowIndex;
			if (rowIndexFromMouseDown > -1)
			{
				Size dragSize = SystemInformation.DragSize;
				dragBoxFromMouseDown = new Rectangle(new Point(e.X - (dragSize.Width / 2), e.Y - (dragSize.Height / 2)), dragSize);
			}
			else
				dragBoxFromMouseDown = Rectangle.Empty;
		}

		private void DataGridView7_DragOver(object sender, DragEventArgs e)
		{
			e.Effect = DragDropEffects.Move;
		}

		private void DataGridView7_DragDrop(object sender, DragEventArgs e)
		{
			Point clientPoint = dataGridView7.PointToClient(new Point(e.X, e.Y));
			rowIndexOfItemUnderMouseToDrop = dataGridView7.HitTest(clientPoint.X, clientPoint.Y).RowIndex;

			if (e.Effect == DragDropEffects.Move && rowIndexOfItemUnderMouseToDrop > -1)
			{
				object[] values = dataSet7.Tables["Table1"].Rows[rowIndexFromMouseDown].ItemArray;
				DataRow row = dataSet7.Tables["Table1"].NewRow();
				row.ItemArray = values;
				dataSet7.Tables["Table1"].Rows.RemoveAt(rowIndexFromMouseDown);
				dataSet7.Tables["Table1"].Rows.InsertAt(row, rowIndexOfItemUnderMouseToDrop);
			}
		}

		private void DataGridView5_MouseMove(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				if (dragBoxFromMouseDown != Rectangle.Empty && !dragBoxFromMouseDown.Contains(e.X, e.Y))
				{
					dataGridView5.DoDragDrop(
						dataGridView5.Rows[rowIndexFromMouseDown], DragDropEffects.Move);
				}
			}
		}

		private void DataGridView5_MouseDown(object sender, MouseEventArgs e)
		{
			rowIndexFromMouseDown = dataGridView5.HitTest(e.X, e.Y).RowIndex;
			if (rowIndexFromMouseDown > -1)
			{
				Size dragSize = SystemInformation.DragSize;
				dragBoxFromMouseDown = new Rectangle(new Point(e.X - (dragSize.Width / 2), e.Y - (dragSize.Height / 2)), dragSize);
			}
			else
				dragBoxFromMouseDown = Rectangle.Empty;
		}

		private void DataGridView5_DragOver(object sender, DragEventArgs e)
		{
			e.Effect = DragDropEffects.Move;
		}

		private void DataGridView5_DragDrop(object sender, DragEventArgs e)
		{
			Point clientPoint = dataGridView5.PointToClient(new Point(e.X, e.Y));
			rowIndexOfItemUnderMouseToDrop = dataGridView5.HitTest(clientPoint.X, clientPoint.Y).RowIndex;

			if (e.Effect == DragDropEffects.Move && rowIndexOfItemUnderMouseToDrop > -1)
			{
				object[] values = dataSet5.Tables["テキスト出力"].Rows[rowIndexFromMouseDown].ItemArray;
				DataRow row = dataSet5.Tables["テキスト出力"].NewRow();
				row.ItemArray = values;
				dataSet5.Tables["テキスト出力"].Rows.RemoveAt(rowIndexFromMouseDown);
				dataSet5.Tables["テキスト出力"].Rows.InsertAt(row, rowIndexOfItemUnderMouseToDrop);
			}
		}

		private void ChatGPT_ModelBox_DropDownClosed(object sender, EventArgs e)
		{
			ActiveControl = null;
		}

		private void ChatGPT_ModelBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Saves the value returned by model.SetModel for the selected item, not the item text
			// itself.
			Properties.Settings.Default.ChatGPT_Model = model.SetModel(ChatGPT_ModelBox.SelectedItem.ToString());
		}

		/// <summary>
		/// Widens the drop-down to fit its longest item. For example, 187.4 px plus 10 gives 197.4,
		/// which rounds to 197. The width is capped at the screen's working-area width and never
		/// becomes narrower than the box itself.
		/// </summary>
		private void ChatGPT_ModelBox_DropDown(object sender, EventArgs e)
		{
			ChatGPT_ModelBox.DropDownWidth = ChatGPT_ModelBox.Width;
			using (Graphics g = CreateGraphics())
			{
				float maxWidth = 0;
				foreach (object item in ChatGPT_ModelBox.Items)
				{
					maxWidth = Math.Max(maxWidth, g.MeasureString(item.ToString(), Font).Width);
				}

				maxWidth = maxWidth + 10;

				// decimal.Round rounds a midpoint to the even neighbour, so 196.5 becomes 196.
				int tmpWidth = (int)decimal.Round((decimal)maxWidth, 0);

				if (tmpWidth > Screen.GetWorkingArea(this).Width)
				{
					tmpWidth = Screen.GetWorkingArea(this).Width;
				}

				if (tmpWidth > ChatGPT_ModelBox.DropDownWidth)
				{
					ChatGPT_ModelBox.DropDownWidth = tmpWidth;
				}
			}
		}

		/// <summary>
		/// Disposes the designer's component container only when disposing is true, and then calls
		/// the base implementation.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
