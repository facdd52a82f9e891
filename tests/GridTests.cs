using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Tests.Started;

namespace Tests
{
    // The comment grids, on one started program that is live on the stand-in site and starts with
    // fresh settings: a viewer's comment, handed to OnComment as the comment thread does, is drawn
    // in the main window's grid in each screen mode that shows it, and in the external viewer's.
    public class GridTests : IClassFixture<RepliesTests.Live>
    {
        private readonly RepliesTests.Live live;

        public GridTests(RepliesTests.Live live)
        {
            this.live = live;
        }

        [Fact]
        public void ViewersCommentShowsItsNumberNameCommentAndIdInEachScreenModeAndTheViewer()
        {
            // The external viewer is open as the comments come. More come before the comment than
            // the grids show at once, and it also names its writer (コテハン).
            live.Program.Run(window => { Field<ToolStripMenuItem>(window, "ToolStripOpenCommentViewer").PerformClick(); return null; });
            for (int i = 0; i < 12; i++)
            {
                live.Program.Comment("先のコメント" + i);
            }
            live.Program.Comment("グリッドのテスト@描画さん");
            Assert.Equal("", live.Program.Run(Draws));
        }

        // On the window's thread: what was not drawn, or "".
        private static object Draws(Broadcast.Broadcast window)
        {
            var failures = new List<string>();
            var grid = Field<DataGridView>(window, "dataGridView1");
            // The writer's icon is still being downloaded: the download holds its file.
            string icon = Until(() => grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => "グリッドのテスト@描画さん".Equals(r.Cells[4].Value))).Cells[2].Value + ".jpg";
            using (new FileStream(icon, FileMode.Create, FileAccess.Write, FileShare.None))
            {
                // First in the mode the program starts in, then in each mode picked from the menu.
                foreach (string mode in new[] { null, "ToolStripCommendMode2", "ToolStripMainMode2", "ToolStripCommendFullMode2" })
                {
                    if (mode != null)
                    {
                        Field<ToolStripMenuItem>(window, mode).PerformClick();
                    }
                    failures.Add(Drawn(grid, mode ?? "start"));
                }
                failures.Add(Drawn(Until(() => Application.OpenForms.OfType<Broadcast.CommentViewer>().FirstOrDefault(f => f.Visible)).dataGridView2, "viewer"));
                Field<ToolStripMenuItem>(window, "ToolStripOpenCommentViewer").PerformClick();
            }
            return string.Concat(failures);
        }

        // The newest comment's 番号, 名前, コメント and ID cells (columns 1, 3, 4 and 5) are shown
        // without scrolling, and each holds pixels other than its background.
        private static string Drawn(DataGridView grid, string where)
        {
            if (!grid.Visible)
            {
                return where + ": the grid is not shown. ";
            }
            DataGridViewRow row = Until(() => grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => "グリッドのテスト@描画さん".Equals(r.Cells[4].Value)));
            // A row for each comment, and no blank ones.
            int comments = grid.BindingContext[grid.DataSource, grid.DataMember].Count;
            if (grid.Rows.Count != comments)
            {
                return where + ": " + grid.Rows.Count + " rows for " + comments + " comments. ";
            }
            grid.ClearSelection();
            foreach (int column in new[] { 1, 3, 4, 5 })
            {
                Rectangle cell = grid.GetCellDisplayRectangle(column, row.Index, true);
                cell.Inflate(-2, -2);
                if (!grid.Columns[column].Visible || cell.Width <= 0 || cell.Height <= 0)
                {
                    return where + ": column " + column + " is not shown. ";
                }
                // Nothing else on the window lies over the cell.
                Form form = grid.FindForm();
                Rectangle onForm = new Rectangle(form.PointToClient(grid.PointToScreen(cell.Location)), cell.Size);
                Control over = form.Controls.Cast<Control>().FirstOrDefault(c => c.Visible && !c.Contains(grid) && c.Bounds.IntersectsWith(onForm));
                if (over != null)
                {
                    return where + ": " + over.Name + " lies over " + grid.Columns[column].HeaderText + ". ";
                }
                if (!Started.Drawn(grid, cell))
                {
                    return where + ": " + grid.Columns[column].HeaderText + " \"" + row.Cells[column].FormattedValue + "\" is drawn blank. ";
                }
            }
            return "";
        }
    }
}
