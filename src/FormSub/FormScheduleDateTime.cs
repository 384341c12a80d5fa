/*
 * Modal dialog with two pickers that edit one split period's start and end to the second. The
 * input values are copied into the pickers, and ScheduleDateTime returns a new object from them on
 * each read, so the object passed in is left unchanged.
 */
using System.Drawing;
using System.Windows.Forms;
using Gallerex.MonsterDash.Data;

namespace Gallerex.MonsterDash.FormSub
{
	/// <summary>
	/// 分割時間の編集ダイアログ
	/// </summary>
	public class FormScheduleDateTime : Form
	{
		private DateTimePicker dateTimePicker_StartDateTime;
		private DateTimePicker dateTimePicker_EndDateTime;
		private Button button_OK;
		private Button button_Cancel;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="scheduleDateTime">編集する分割時間 (変更はしない)</param>
		public FormScheduleDateTime(ScheduleDateTime scheduleDateTime)
		{
			this.InitializeComponent();

			// DateTimePicker throws if a value is below its MinDate, for example
			// DateTime.MinValue.
			this.dateTimePicker_StartDateTime.Value = scheduleDateTime.StartDateTime;
			this.dateTimePicker_EndDateTime.Value = scheduleDateTime.EndDateTime;
		}

		/// <summary>
		/// 入力された分割時間
		/// </summary>
		public ScheduleDateTime ScheduleDateTime
		{
			get
			{
				return new ScheduleDateTime()
				{
					StartDateTime = this.dateTimePicker_StartDateTime.Value,
					EndDateTime = this.dateTimePicker_EndDateTime.Value
				};
			}
		}

		private void InitializeComponent()
		{
			this.dateTimePicker_StartDateTime = new DateTimePicker();
			this.dateTimePicker_EndDateTime = new DateTimePicker();
			this.button_OK = new Button();
			this.button_Cancel = new Button();
			this.SuspendLayout();
			// 
			// dateTimePicker_StartDateTime
			// 
			this.dateTimePicker_StartDateTime.CustomFormat = "yyyy/MM/dd HH:mm:ss";
			this.dateTimePicker_StartDateTime.Format = DateTimePickerFormat.Custom;
			this.dateTimePicker_StartDateTime.Location = new Point(12, 12);
			this.dateTimePicker_StartDateTime.Name = "dateTimePicker_StartDateTime";
			this.dateTimePicker_StartDateTime.Size = new Size(160, 19);
			// 
			// dateTimePicker_EndDateTime
			// 
			this.dateTimePicker_EndDateTime.CustomFormat = "yyyy/MM/dd HH:mm:ss";
			this.dateTimePicker_EndDateTime.Format = DateTimePickerFormat.Custom;
			this.dateTimePicker_EndDateTime.Location = new Point(12, 37);
			this.dateTimePicker_EndDateTime.Name = "dateTimePicker_EndDateTime";
			this.dateTimePicker_EndDateTime.Size = new Size(160, 19);
			// 
			// button_OK
			// 
			this.button_OK.DialogResult = DialogResult.OK;
			this.button_OK.Location = new Point(16, 66);
			this.button_OK.Name = "button_OK";
			this.button_OK.Size = new Size(75, 23);
			this.button_OK.Text = "OK";
			// 
			// button_Cancel
			// 
			this.button_Cancel.DialogResult = DialogResult.Cancel;
			this.button_Cancel.Location = new Point(97, 66);
			this.button_Cancel.Name = "button_Cancel";
			this.button_Cancel.Size = new Size(75, 23);
			this.button_Cancel.Text = "キャンセル";
			// 
			// FormScheduleDateTime
			// 
			this.AcceptButton = this.button_OK;
			this.CancelButton = this.button_Cancel;
			this.ClientSize = new Size(184, 100);
			this.Controls.Add(this.dateTimePicker_StartDateTime);
			this.Controls.Add(this.dateTimePicker_EndDateTime);
			this.Controls.Add(this.button_OK);
			this.Controls.Add(this.button_Cancel);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormScheduleDateTime";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "分割時間";
			this.ResumeLayout(false);
		}
	}
}
