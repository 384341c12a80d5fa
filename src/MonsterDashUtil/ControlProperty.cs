/*
 * Thin wrappers that read and write a value through a WinForms control: a DateTimePicker's value,
 * and a CheckedListBox with one item per day code. Checked items map to codes by index, so the
 * box's items must stay in codeList order.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Gallerex.MonsterDash.Codes;
using Gallerex.MonsterDash.Tool;

namespace Gallerex.MonsterDash.MonsterDashUtil
{
	/// <summary>
	/// 日時を日時ピッカーで読み書きする
	/// </summary>
	public class DateTimeProperty
	{
		private DateTimePicker dateTimePicker;

		public DateTimeProperty(DateTimePicker dateTimePicker)
		{
			this.dateTimePicker = dateTimePicker;
		}

		public DateTime DateTime
		{
			get { return this.dateTimePicker.Value; }
			set { this.dateTimePicker.Value = value; }
		}
	}

	/// <summary>
	/// 曜日を並べ、チェックされた曜日を読み書きする
	/// </summary>
	public class DayOfWeekCodeCheckedListBoxProperty
	{
		private CheckedListBox checkedListBox;
		private List<DayOfWeekCode> codeList = CodeUtility.GetCodeList<DayOfWeekCode>();

		public DayOfWeekCodeCheckedListBoxProperty(CheckedListBox checkedListBox)
		{
			this.checkedListBox = checkedListBox;
			this.checkedListBox.Items.Clear();
			foreach (DayOfWeekCode code in this.codeList)
			{
				this.checkedListBox.Items.Add(CodeUtility.GetName(code));
			}
		}

		public List<DayOfWeekCode> CheckedList
		{
			get
			{
				List<DayOfWeekCode> checkedList = new List<DayOfWeekCode>();
				// The result follows list order, not the order in which days were checked.
				foreach (int index in this.checkedListBox.CheckedIndices)
				{
					checkedList.Add(this.codeList[index]);
				}
				return checkedList;
			}
			set
			{
				// Every item is set, so days missing from value are unchecked; value must not be
				// null.
				for (int index = 0; index < this.codeList.Count; index++)
				{
					this.checkedListBox.SetItemChecked(index, value.Contains(this.codeList[index]));
				}
			}
		}
	}
}
