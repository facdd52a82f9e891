namespace Broadcast
{
    partial class NameEdit
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NameEdit));
            this.UserDelete = new System.Windows.Forms.Button();
            this.UserRefresh = new System.Windows.Forms.Button();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.NG = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.UserImage = new System.Windows.Forms.DataGridViewImageColumn();
            this.UserID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UserColor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UserTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SelectDatabase = new System.Windows.Forms.ComboBox();
            this.AllUserDelete = new System.Windows.Forms.Button();
            this.NCV_Import = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // UserDelete
            // 
            this.UserDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.UserDelete.BackColor = System.Drawing.Color.FromArgb(78, 78, 78);
            this.UserDelete.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 118, 118);
            this.UserDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.UserDelete.Location = new System.Drawing.Point(360, 330);
            this.UserDelete.Name = "UserDelete";
            this.UserDelete.Size = new System.Drawing.Size(96, 22);
            this.UserDelete.TabIndex = 4;
            this.UserDelete.Text = "選択行削除";
            this.UserDelete.UseVisualStyleBackColor = false;
            this.UserDelete.Click += new System.EventHandler(this.UserDelete_Click);
            // 
            // UserRefresh
            // 
            this.UserRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.UserRefresh.BackColor = System.Drawing.Color.FromArgb(78, 78, 78);
            this.UserRefresh.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 118, 118);
            this.UserRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.UserRefresh.Location = new System.Drawing.Point(462, 330);
            this.UserRefresh.Name = "UserRefresh";
            this.UserRefresh.Size = new System.Drawing.Size(80, 22);
            this.UserRefresh.TabIndex = 5;
            this.UserRefresh.Text = "保\u3000存";
            this.UserRefresh.UseVisualStyleBackColor = false;
            this.UserRefresh.Click += new System.EventHandler(this.UserRefresh_Click);
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView2.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(78, 78, 78);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(38, 38, 38);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NG,
            this.UserImage,
            this.UserID,
            this.UserName,
            this.UserColor,
            this.UserTime});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(108, 108, 108);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView2.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView2.EnableHeadersVisualStyles = false;
            this.dataGridView2.Location = new System.Drawing.Point(12, 12);
            this.dataGridView2.MultiSelect = false;
            this.dataGridView2.Name = "dataGridView2";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(108, 108, 108);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView2.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView2.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dataGridView2.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dataGridView2.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dataGridView2.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(108, 108, 108);
            this.dataGridView2.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.WhiteSmoke;
            this.dataGridView2.RowTemplate.Height = 24;
            this.dataGridView2.Size = new System.Drawing.Size(530, 309);
            this.dataGridView2.TabIndex = 1;
            this.dataGridView2.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.DataGridView2_CellFormatting);
            this.dataGridView2.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataGridView2_DataError);
            this.dataGridView2.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.DataGridView2_RowPostPaint);
            // 
            // NG
            // 
            this.NG.HeaderText = "NG";
            this.NG.Name = "NG";
            this.NG.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.NG.Width = 30;
            // 
            // UserImage
            // 
            this.UserImage.HeaderText = "";
            this.UserImage.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.UserImage.Name = "UserImage";
            this.UserImage.ReadOnly = true;
            this.UserImage.Width = 24;
            // 
            // UserID
            // 
            this.UserID.HeaderText = "ID";
            this.UserID.Name = "UserID";
            this.UserID.Width = 85;
            // 
            // UserName
            // 
            this.UserName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.UserName.HeaderText = "ユーザー名";
            this.UserName.Name = "UserName";
            // 
            // UserColor
            // 
            this.UserColor.HeaderText = "色";
            this.UserColor.Name = "UserColor";
            this.UserColor.Width = 60;
            // 
            // UserTime
            // 
            this.UserTime.HeaderText = "最終投稿時刻";
            this.UserTime.Name = "UserTime";
            this.UserTime.ReadOnly = true;
            this.UserTime.Width = 110;
            // 
            // SelectDatabase
            // 
            this.SelectDatabase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.SelectDatabase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SelectDatabase.FormattingEnabled = true;
            this.SelectDatabase.Items.AddRange(new object[] {
            "- 選択してください -"});
            this.SelectDatabase.Location = new System.Drawing.Point(12, 331);
            this.SelectDatabase.Name = "SelectDatabase";
            this.SelectDatabase.Size = new System.Drawing.Size(138, 20);
            this.SelectDatabase.Sorted = true;
            this.SelectDatabase.TabIndex = 2;
            this.SelectDatabase.SelectedIndexChanged += new System.EventHandler(this.Database_SelectedIndexChanged);
            // 
            // AllUserDelete
            // 
            this.AllUserDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.AllUserDelete.BackColor = System.Drawing.Color.FromArgb(78, 78, 78);
            this.AllUserDelete.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 118, 118);
            this.AllUserDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.AllUserDelete.Location = new System.Drawing.Point(156, 330);
            this.AllUserDelete.Name = "AllUserDelete";
            this.AllUserDelete.Size = new System.Drawing.Size(96, 22);
            this.AllUserDelete.TabIndex = 3;
            this.AllUserDelete.Text = "全てを削除";
            this.AllUserDelete.UseVisualStyleBackColor = false;
            this.AllUserDelete.Click += new System.EventHandler(this.AllUserDelete_Click);
            // 
            // NCV_Import
            // 
            this.NCV_Import.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.NCV_Import.BackColor = System.Drawing.Color.FromArgb(78, 78, 78);
            this.NCV_Import.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 118, 118);
            this.NCV_Import.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.NCV_Import.Location = new System.Drawing.Point(258, 330);
            this.NCV_Import.Name = "NCV_Import";
            this.NCV_Import.Size = new System.Drawing.Size(96, 22);
            this.NCV_Import.TabIndex = 6;
            this.NCV_Import.Text = "インポート";
            this.NCV_Import.UseVisualStyleBackColor = false;
            this.NCV_Import.Click += new System.EventHandler(this.NCV_Import_Click);
            // 
            // NameEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(58, 58, 58);
            this.ClientSize = new System.Drawing.Size(554, 361);
            this.Controls.Add(this.NCV_Import);
            this.Controls.Add(this.AllUserDelete);
            this.Controls.Add(this.UserDelete);
            this.Controls.Add(this.UserRefresh);
            this.Controls.Add(this.SelectDatabase);
            this.Controls.Add(this.dataGridView2);
            this.DataBindings.Add(new System.Windows.Forms.Binding("Location", global::Broadcast.Properties.Settings.Default, "NameEditLocation", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = global::Broadcast.Properties.Settings.Default.NameEditLocation;
            this.MinimumSize = new System.Drawing.Size(570, 39);
            this.Name = "NameEdit";
            this.Text = "コテハン編集";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.NameEdit_Load);
            this.ResizeEnd += new System.EventHandler(this.NameEdit_ResizeEnd);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button UserDelete;
        private System.Windows.Forms.Button UserRefresh;
        public System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.ComboBox SelectDatabase;
        private System.Windows.Forms.Button AllUserDelete;
        private System.Windows.Forms.DataGridViewCheckBoxColumn NG;
        private System.Windows.Forms.DataGridViewImageColumn UserImage;
        private System.Windows.Forms.DataGridViewTextBoxColumn UserID;
        private System.Windows.Forms.DataGridViewTextBoxColumn UserName;
        private System.Windows.Forms.DataGridViewTextBoxColumn UserColor;
        private System.Windows.Forms.DataGridViewTextBoxColumn UserTime;
        private System.Windows.Forms.Button NCV_Import;
    }
}
