// SDK の代替実装 (replacement): データベースの接続先を入力するダイアログ
using System.Drawing;
using System.Windows.Forms;

namespace Gallerex.Sdk.Forms
{
	/// <summary>
	/// 接続先ダイアログ (サーバー、ユーザー、パスワード、データベース名)
	/// </summary>
	public class FormDBConnection : Form
	{
		private TextBox textBox_Server = new TextBox();
		private TextBox textBox_User = new TextBox();
		private TextBox textBox_Password = new TextBox() { UseSystemPasswordChar = true };
		private TextBox textBox_DatabaseName = new TextBox();

		public FormDBConnection(string server, string user, string password, string database)
		{
			this.Text = "DB接続";
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.ClientSize = new Size(300, 150);
			DialogForm.AddRow(this, 0, "サーバー", this.textBox_Server);
			DialogForm.AddRow(this, 1, "ユーザー", this.textBox_User);
			DialogForm.AddRow(this, 2, "パスワード", this.textBox_Password);
			DialogForm.AddRow(this, 3, "データベース", this.textBox_DatabaseName);
			DialogForm.AddOkCancel(this);

			this.Server = server;
			this.User = user;
			this.Password = password;
			this.DatabaseName = database;
		}

		public string Server
		{
			get { return this.textBox_Server.Text; }
			set { this.textBox_Server.Text = value; }
		}

		public string User
		{
			get { return this.textBox_User.Text; }
			set { this.textBox_User.Text = value; }
		}

		public string Password
		{
			get { return this.textBox_Password.Text; }
			set { this.textBox_Password.Text = value; }
		}

		public string DatabaseName
		{
			get { return this.textBox_DatabaseName.Text; }
			set { this.textBox_DatabaseName.Text = value; }
		}
	}

	/// <summary>
	/// ダイアログの部品配置
	/// </summary>
	internal static class DialogForm
	{
		/// <summary>
		/// 見出しと入力コントロールを row 行目に置く
		/// </summary>
		internal static void AddRow(Form form, int row, string text, Control control)
		{
			form.Controls.Add(new Label() { Text = text, Location = new Point(8, 11 + row * 26), AutoSize = true });
			control.Location = new Point(100, 8 + row * 26);
			control.Width = form.ClientSize.Width - 108;
			form.Controls.Add(control);
		}

		/// <summary>
		/// 右下に OK と キャンセル を置く
		/// </summary>
		internal static void AddOkCancel(Form form)
		{
			Button button_OK = new Button() { Text = "OK", DialogResult = DialogResult.OK };
			Button button_Cancel = new Button() { Text = "キャンセル", DialogResult = DialogResult.Cancel };
			button_OK.Location = new Point(form.ClientSize.Width - 170, form.ClientSize.Height - 30);
			button_Cancel.Location = new Point(form.ClientSize.Width - 85, form.ClientSize.Height - 30);
			form.Controls.Add(button_OK);
			form.Controls.Add(button_Cancel);
			form.AcceptButton = button_OK;
			form.CancelButton = button_Cancel;
		}
	}
}
