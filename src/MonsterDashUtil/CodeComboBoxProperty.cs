/*
 * Binds a ComboBox to an enum: the items are the code names in CodeUtility's order, and the
 * selected index maps back to the code at the same position in codeList. The subclasses only fix
 * the enum type.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Gallerex.MonsterDash.Codes;
using Gallerex.MonsterDash.Tool;

namespace Gallerex.MonsterDash.MonsterDashUtil
{
	/// <summary>
	/// コードを名前で並べ、選択をコードで読み書きするコンボボックス
	/// </summary>
	public class CodeComboBoxProperty<T> where T : struct
	{
		private ComboBox comboBox;
		private List<T> codeList = CodeUtility.GetCodeList<T>();

		/// <summary>
		/// コードを並べる (何も選択しない)
		/// </summary>
		public CodeComboBoxProperty(ComboBox comboBox)
		{
			this.comboBox = comboBox;
			this.comboBox.Items.Clear();
			foreach (T code in this.codeList)
			{
				// Items must stay in codeList order, because Code maps by index.
				this.comboBox.Items.Add(CodeUtility.GetName(code));
			}
		}

		/// <summary>
		/// 選択中のコード (未選択なら既定値)。設定すると選択が変わり SelectedIndexChanged が起きる
		/// </summary>
		public T Code
		{
			// Index -1, meaning nothing is selected, returns default(T), the 0 value, so an empty
			// selection reads like the code whose value is 0.
			get { return 0 <= this.comboBox.SelectedIndex ? this.codeList[this.comboBox.SelectedIndex] : default(T); }
			// A code not in the list gives IndexOf -1, which clears the selection.
			set { this.comboBox.SelectedIndex = this.codeList.IndexOf(value); }
		}
	}

	public class DataStatusCodeProperty : CodeComboBoxProperty<DataStatusCode>
	{
		public DataStatusCodeProperty(ComboBox comboBox) : base(comboBox) { }
	}

	public class ScheduleTypeCodeProperty : CodeComboBoxProperty<ScheduleTypeCode>
	{
		public ScheduleTypeCodeProperty(ComboBox comboBox) : base(comboBox) { }
	}

	public class MailDeliveryTypeCodeProperty : CodeComboBoxProperty<MailDeliveryTypeCode>
	{
		public MailDeliveryTypeCodeProperty(ComboBox comboBox) : base(comboBox) { }
	}

	/// <summary>
	/// スケジュール種別 (ガチャ/GACHA のように名前が二つある種別は一つだけ並ぶ)
	/// </summary>
	public class ScheduleKindCodeProperty : CodeComboBoxProperty<ScheduleKindCode>
	{
		public ScheduleKindCodeProperty(ComboBox comboBox) : base(comboBox) { }
	}
}
