// SDK の代替実装 (replacement): 処理をバックグラウンドで走らせて経過を示すダイアログ
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Gallerex.Sdk.Forms
{
	/// <summary>
	/// 経過報告
	/// </summary>
	public class ProgressReport
	{
		public int Percent { get; private set; }
		public string Message { get; private set; }
		public bool IsError { get; private set; }
		public object UserState { get; private set; }

		public static ProgressReport CreateErrorReport(string message, object userState)
		{
			return new ProgressReport() { Message = message, IsError = true, UserState = userState };
		}

		public static ProgressReport CreateProgressChangedReport(int percent, string message, object userState)
		{
			return new ProgressReport() { Percent = percent, Message = message, UserState = userState };
		}

		public static ProgressReport CreateProgressChangedReport(int percent, object userState)
		{
			return CreateProgressChangedReport(percent, null, userState);
		}
	}

	/// <summary>
	/// 経過ダイアログ: 表示されると doWork を BackgroundWorker (sender) で argument を渡して走らせる
	/// </summary>
	public class FormProgress : Form
	{
		private BackgroundWorker backgroundWorker = new BackgroundWorker() { WorkerReportsProgress = true };
		private object argument;
		private ProgressBar progressBar = new ProgressBar() { Dock = DockStyle.Top };
		private ListBox listBox = new ListBox() { Dock = DockStyle.Fill, IntegralHeight = false };
		private Button button_Close = new Button() { Dock = DockStyle.Bottom, Text = "閉じる", Enabled = false, DialogResult = DialogResult.OK };

		public FormProgress(string message, DoWorkEventHandler doWork, object argument)
		{
			this.argument = argument;
			this.Text = message;
			this.ClientSize = new Size(400, 200);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.ControlBox = false;
			this.Controls.Add(this.listBox);
			this.Controls.Add(this.progressBar);
			this.Controls.Add(new Label() { Dock = DockStyle.Top, Text = message });
			this.Controls.Add(this.button_Close);

			this.backgroundWorker.DoWork += doWork;
			this.backgroundWorker.ProgressChanged += this.backgroundWorker_ProgressChanged;
			this.backgroundWorker.RunWorkerCompleted += this.backgroundWorker_RunWorkerCompleted;
			this.Shown += delegate { this.backgroundWorker.RunWorkerAsync(this.argument); };
		}

		/// <summary>
		/// 処理が終わったら自分で閉じるか (false ならユーザーが閉じる)
		/// </summary>
		public bool IsSelfClose { get; set; }

		private void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			ProgressReport progressReport = e.UserState as ProgressReport;
			if (progressReport == null)
			{
				return;
			}
			if (!progressReport.IsError)
			{
				this.progressBar.Value = progressReport.Percent;
			}
			if (progressReport.Message != null)
			{
				this.listBox.Items.Add((progressReport.IsError ? "エラー: " : "") + progressReport.Message);
			}
		}

		private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			if (e.Error != null)
			{
				this.listBox.Items.Add("エラー: " + e.Error.Message);
			}
			if (this.IsSelfClose)
			{
				this.DialogResult = DialogResult.OK;
			}
			else
			{
				this.button_Close.Enabled = true;
			}
		}
	}
}
