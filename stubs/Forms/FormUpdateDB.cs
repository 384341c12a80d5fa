// SDK の代替実装 (replacement): データベースに書き込むデータを選ぶダイアログ
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Gallerex.Sdk.Forms
{
	/// <summary>
	/// 更新データ選択ダイアログ (データのチェック、レコード削除、コメント)
	/// </summary>
	public class FormUpdateDB : Form
	{
		private CheckedListBox checkedListBox = new CheckedListBox() { CheckOnClick = true, Location = new Point(8, 8), Size = new Size(284, 120) };
		private CheckBox checkBox_RemoveRecord = new CheckBox() { Text = "既存レコードを削除する", Location = new Point(8, 134), AutoSize = true };
		private TextBox textBox_Comment = new TextBox();
		private List<Type> typeList = new List<Type>();

		public FormUpdateDB()
		{
			this.Text = "DB更新";
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.ClientSize = new Size(300, 220);
			this.Controls.Add(this.checkedListBox);
			this.Controls.Add(this.checkBox_RemoveRecord);
			DialogForm.AddRow(this, 6, "コメント", this.textBox_Comment);
			DialogForm.AddOkCancel(this);
		}

		/// <summary>
		/// データ名を並べる
		/// </summary>
		public void SetupCheckedListBox(Dictionary<Type, string> dataNameDictionary)
		{
			foreach (KeyValuePair<Type, string> kv in dataNameDictionary)
			{
				this.typeList.Add(kv.Key);
				this.checkedListBox.Items.Add(kv.Value);
			}
		}

		/// <summary>
		/// チェックされたデータの型
		/// </summary>
		public List<Type> UpdateTableTypeList
		{
			get
			{
				List<Type> list = new List<Type>();
				foreach (int index in this.checkedListBox.CheckedIndices)
				{
					list.Add(this.typeList[index]);
				}
				return list;
			}
		}

		public bool IsRemoveRecord
		{
			get { return this.checkBox_RemoveRecord.Checked; }
		}

		public string Comment
		{
			get { return this.textBox_Comment.Text; }
		}
	}
}
