/*
 * Exercises the per-kind list tabs and the toolbar of the main window. Each tab's list shows only
 * its kind's schedules, column clicks sort them, and double-click edits the selected row. The new,
 * copy and remove buttons act on whichever inner tab is showing. Rows are read with the helpers
 * imported from FormMainTests, so every check sees a list in its current order.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Gallerex.MonsterDash.Codes;
using Gallerex.MonsterDash.Controls;
using Gallerex.MonsterDash.Documents;
using Gallerex.MonsterDash.FormMain;
using Gallerex.MonsterDash.FormSub;
using Xunit;
using static ScheduleEditor.Tests.FormMainTests;
using static ScheduleEditor.Tests.TestHelper;

namespace ScheduleEditor.Tests
{
	/// <summary>
	/// 種別ごとのリストタブとツールバー
	/// </summary>
	public class ListTabTests
	{
		/// <summary>
		/// Schedule names in displayed order, taken from sub-item 2 of each row.
		/// </summary>
		private static string[] Names(FormMain formMain, string scheduleListName)
		{
			return ListRows(formMain, scheduleListName).Select(row => row.SubItems[2].Text).ToArray();
		}

		/// <summary>
		/// Switches a tab control to one of its pages. DoEvents handles the messages the switch
		/// queued before the next step runs.
		/// </summary>
		private static void ShowTab(FormMain formMain, string tabControlName, string tabPageName)
		{
			Get<TabControl>(formMain, tabControlName).SelectedTab = Get<TabPage>(formMain, tabPageName);
			Application.DoEvents();
		}

		[Fact]
		public void ListTabs_ShowTheirKindSortAndEdit()
		{
			using (FormMain formMain = StartFormMain())
			{
				// Each list holds the one fixture schedule of its kind, and the shop-top marquee
				// list holds none. Column 6 of a game-balance row shows the data id and name.
				Assert.Equal(new[] { "ノーマルガチャ" }, Names(formMain, "scheduleList_GachaNormal"));
				Assert.Equal(new[] { "プレミアムガチャ" }, Names(formMain, "scheduleList_GachaPremium"));
				Assert.Equal(new[] { "冬イベントガチャ" }, Names(formMain, "scheduleList_GachaEvent"));
				Assert.Equal(new[] { "メンテナンス予告" }, Names(formMain, "scheduleList_MarqueeHome"));
				Assert.Equal(new[] { "新レース開催" }, Names(formMain, "scheduleList_MarqueeRaceTop"));
				Assert.Empty(Names(formMain, "scheduleList_MarqueeShopTop"));
				Assert.Equal(new[] { "草原コース" }, Names(formMain, "scheduleList_StageSolo"));
				Assert.Equal(new[] { "火山コース" }, Names(formMain, "scheduleList_StageMulti"));
				Assert.Equal(new[] { "雪山コース" }, Names(formMain, "scheduleList_StageFriend"));
				Assert.Equal(new[] { "冬イベント告知バナー" }, Names(formMain, "scheduleList_BannerHome"));
				Assert.Equal(new[] { "ガチャ更新バナー" }, Names(formMain, "scheduleList_BannerGachaTop"));
				Assert.Equal(new[] { "週末経験値2倍" }, Names(formMain, "scheduleList_Campaign"));
				Assert.Equal(new[] { "年末セール" }, Names(formMain, "scheduleList_ItemShop"));
				Assert.Equal(new[] { "年末年始ログインボーナス" }, Names(formMain, "scheduleList_LoginBonus"));
				Assert.Equal(new[] { "友達招待" }, Names(formMain, "scheduleList_InviteFriend"));
				Assert.Equal(new[] { "ガチャミッション" }, Names(formMain, "scheduleList_Mission"));
				Assert.Equal(new[] { "年末年始プレゼント" }, Names(formMain, "scheduleList_Mail"));
				Assert.Equal("0001:通常バランス", ListRows(formMain, "scheduleList_GameBalance")[0].SubItems[6].Text);

				ShowTab(formMain, "tabControl", "tabPage_Schedule_GameBalance");
				ScheduleList gameBalance = Get<ScheduleList>(formMain, "scheduleList_GameBalance");
				// Column 4 sorts ascending on the first click and descending on the second, so the
				// two game-balance rows swap places.
				Call(gameBalance, "listView_Schedule_ColumnClick", null, new ColumnClickEventArgs(4));
				Assert.Equal(new[] { "通常バランス", "年末年始バランス" }, Names(formMain, "scheduleList_GameBalance"));
				Call(gameBalance, "listView_Schedule_ColumnClick", null, new ColumnClickEventArgs(4));
				Assert.Equal(new[] { "年末年始バランス", "通常バランス" }, Names(formMain, "scheduleList_GameBalance"));

				// Row 0 is now the year-end balance. Double-click edits the selected row; after
				// renaming, it stays first and the document carries the new name.
				Get<ListView>(gameBalance, "listView_Schedule").SelectedIndices.Add(0);
				Modal(() => Call(gameBalance, "listView_Schedule_DoubleClick", null, EventArgs.Empty),
					Fill<FormSchedule>(form => Get<TextBox>(Get<ScheduleControl>(form, "scheduleControl"), "textBox_ScheduleName").Text = "年始バランス", "OK"));
				Assert.Equal(new[] { "年始バランス", "通常バランス" }, Names(formMain, "scheduleList_GameBalance"));
				Assert.Contains(DocMonsterDashSchedule.Instance.DocScheduleList, doc => doc.ScheduleName == "年始バランス");

				// 繰り返しスケジュールの列でも並べ替える
				Call(gameBalance, "listView_Schedule_ColumnClick", null, new ColumnClickEventArgs(7));
				// Only the row count is checked, so sorting on this column must finish without
				// dropping a row or throwing.
				Assert.Equal(2, Names(formMain, "scheduleList_GameBalance").Length);
			}
		}

		[Fact]
		public void Toolbar_NewCopyRemove_ActOnTheVisibleNestedTab()
		{
			using (FormMain formMain = StartFormMain())
			{
				DocMonsterDashSchedule doc = DocMonsterDashSchedule.Instance;
				int count = doc.DocScheduleList.Count;
				ShowTab(formMain, "tabControl", "tabPage_Schedule_Gacha");
				ShowTab(formMain, "tabControl_Schedule_Gacha", "tabPage_Schedule_GachaEvent");

				// New on the gacha-event inner tab opens the dialog. Picking the second data-id
				// entry and pressing OK adds a gacha schedule in the gacha-event layer, whose data
				// id in the test master data is 5.
				Modal(() => Click(formMain, "toolStripButton_NewEntity"), Fill<FormSchedule>(form =>
				{
					ScheduleControl control = Get<ScheduleControl>(form, "scheduleControl");
					Get<TextBox>(control, "textBox_ScheduleName").Text = "新年ガチャ";
					Controls(control).OfType<ComboBox>().Single(comboBox => comboBox.Name == "ComboBox_GachaEventId").SelectedIndex = 1;
				}, "OK"));
				Assert.Equal(new[] { "冬イベントガチャ", "新年ガチャ" }, Names(formMain, "scheduleList_GachaEvent"));
				DocSchedule added = doc.DocScheduleList.Last();
				Assert.Equal(count + 1, doc.DocScheduleList.Count);
				Assert.Equal((int)DocScheduleLayer.ScheduleLayer.ガチャイベント, added.ScheduleLayerId);
				Assert.Equal(ScheduleKindCode.GACHA, added.ScheduleKindCode);
				Assert.Equal(5, added.DataId);

				ListView listView = Get<ListView>(Get<ScheduleList>(formMain, "scheduleList_GachaEvent"), "listView_Schedule");
				// Copying the selected row, confirmed with OK, adds a row with the same name but a
				// new schedule id.
				listView.SelectedIndices.Add(1);
				Modal(() => Click(formMain, "toolStripButton_CopyEntity"), Press("OK"));
				Assert.Equal(new[] { "冬イベントガチャ", "新年ガチャ", "新年ガチャ" }, Names(formMain, "scheduleList_GachaEvent"));
				Assert.Equal(count + 2, doc.DocScheduleList.Count);
				Assert.NotEqual(added.ScheduleId, doc.DocScheduleList.Last().ScheduleId);

				// Remove acts on the selected row without a dialog and leaves the normal-gacha tab
				// untouched.
				listView.SelectedIndices.Add(0);
				Click(formMain, "toolStripButton_RemoveEntity");
				Assert.Equal(new[] { "新年ガチャ", "新年ガチャ" }, Names(formMain, "scheduleList_GachaEvent"));
				Assert.DoesNotContain(doc.DocScheduleList, docSchedule => docSchedule.ScheduleName == "冬イベントガチャ");
				Assert.Equal(new[] { "ノーマルガチャ" }, Names(formMain, "scheduleList_GachaNormal"));

				// 最後の行を選んで削除しても、残りの行が表示され、何も選択されていない
				listView.SelectedIndices.Add(1);
				Click(formMain, "toolStripButton_RemoveEntity");
				Assert.Equal(new[] { "新年ガチャ" }, Names(formMain, "scheduleList_GachaEvent"));
				Assert.Equal(1, listView.VirtualListSize);
				Assert.Empty(listView.SelectedIndices);

				// マルチとフレンドのステージは、それぞれのレイヤーに作られる
				ShowTab(formMain, "tabControl", "tabPage_Schedule_Stage");
				// New, with the dialog accepted as it opens, creates one schedule per tab, in the
				// multi and then the friend stage layer. The check reads them from the last two
				// document entries.
				foreach (string tabPageName in new[] { "tabPage_Schedule_StageMulti", "tabPage_Schedule_StageFriend" })
				{
					ShowTab(formMain, "tabControl_Schedule_Stage", tabPageName);
					Modal(() => Click(formMain, "toolStripButton_NewEntity"), Press("OK"));
				}
				Assert.Equal(new[] { (int)DocScheduleLayer.ScheduleLayer.ステージマルチ, (int)DocScheduleLayer.ScheduleLayer.ステージフレンド }, doc.DocScheduleList.Skip(doc.DocScheduleList.Count - 2).Select(docSchedule => docSchedule.ScheduleLayerId));
			}
		}
	}
}
