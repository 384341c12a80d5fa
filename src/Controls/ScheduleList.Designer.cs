using System;
using System.Drawing;
using System.Windows.Forms;

namespace Gallerex.MonsterDash.Controls
{
	partial class ScheduleList
	{
		/// <summary>
		/// 必要なデザイナ変数
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップする
		/// </summary>
		/// <param name="disposing">マネージ リソースを破棄する場合は true</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region コンポーネント デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッド
		/// </summary>
		private void InitializeComponent()
		{
			this.listView_Schedule = new ListView();
			this.columnHeader_Schedule_ScheduleId = new ColumnHeader();
			this.columnHeader_Schedule_DataStatus = new ColumnHeader();
			this.columnHeader_Schedule_ScheduleName = new ColumnHeader();
			this.columnHeader_Schedule_ScheduleKind = new ColumnHeader();
			this.columnHeader_Schedule_ScheduleDateStart = new ColumnHeader();
			this.columnHeader_Schedule_ScheduleDateEnd = new ColumnHeader();
			this.columnHeader_Schedule_ScheduleDetail = new ColumnHeader();
			this.columnHeader_Schedule_ScheduleRepeatSchedule = new ColumnHeader();
			this.SuspendLayout();
			// 
			// listView_Schedule
			// 
			this.listView_Schedule.Columns.AddRange( new ColumnHeader[] {
				this.columnHeader_Schedule_ScheduleId,
				this.columnHeader_Schedule_DataStatus,
				this.columnHeader_Schedule_ScheduleName,
				this.columnHeader_Schedule_ScheduleKind,
				this.columnHeader_Schedule_ScheduleDateStart,
				this.columnHeader_Schedule_ScheduleDateEnd,
				this.columnHeader_Schedule_ScheduleDetail,
				this.columnHeader_Schedule_ScheduleRepeatSchedule} );
			this.listView_Schedule.Dock = DockStyle.Fill;
			this.listView_Schedule.FullRowSelect = true;
			this.listView_Schedule.GridLines = true;
			this.listView_Schedule.Location = new Point( 0, 0 );
			this.listView_Schedule.MultiSelect = false;
			this.listView_Schedule.Name = "listView_Schedule";
			this.listView_Schedule.Size = new Size( 1212, 671 );
			this.listView_Schedule.TabIndex = 0;
			this.listView_Schedule.UseCompatibleStateImageBehavior = false;
			this.listView_Schedule.View = View.Details;
			this.listView_Schedule.VirtualMode = true;
			this.listView_Schedule.ColumnClick += new ColumnClickEventHandler( this.listView_Schedule_ColumnClick );
			this.listView_Schedule.RetrieveVirtualItem += new RetrieveVirtualItemEventHandler( this.listView_Schedule_RetrieveVirtualItem );
			this.listView_Schedule.DoubleClick += new EventHandler( this.listView_Schedule_DoubleClick );
			// 
			// columnHeader_Schedule_ScheduleId
			// 
			this.columnHeader_Schedule_ScheduleId.Text = "ID";
			this.columnHeader_Schedule_ScheduleId.Width = 40;
			// 
			// columnHeader_Schedule_DataStatus
			// 
			this.columnHeader_Schedule_DataStatus.Text = "";
			this.columnHeader_Schedule_DataStatus.Width = 30;
			// 
			// columnHeader_Schedule_ScheduleName
			// 
			this.columnHeader_Schedule_ScheduleName.Text = "スケジュール名";
			this.columnHeader_Schedule_ScheduleName.Width = 180;
			// 
			// columnHeader_Schedule_ScheduleKind
			// 
			this.columnHeader_Schedule_ScheduleKind.Text = "種別";
			this.columnHeader_Schedule_ScheduleKind.Width = 90;
			// 
			// columnHeader_Schedule_ScheduleDateStart
			// 
			this.columnHeader_Schedule_ScheduleDateStart.Text = "開始";
			this.columnHeader_Schedule_ScheduleDateStart.Width = 140;
			// 
			// columnHeader_Schedule_ScheduleDateEnd
			// 
			this.columnHeader_Schedule_ScheduleDateEnd.Text = "終了";
			this.columnHeader_Schedule_ScheduleDateEnd.Width = 140;
			// 
			// columnHeader_Schedule_ScheduleDetail
			// 
			this.columnHeader_Schedule_ScheduleDetail.Text = "対象データ";
			this.columnHeader_Schedule_ScheduleDetail.Width = 180;
			// 
			// columnHeader_Schedule_ScheduleRepeatSchedule
			// 
			this.columnHeader_Schedule_ScheduleRepeatSchedule.Text = "繰り返しスケジュール";
			this.columnHeader_Schedule_ScheduleRepeatSchedule.Width = 250;
			// 
			// ScheduleList
			// 
			this.AutoScaleDimensions = new SizeF( 6F, 12F );
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add( this.listView_Schedule );
			this.Name = "ScheduleList";
			this.Size = new Size( 1212, 671 );
			this.ResumeLayout( false );
		}
		#endregion

		/// <summary>
		/// スケジュールリストビュー
		/// </summary>
		private ListView listView_Schedule;
		private ColumnHeader columnHeader_Schedule_ScheduleId;
		private ColumnHeader columnHeader_Schedule_DataStatus;
		private ColumnHeader columnHeader_Schedule_ScheduleName;
		private ColumnHeader columnHeader_Schedule_ScheduleKind;
		private ColumnHeader columnHeader_Schedule_ScheduleDateStart;
		private ColumnHeader columnHeader_Schedule_ScheduleDateEnd;
		private ColumnHeader columnHeader_Schedule_ScheduleDetail;
		private ColumnHeader columnHeader_Schedule_ScheduleRepeatSchedule;
	}
}
