/*
 * Exercises the schedule editing dialog by building a schedule against freshly loaded master data,
 * opening the dialog on it, and driving its child controls through the reflection helpers in
 * TestHelper. The constructor loads master data and replaces the shared schedule document before
 * each test. Open shows the form and pumps messages before any control is looked up, and Dispose
 * disposes the form that Open created. Each test changes controls and then checks the schedule the
 * form hands back through its DocSchedule property.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Gallerex.MonsterDash.Codes;
using Gallerex.MonsterDash.Controls;
using Gallerex.MonsterDash.Data;
using Gallerex.MonsterDash.Documents;
using Gallerex.MonsterDash.FormSub;
using Xunit;
using static ScheduleEditor.Tests.TestHelper;

namespace ScheduleEditor.Tests
{
	/// <summary>
	/// スケジュール編集ダイアログ
	/// </summary>
	public class ScheduleDialogTests : IDisposable
	{
		private FormSchedule formSchedule;

		/// <summary>
		/// xUnit builds a new instance of this class for every test, so each test starts from its
		/// own new schedule document.
		/// </summary>
		public ScheduleDialogTests()
		{
			LoadMasterData();
			DocMonsterDashSchedule.Instance = DocMonsterDashSchedule.CreateNewDocument();
		}

		public void Dispose()
		{
			// Every test in this class calls Open, which assigns the form disposed here.
			this.formSchedule.Dispose();
		}

		private ScheduleControl Open(DocSchedule docSchedule, DisplayLocationCode marqueeDisplayLocationCode)
		{
			this.formSchedule = new FormSchedule(docSchedule, marqueeDisplayLocationCode);
			this.formSchedule.Show();
			// Lets the newly shown form process its pending messages before its controls are read.
			Application.DoEvents();
			// The control is read from a field by name, so the name must match the form's field
			// exactly.
			return Get<ScheduleControl>(this.formSchedule, "scheduleControl");
		}

		private static DocSchedule NewSchedule(int scheduleLayerId, ScheduleKindCode scheduleKindCode)
		{
			DocSchedule docSchedule = DocMonsterDashSchedule.Instance.CreateNewDocSchedule(scheduleLayerId);
			// The kind is set before Open, so the dialog already sees it when it is built.
			docSchedule.ScheduleKindCode = scheduleKindCode;
			return docSchedule;
		}

		/// <summary>
		/// Each row gives the kind, layer id and marquee location, then the one ComboBox_ control
		/// expected to be visible and its items as "id:name" joined with commas; the two GACHA rows
		/// differ only in layer id, and 4 expects the premium list while 400000 expects the event
		/// list.
		/// </summary>
		[Theory]
		[InlineData(ScheduleKindCode.GACHA, 4, DisplayLocationCode.不定, "ComboBox_GachaPremiumId", "2:プレミアムガチャ,3:プレミアム10連ガチャ")]
		[InlineData(ScheduleKindCode.GACHA, 400000, DisplayLocationCode.不定, "ComboBox_GachaEventId", "4:冬イベントガチャ,5:新年イベントガチャ")]
		[InlineData(ScheduleKindCode.BANNER, 13, DisplayLocationCode.不定, "ComboBox_BannerId", "5:ガチャバナー")]
		[InlineData(ScheduleKindCode.MARQUEE, 16, DisplayLocationCode.レースTOP, "ComboBox_MarqueeId", "2:新レース開催")]
		[InlineData(ScheduleKindCode.STAGE, 17, DisplayLocationCode.不定, "ComboBox_StageId", "1:草原コース,3:火山コース,4:雪山コース,5:海岸コース")]
		[InlineData(ScheduleKindCode.MAIL, 19, DisplayLocationCode.不定, "ComboBox_MailId", "1:メンテナンスのお詫び,3:年末年始プレゼント")]
		[InlineData(ScheduleKindCode.GAME_BALANCE, 1, DisplayLocationCode.不定, "ComboBox_GameBalanceId", "1:通常バランス,2:イベントバランス")]
		public void DataIdList_FitsTheKindGachaTypeAndDisplayLocation(ScheduleKindCode kind, int scheduleLayerId, DisplayLocationCode location, string comboBoxName, string items)
		{
			ScheduleControl control = Open(NewSchedule(scheduleLayerId, kind), location);

			// Single fails unless exactly one visible combo box has a name starting with
			// ComboBox_.
			ComboBox shown = Controls(control).OfType<ComboBox>().Single(comboBox => comboBox.Name.StartsWith("ComboBox_") && comboBox.Visible);
			Assert.Equal(comboBoxName, shown.Name);
			// Items are cast to string, so this fails if the combo box holds any other item type.
			Assert.Equal(items, string.Join(",", shown.Items.Cast<string>()));
			// The mail group box must be enabled for the MAIL row and disabled for every other
			// row.
			Assert.Equal(kind == ScheduleKindCode.MAIL, Get<GroupBox>(control, "groupBox_Mail").Enabled);
		}

		[Fact]
		public void WeekdaysAndTimeSlots_OnlyForPeriodicity()
		{
			DocSchedule docSchedule = NewSchedule(2, ScheduleKindCode.CAMPAIGN);
			// PERIODICITY is set before opening, so the weekday and time slot controls start out
			// enabled.
			docSchedule.ScheduleTypeCode = ScheduleTypeCode.PERIODICITY;
			ScheduleControl control = Open(docSchedule, DisplayLocationCode.不定);
			Assert.True(Get<CheckedListBox>(control, "checkedListBox_DayOfWeek").Enabled);
			Assert.True(Get<ListView>(control, "listView_ScheduleDateTime").Enabled);

			// The index is cast from the enum, so this relies on the combo box items being in
			// ScheduleTypeCode order.
			Get<ComboBox>(control, "comboBox_ScheduleType").SelectedIndex = (int)ScheduleTypeCode.START;
			Assert.False(Get<CheckedListBox>(control, "checkedListBox_DayOfWeek").Enabled);
			Assert.False(Get<ListView>(control, "listView_ScheduleDateTime").Enabled);
		}

		[Fact]
		public void Ok_WritesEveryFieldBack()
		{
			DocSchedule docSchedule = NewSchedule(19, ScheduleKindCode.MAIL);
			docSchedule.ScheduleTypeCode = ScheduleTypeCode.PERIODICITY;
			// The list starts with a single 9:00–10:00 slot at index 0.
			docSchedule.ScheduleDateTimeList.Add(new ScheduleDateTime() { StartDateTime = new DateTime(2026, 12, 1, 9, 0, 0), EndDateTime = new DateTime(2026, 12, 1, 10, 0, 0) });
			ScheduleControl control = Open(docSchedule, DisplayLocationCode.不定);
			// OK とキャンセルはスケジュールコントロールに隠れずに見える
			foreach (Button button in this.formSchedule.Controls.OfType<Button>())
			{
				// OK and Cancel must lie inside the client area and must not overlap the schedule
				// control.
				Assert.True(this.formSchedule.ClientRectangle.Contains(button.Bounds));
				Assert.False(button.Bounds.IntersectsWith(control.Bounds));
			}
			// Builds an answer for a FormScheduleDateTime dialog that sets both pickers and then
			// presses OK.
			Func<DateTime, DateTime, Func<Form, bool>> slot = (start, end) => Fill<FormScheduleDateTime>(form =>
			{
				Get<DateTimePicker>(form, "dateTimePicker_StartDateTime").Value = start;
				Get<DateTimePicker>(form, "dateTimePicker_EndDateTime").Value = end;
			}, "OK");
			ListView slots = Get<ListView>(control, "listView_ScheduleDateTime");

			// After the add the list holds 9:00–10:00 and 12:00–13:00, and the edit on index 1
			// turns the second slot into 20:00–21:00.
			Modal(() => Click(control, "ToolStripMenuItem_AddScheduleDateTime"), slot(new DateTime(2026, 12, 1, 12, 0, 0), new DateTime(2026, 12, 1, 13, 0, 0)));
			slots.SelectedIndices.Add(1);
			Modal(() => Click(control, "ToolStripMenuItem_EditScheduleDateTime"), slot(new DateTime(2026, 12, 1, 20, 0, 0), new DateTime(2026, 12, 1, 21, 0, 0)));
			// Index 0 is then removed, and the assertion on the result expects only the 20:00 slot
			// to remain.
			slots.SelectedIndices.Add(0);
			Click(control, "ToolStripMenuItem_RemoveScheduleDateTime");
			// Cancelling the add dialog must leave the list unchanged.
			Modal(() => Click(control, "ToolStripMenuItem_AddScheduleDateTime"), Press("キャンセル"));

			Get<TextBox>(control, "textBox_ScheduleName").Text = "お年玉メール";
			Get<ComboBox>(control, "comboBox_DataStatusCode").SelectedIndex = (int)DataStatusCode.無効;
			Get<DateTimePicker>(control, "dateTimePicker_StartDate").Value = new DateTime(2027, 1, 1);
			Get<DateTimePicker>(control, "dateTimePicker_EndDate").Value = new DateTime(2027, 1, 3, 23, 59, 59);
			// The mail items are "1:…,3:…", so index 1 is id 3, which is checked as DataId below.
			Controls(control).OfType<ComboBox>().Single(comboBox => comboBox.Name == "ComboBox_MailId").SelectedIndex = 1;
			Get<CheckedListBox>(control, "checkedListBox_DayOfWeek").SetItemChecked((int)DayOfWeekCode.金, true);
			// Index 2 is expected to come back as UserSegmentId 3.
			Get<ComboBox>(control, "comboBox_UserSegmentId").SelectedIndex = 2;
			Get<ComboBox>(control, "comboBox_MailDeliveryType").SelectedIndex = (int)MailDeliveryTypeCode.ユーザーセグメント;
			Get<TextBox>(control, "textBox_Memo").Text = "復帰ユーザーへ";

			// The result is read straight from the form's DocSchedule property; no OK button is
			// pressed in this test.
			DocSchedule result = this.formSchedule.DocSchedule;
			// The id of the schedule passed in must be kept.
			Assert.Equal(docSchedule.ScheduleId, result.ScheduleId);
			Assert.Equal(19, result.ScheduleLayerId);
			Assert.Equal("お年玉メール", result.ScheduleName);
			Assert.Equal(DataStatusCode.無効, result.DataStatusCode);
			Assert.Equal(ScheduleKindCode.MAIL, result.ScheduleKindCode);
			Assert.Equal(ScheduleTypeCode.PERIODICITY, result.ScheduleTypeCode);
			Assert.Equal(new DateTime(2027, 1, 1), result.ScheduleDateTime.StartDateTime);
			Assert.Equal(new DateTime(2027, 1, 3, 23, 59, 59), result.ScheduleDateTime.EndDateTime);
			Assert.Equal(3, result.DataId);
			Assert.Equal(new[] { DayOfWeekCode.金 }, result.DayOfWeekCodeList.ToArray());
			Assert.Equal(new[] { new DateTime(2026, 12, 1, 20, 0, 0) }, result.ScheduleDateTimeList.Select(scheduleDateTime => scheduleDateTime.StartDateTime).ToArray());
			Assert.Equal(3, result.UserSegmentId);
			Assert.Equal(MailDeliveryTypeCode.ユーザーセグメント, result.MailDeliveryTypeCode);
			Assert.Equal("復帰ユーザーへ", result.Memo);

			// 最後の一つの分割も削除できる
			slots.SelectedIndices.Add(0);
			// Removing the only remaining slot must leave the list empty, not keep a last entry.
			Click(control, "ToolStripMenuItem_RemoveScheduleDateTime");
			Assert.Empty(this.formSchedule.DocSchedule.ScheduleDateTimeList);
		}
	}
}
