/*
 * Modal dialog that hosts a ScheduleControl in EDIT mode for one schedule, with OK and Cancel
 * buttons. The caller reads DocSchedule after the dialog closes with OK; that property only
 * forwards to the control.
 */
using System.Drawing;
using System.Windows.Forms;
using Gallerex.MonsterDash.Codes;
using Gallerex.MonsterDash.Controls;
using Gallerex.MonsterDash.Documents;

namespace Gallerex.MonsterDash.FormSub
{
	/// <summary>
	/// スケジュール編集ダイアログ
	/// </summary>
	public class FormSchedule : Form
	{
		private ScheduleControl scheduleControl;
		private Button button_OK;
		private Button button_Cancel;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="docSchedule">編集するスケジュール (変更はしない)</param>
		/// <param name="marqueeDisplayLocationCode">告知の表示先</param>
		public FormSchedule(DocSchedule docSchedule, DisplayLocationCode marqueeDisplayLocationCode)
		{
			this.InitializeComponent();

			// Setup has to come after InitializeComponent, which creates scheduleControl.
			this.scheduleControl.Setup(docSchedule, ScheduleControl.Mode.EDIT, marqueeDisplayLocationCode);
		}

		/// <summary>
		/// 入力されたスケジュール
		/// </summary>
		public DocSchedule DocSchedule
		{
			get { return this.scheduleControl.DocSchedule; }
		}

		private void InitializeComponent()
		{
			this.scheduleControl = new ScheduleControl();
			this.button_OK = new Button();
			this.button_Cancel = new Button();
			this.SuspendLayout();
			// 
			// scheduleControl
			// 
			this.scheduleControl.Location = new Point(0, 0);
			this.scheduleControl.Name = "scheduleControl";
			// 
			// button_OK
			// 
			this.button_OK.DialogResult = DialogResult.OK;
			this.button_OK.Location = new Point(326, 570);
			this.button_OK.Name = "button_OK";
			this.button_OK.Size = new Size(75, 23);
			this.button_OK.Text = "OK";
			// 
			// button_Cancel
			// 
			this.button_Cancel.DialogResult = DialogResult.Cancel;
			this.button_Cancel.Location = new Point(407, 570);
			this.button_Cancel.Name = "button_Cancel";
			this.button_Cancel.Size = new Size(75, 23);
			this.button_Cancel.Text = "キャンセル";
			// 
			// FormSchedule
			// 
			this.AutoScaleDimensions = new SizeF(6F, 12F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.AcceptButton = this.button_OK;
			this.CancelButton = this.button_Cancel;
			this.ClientSize = new Size(488, 600);
			this.Controls.Add(this.scheduleControl);
			this.Controls.Add(this.button_OK);
			this.Controls.Add(this.button_Cancel);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormSchedule";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "スケジュール";
			this.ResumeLayout(false);
		}
	}
}
