using System.Collections.Generic;
using System.Drawing;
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
            // The comment also names its writer (コテハン).
            live.Program.Comment("グリッドのテスト@描画さん");
            Assert.Equal("", live.Program.Run(Draws));
        }

        // On the window's thread: what was not drawn, or "".
        private static object Draws(Broadcast.Broadcast window)
        {
            var failures = new List<string>();
            foreach (string mode in new[] { "ToolStripCommendMode2", "ToolStripMainMode2", "ToolStripCommendFullMode2" })
            {
                Field<ToolStripMenuItem>(window, mode).PerformClick();
                failures.Add(Drawn(Field<DataGridView>(window, "dataGridView1"), mode));
            }
            var menu = Field<ToolStripMenuItem>(window, "ToolStripOpenCommentViewer");
            menu.PerformClick();
            failures.Add(Drawn(Until(() => Application.OpenForms.OfType<Broadcast.CommentViewer>().FirstOrDefault(f => f.Visible)).dataGridView2, "viewer"));
            menu.PerformClick();
            return string.Concat(failures);
        }

        // The comment's 番号, 名前, コメント and ID cells (columns 1, 3, 4 and 5) are shown, and
        // each holds pixels other than its background.
        private static string Drawn(DataGridView grid, string where)
        {
            DataGridViewRow row = Until(() => grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => "グリッドのテスト@描画さん".Equals(r.Cells[4].Value)));
            grid.ClearSelection();
            grid.FirstDisplayedScrollingRowIndex = row.Index;
            using (var bitmap = new Bitmap(grid.Width, grid.Height))
            {
                grid.DrawToBitmap(bitmap, new Rectangle(Point.Empty, grid.Size));
                foreach (int column in new[] { 1, 3, 4, 5 })
                {
                    Rectangle cell = grid.GetCellDisplayRectangle(column, row.Index, true);
                    cell.Inflate(-2, -2);
                    if (!grid.Columns[column].Visible || cell.Width <= 0 || cell.Height <= 0)
                    {
                        return where + ": column " + column + " is not shown. ";
                    }
                    Color back = bitmap.GetPixel(cell.Left, cell.Top);
                    bool drawn = false;
                    for (int x = cell.Left; x < cell.Right && !drawn; x++)
                    {
                        for (int y = cell.Top; y < cell.Bottom && !drawn; y++)
                        {
                            drawn = bitmap.GetPixel(x, y) != back;
                        }
                    }
                    if (!drawn)
                    {
                        return where + ": " + grid.Columns[column].HeaderText + " \"" + row.Cells[column].FormattedValue + "\" is drawn blank. ";
                    }
                }
            }
            return "";
        }
    }
}
