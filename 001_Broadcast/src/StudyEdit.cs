using System;
using System.Data;
using System.Windows.Forms;

namespace Broadcast
{
    /// <summary>
    /// 教育編集: the reading dictionary (table Study) that the main window applies before reading
    /// a text aloud: 探索文字列 is replaced by 置換後, through 正規表現 when one is given. The grid
    /// edits the main window's own copy (dataSet3 "Table1"), which is written back on 保存 and on
    /// closing; the main window reloads it once this window has closed. textBox1 shows the last
    /// text read aloud, as the dictionary turned it.
    /// </summary>
    public partial class StudyEdit : Form
    {
        private const string Structure = "('探索文字列' TEXT,  '正規表現' TEXT, '置換後' TEXT)";

        private readonly Broadcast _Broadcast;

        public StudyEdit(Broadcast Broadcast1)
        {
            InitializeComponent();
            _Broadcast = Broadcast1;
        }

        private void StudyEdit_Load(object sender, EventArgs e)
        {
            Size = Properties.Settings.Default.StudyEditSize;
            dataGridView1.DataSource = _Broadcast.dataSet3.Tables["Table1"];
        }

        private void StudyEdit_ResizeEnd(object sender, EventArgs e)
        {
            Properties.Settings.Default.StudyEditSize = Size;
        }

        private void StudyEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            SaveStudy();
        }

        private void SaveStudy()
        {
            // A cell or new row still being edited is committed first.
            dataGridView1.EndEdit();
            BindingContext[dataGridView1.DataSource].EndCurrentEdit();
            Class.Database.RemakeTable(Properties.Settings.Default.DataSourceUserData, "Study", Structure);
            Class.Database.SaveStudy(_Broadcast.dataSet3);
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow?.DataBoundItem is DataRowView row)
            {
                row.Delete();
            }
        }

        private void Save_Click(object sender, EventArgs e)
        {
            SaveStudy();
        }
    }
}
