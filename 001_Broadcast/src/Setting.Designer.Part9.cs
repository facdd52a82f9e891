/*
 * Builds the settings form's 23-node navigation tree and key-assignment choices, wires form
 * events, then resumes suspended layouts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Net.Http;
using System.Resources;
using System.Security.AccessControl;
using System.Web;
using System.Web.UI;
using System.Windows.Forms;
namespace Broadcast
{
    public partial class Setting : Form
    {
        /// <summary>
        /// Its ResumeLayout and EndInit calls close earlier SuspendLayout and BeginInit calls on
        /// the same controls.
        /// </summary>
        private void InitializeComponentPart9()
        {
            TreeNode treeNode1 = new TreeNode("初期設定");
            TreeNode treeNode2 = new TreeNode("ウィンドウ");
            TreeNode treeNode3 = new TreeNode("GPS設定");
            TreeNode treeNode4 = new TreeNode("ドラココマップ");
            TreeNode treeNode5 = new TreeNode("読み上げ");
            TreeNode treeNode6 = new TreeNode("周辺アプリ");
            TreeNode treeNode7 = new TreeNode("外部配信ツール");
            TreeNode treeNode8 = new TreeNode("通知1");
            TreeNode treeNode9 = new TreeNode("通知2");
            TreeNode treeNode10 = new TreeNode("通知3");
            TreeNode treeNode11 = new TreeNode("自動応答");
            TreeNode treeNode12 = new TreeNode("ニコ生アラート");
            TreeNode treeNode13 = new TreeNode("お知らせ");
            TreeNode treeNode14 = new TreeNode("現在地");
            TreeNode treeNode15 = new TreeNode("目的地");
            TreeNode treeNode16 = new TreeNode("ご当地SE");
            TreeNode treeNode17 = new TreeNode("ドラココ検索");
            TreeNode treeNode18 = new TreeNode("初回コメ応答");
            TreeNode treeNode19 = new TreeNode("今日は何の日");
            TreeNode treeNode20 = new TreeNode("ジュークボックス");
            TreeNode treeNode21 = new TreeNode("運営コメ特権");
            TreeNode treeNode22 = new TreeNode("テキスト出力");
            TreeNode treeNode23 = new TreeNode("キー割り当て");
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Setting));
            // treeView1
            // 
            this.treeView1.BackColor = Color.White;
            this.treeView1.BorderStyle = BorderStyle.None;
            this.treeView1.Indent = 11;
            this.treeView1.ItemHeight = 16;
            this.treeView1.LineColor = Color.White;
            this.treeView1.Location = new System.Drawing.Point(2, 14);
            this.treeView1.Name = "treeView1";
            treeNode1.Name = "初期設定";
            treeNode1.Text = "初期設定";
            treeNode2.Name = "ウィンドウ";
            treeNode2.Text = "ウィンドウ";
            treeNode3.Name = "GPS設定";
            treeNode3.Text = "GPS設定";
            treeNode4.Name = "ドラココマップ";
            treeNode4.Text = "ドラココマップ";
            treeNode5.Name = "読み上げ";
            treeNode5.Text = "読み上げ";
            treeNode6.Name = "周辺アプリ";
            treeNode6.Text = "周辺アプリ";
            treeNode7.Name = "外部配信ツール";
            treeNode7.Text = "外部配信ツール";
            treeNode8.Name = "通知1";
            treeNode8.Text = "通知1";
            treeNode9.Name = "通知2";
            treeNode9.Text = "通知2";
            treeNode10.Name = "通知3";
            treeNode10.Text = "通知3";
            treeNode11.Name = "自動応答";
            treeNode11.Text = "自動応答";
            treeNode12.Name = "ニコ生アラート";
            treeNode12.Text = "ニコ生アラート";
            treeNode13.Name = "お知らせ";
            treeNode13.Text = "お知らせ";
            treeNode14.Name = "現在地";
            treeNode14.Text = "現在地";
            treeNode15.Name = "目的地";
            treeNode15.Text = "目的地";
            treeNode16.Name = "ご当地SE";
            treeNode16.Text = "ご当地SE";
            treeNode17.Name = "ドラココ検索";
            treeNode17.Text = "ドラココ検索";
            treeNode18.Name = "初回コメ応答";
            treeNode18.Text = "初回コメ応答";
            treeNode19.Name = "今日は何の日";
            treeNode19.Text = "今日は何の日";
            treeNode20.Name = "ジュークボックス";
            treeNode20.Text = "ジュークボックス";
            treeNode21.Name = "運営コメ特権";
            treeNode21.Text = "運営コメ特権";
            treeNode22.Name = "テキスト出力";
            treeNode22.Text = "テキスト出力";
            treeNode23.Name = "キー割り当て";
            treeNode23.Text = "キー割り当て";
            this.treeView1.Nodes.AddRange(new TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4,
            treeNode5,
            treeNode6,
            treeNode7,
            treeNode8,
            treeNode9,
            treeNode10,
            treeNode11,
            treeNode12,
            treeNode13,
            treeNode14,
            treeNode15,
            treeNode16,
            treeNode17,
            treeNode18,
            treeNode19,
            treeNode20,
            treeNode21,
            treeNode22,
            treeNode23});
            this.treeView1.Size = new System.Drawing.Size(106, 372);
            this.treeView1.TabIndex = 2;
            this.treeView1.AfterSelect += new TreeViewEventHandler(this.TreeView1_AfterSelect);
            // 
            // 割り当てDataGridViewTextBoxColumn
            // 
            this.割り当てDataGridViewTextBoxColumn.DataPropertyName = "割り当て";
            this.割り当てDataGridViewTextBoxColumn.FlatStyle = FlatStyle.Flat;
            this.割り当てDataGridViewTextBoxColumn.HeaderText = "割り当て";
            this.割り当てDataGridViewTextBoxColumn.Items.AddRange(new object[] {
            "割り当てなし",
            "枠取り画面",
            "次枠取り開始",
            "受信たん画面",
            "ドラココなう！画面",
            "自動アンケート画面",
            "動画再生画面",
            "コテハン編集画面",
            "教育編集画面",
            "メモ編集画面",
            "利用者一覧画面",
            "動画再生画面",
            "予約枠タイマー開始",
            "配信コンソール画面",
            "メニューパネル画面",
            "設定画面",
            "自動次枠取り設定",
            "自動無料延長設定",
            "ニコ生アラート開始・停止",
            "メインの画面切替ボタン",
            "音声認識",
            "再ログイン",
            "再接続",
            "配信開始・一時停止",
            "配信停止",
            "配信停止（テンキー用）",
            "再起動",
            "シャットダウン",
            "外部配信ツール再起動",
            "外部配信ツール開始・停止",
            "シーンチェンジ開始・停止",
            "シーン1",
            "シーン2",
            "シーン3",
            "シーン4",
            "シーン5",
            "シーン6",
            "シーン7",
            "シーン8",
            "シーン9",
            "シーン10",
            "シーン11",
            "シーン12",
            "読み上げ開始・停止",
            "読み上げスキップ",
            "GPS開始・停止",
            "音量・マイクミュート",
            "音量ミュート",
            "マイクミュート",
            "曲再生・一時停止",
            "次の曲へ送る",
            "前の曲へ戻る",
            "音量を5%アップ",
            "音量を5%ダウン",
            "再生キュークリア",
            "プレイリスト1",
            "プレイリスト2",
            "プレイリスト3",
            "プレイリスト4",
            "現在地は",
            "今日は何の日",
            "タグ一覧",
            "バッテリー残量は"});
            this.割り当てDataGridViewTextBoxColumn.Name = "割り当てDataGridViewTextBoxColumn";
            this.割り当てDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.True;
            // 
            // dataSet4
            // 
            this.dataSet4.DataSetName = "NewDataSet";
            this.dataSet4.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable4});
            // 
            // dataTable4
            // 
            this.dataTable4.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn7,
            this.dataColumn8});
            this.dataTable4.TableName = "Table1";
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "キー";
            this.dataColumn7.ReadOnly = true;
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "割り当て";
            // 
            // serialPort1
            // 
            this.serialPort1.ReadTimeout = 750;
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.Gainsboro;
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Location = new Point(11, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(112, 404);
            this.panel1.TabIndex = 6;
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.White;
            this.panel2.Controls.Add(this.treeView1);
            this.panel2.Location = new Point(1, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(110, 398);
            this.panel2.TabIndex = 2;
            // 
            // OpacityTimer
            // 
            this.OpacityTimer.DoWork += new DoWorkEventHandler(this.OpacityTimer_DoWork);
            // 
            // Setting
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(598, 426);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tabControl1);
            this.DoubleBuffered = true;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximumSize = new Size(614, 465);
            this.MinimumSize = new Size(614, 465);
            this.Name = "Setting";
            this.Opacity = 0D;
            this.Text = " 設 定";
            this.TopMost = true;
            this.FormClosing += new FormClosingEventHandler(this.Setting_FormClosing);
            this.Load += new EventHandler(this.Setting_Load);
            this.Shown += new EventHandler(this.Setting_Shown);
            this.ResizeEnd += new EventHandler(this.Setting_ResizeEnd);
            this.tabControl1.ResumeLayout(false);
            this.初期設定.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.NewtworkSpeedMin).EndInit();
            this.groupBox28.ResumeLayout(false);
            this.groupBox28.PerformLayout();
            this.ウィンドウ.ResumeLayout(false);
            this.groupBox22.ResumeLayout(false);
            this.groupBox22.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.NextLiveCount).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.BrightnessNight).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.BrightnessDay).EndInit();
            this.groupBox54.ResumeLayout(false);
            this.groupBox54.PerformLayout();
            this.groupBox34.ResumeLayout(false);
            this.groupBox34.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.NameLength).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.Log_IsArchive).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.Log_bViewing).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.Log_bStartLive).EndInit();
            this.GPS設定.ResumeLayout(false);
            this.groupBox56.ResumeLayout(false);
            this.groupBox56.PerformLayout();
            this.groupBox46.ResumeLayout(false);
            this.groupBox46.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.ImakokoInterval).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.GPSSaveInterval).EndInit();
            this.GPSpanel3.ResumeLayout(false);
            this.GPSpanel3.PerformLayout();
            this.GPSpanel2.ResumeLayout(false);
            this.GPSpanel2.PerformLayout();
            this.GPSpanel1.ResumeLayout(false);
            this.GPSpanel1.PerformLayout();
            this.ドラココマップ.ResumeLayout(false);
            this.groupBox23.ResumeLayout(false);
            this.groupBox23.PerformLayout();
            this.groupBox52.ResumeLayout(false);
            this.groupBox52.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.ZoomNum).EndInit();
            this.読み上げ.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.NGPatturnNum3).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.NGPatturnNum2).EndInit();
            this.groupBox35.ResumeLayout(false);
            this.groupBox35.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.pitch).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.speed).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.Volume).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.EmotionLevel).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.周辺アプリ.ResumeLayout(false);
            this.groupBox40.ResumeLayout(false);
            this.groupBox40.PerformLayout();
            this.groupBox32.ResumeLayout(false);
            this.groupBox32.PerformLayout();
            this.groupBox30.ResumeLayout(false);
            this.groupBox30.PerformLayout();
            this.groupBox45.ResumeLayout(false);
            this.groupBox45.PerformLayout();
            this.外部配信ツール.ResumeLayout(false);
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.NAirGroup.ResumeLayout(false);
            this.NAirGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.NAirBackTimer).EndInit();
            this.OBSGroup.ResumeLayout(false);
            this.OBSGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.OBS_RestartNum).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.OBSBackTimer).EndInit();
            this.XsplitGroup.ResumeLayout(false);
            this.XsplitGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.XsplitBackTimer).EndInit();
            this.通知1.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.dataGridView6).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.dataSet6).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.dataTable6).EndInit();
            this.通知2.ResumeLayout(false);
            this.groupBox24.ResumeLayout(false);
            this.groupBox24.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.StopCountSec).EndInit();
            this.groupBox27.ResumeLayout(false);
            this.groupBox27.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.WatchCountEveryNum).EndInit();
            this.groupBox26.ResumeLayout(false);
            this.groupBox26.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.KeepaliveSec).EndInit();
            this.通知3.ResumeLayout(false);
            this.groupBox37.ResumeLayout(false);
            this.groupBox37.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.BatteryPercent).EndInit();
            this.groupBox25.ResumeLayout(false);
            this.groupBox25.PerformLayout();
            this.自動応答.ResumeLayout(false);
            this.groupBox42.ResumeLayout(false);
            this.groupBox42.PerformLayout();
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.dataGridView3).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.dataSet3).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.dataTable3).EndInit();
            this.ニコ生アラート.ResumeLayout(false);
            this.groupBox43.ResumeLayout(false);
            this.groupBox43.PerformLayout();
            this.groupBox44.ResumeLayout(false);
            this.groupBox44.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.AlertViewTime).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.AlertBackImage).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.AlertVolume).EndInit();
            this.お知らせ.ResumeLayout(false);
            this.groupBox36.ResumeLayout(false);
            this.groupBox36.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox41.ResumeLayout(false);
            this.groupBox41.PerformLayout();
            this.groupBox38.ResumeLayout(false);
            this.groupBox38.PerformLayout();
            this.groupBox39.ResumeLayout(false);
            this.groupBox39.PerformLayout();
            this.現在地.ResumeLayout(false);
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.目的地.ResumeLayout(false);
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.DestinationRadius).EndInit();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.ご当地SE.ResumeLayout(false);
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.GotouchiSEVolume).EndInit();
            this.ドラココ検索.ResumeLayout(false);
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.初回コメ応答.ResumeLayout(false);
            this.groupBox20.ResumeLayout(false);
            this.groupBox20.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.dataGridView2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.dataSet2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.dataTable2).EndInit();
            this.今日は何の日.ResumeLayout(false);
            this.groupBox21.ResumeLayout(false);
            this.groupBox21.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.dataGridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.dataSet1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.dataTable1).EndInit();
            this.ジュークボックス.ResumeLayout(false);
            this.groupBox31.ResumeLayout(false);
            this.groupBox31.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.JukeboxVolume).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.JukeboxVolumeMin).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.PlayListRequestWait).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.JukeboxRequestWait).EndInit();
            this.運営コメ特権.ResumeLayout(false);
            this.groupBox33.ResumeLayout(false);
            this.groupBox33.PerformLayout();
            this.groupBox29.ResumeLayout(false);
            this.groupBox29.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.dataGridView7).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.dataSet7).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.dataTable7).EndInit();
            this.テキスト出力.ResumeLayout(false);
            this.groupBox55.ResumeLayout(false);
            this.groupBox55.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.dataGridView5).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.dataSet5).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.dataTable5).EndInit();
            this.キー割り当て.ResumeLayout(false);
            this.groupBox51.ResumeLayout(false);
            this.groupBox51.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.dataGridView4).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.dataSet4).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.dataTable4).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
