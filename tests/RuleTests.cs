/*
 * Checks the rules the main-window tests rely on, without a window where possible: calendar bounds
 * and day counting, how a strip maps dates to pixels and back, and when a document counts as
 * modified. It also covers how loads fail, the sort keys in both directions, new and copied ids,
 * and data-id combo boxes given unknown ids. The one test that opens the window checks that failed
 * loads leave the open document and its path in place.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Gallerex.MonsterDash.Codes;
using Gallerex.MonsterDash.Controls;
using Gallerex.MonsterDash.Data;
using Gallerex.MonsterDash.Documents;
using Gallerex.MonsterDash.FormMain;
using Gallerex.MonsterDash.MonsterDashUtil;
using Gallerex.MonsterDash.SchdulerUtil;
using Gallerex.MonsterDash.Schedule;
using Gallerex.Sdk.Documents;
using Gallerex.Sdk.Locale;
using Xunit;
using static ScheduleEditor.Tests.TestHelper;

namespace ScheduleEditor.Tests
{
	/// <summary>
	/// ジョブが頼る規則
	/// </summary>
	public class RuleTests
	{
		/// <summary>
		/// Builds a schedule with only its date range set, which is enough for geometry and date
		/// checks; the sort test fills in the other keys.
		/// </summary>
		private static DocSchedule Schedule(DateTime start, DateTime end)
		{
			return new DocSchedule() { ScheduleDateTime = new ScheduleDateTime() { StartDateTime = start, EndDateTime = end } };
		}

		[Fact]
		public void CalendarRangeAndCellGeometry()
		{
			// Month start drops the day and time; month end is the month's last millisecond, so
			// leap year 2028 ends February on the 29th.
			Assert.Equal(new DateTime(2026, 12, 1), SchedulerUtility.GetMonth1stDay(new DateTime(2026, 12, 13, 15, 0, 0)));
			Assert.Equal(new DateTime(2026, 12, 31, 23, 59, 59, 999), SchedulerUtility.GetMonthLastDay(new DateTime(2026, 12, 13)));
			Assert.Equal(new DateTime(2028, 2, 29, 23, 59, 59, 999), SchedulerUtility.GetMonthLastDay(new DateTime(2028, 2, 1)));
			// The previous month's start and the next month's end bracket today; the end is one
			// millisecond before the month after next begins.
			Assert.Equal(SchedulerUtility.GetMonth1stDay(DateTime.Today.AddMonths(-1)), SchedulerUtility.GetPrevMonth1stDay());
			Assert.Equal(SchedulerUtility.GetMonth1stDay(DateTime.Today.AddMonths(2)).AddMilliseconds(-1), SchedulerUtility.GetNextMonthLastDay());
			// Days are counted as calendar days touched, inclusive: 23:00 on the 1st to 01:00 on
			// the 2nd spans two hours but counts as two days.
			Assert.Equal(2, SchedulerUtility.GetDiffDays(new DateTime(2026, 12, 1, 23, 0, 0), new DateTime(2026, 12, 2, 1, 0, 0)));

			ScheduleContext strip = new ScheduleContext(new DocScheduleLayer());
			// Three months, from August 1 to the last millisecond of October 31, with no
			// schedules.
			strip.SetupControl(new DateTime(2014, 8, 1), new DateTime(2014, 10, 31, 23, 59, 59, 999), new System.Collections.Generic.List<DocSchedule>());
			// 8 月から 10 月の 92 日、最終日の列まで
			Assert.Equal(92 * 48, strip.Width);
			DateTime start = new DateTime(2014, 8, 4, 10, 45, 0);
			// With 48 pixels a day, 10:45 on August 4 is 3 days and 10.75 hours in: 144 + 21.5,
			// truncated to 165. The 26.5-hour span gives a width of 53.
			Assert.Equal(new Rectangle(165, 0, 53, 26), strip.CalcScheduleRectangle(Schedule(start, start.AddDays(1).AddHours(2).AddMinutes(30))));
			// A schedule starting before the range is clipped to x 0 and ends at midnight of
			// August 2, one 48-pixel day wide. One running past the range stops at the last day
			// column, one pixel short of the strip's 92 * 48 width.
			Assert.Equal(new Rectangle(0, 0, 48, 26), strip.CalcScheduleRectangle(Schedule(new DateTime(2014, 7, 1), new DateTime(2014, 8, 2))));
			Assert.Equal(91 * 48 + 47, strip.CalcScheduleRectangle(Schedule(new DateTime(2014, 10, 31), new DateTime(2015, 1, 1))).Right);

			// In the other direction, x 100 falls in day 100 / 48 = 2, so the point maps to the
			// whole of August 3, which counts as one day.
			ScheduleDateTime day = (ScheduleDateTime)Call(strip, "CalcScheduleDateTime", new Point(100, 5));
			Assert.Equal(new DateTime(2014, 8, 3), day.StartDateTime);
			Assert.Equal(new DateTime(2014, 8, 3, 23, 59, 59, 999), day.EndDateTime);
			Assert.Equal(1, SchedulerUtility.GetDiffDays(day.StartDateTime, day.EndDateTime));
			// A one-day schedule gives a cell exactly one day wide.
			ScheduleCell cell = new ScheduleCell(Color.Red, new DocSchedule() { ScheduleDateTime = day });
			Assert.Equal(ScheduleCell.CELL_1DAY_WIDTH, cell.Width);
			// セルの型で呼んだ Dispose も、コントロールとして破棄する
			cell.Dispose();
			Assert.True(cell.IsDisposed);
		}

		[Fact]
		public void ModifiedCheck_FollowsAnyEditSinceLoadSaveOrReset()
		{
			// Modified follows nested edits too, such as a date inside a schedule's date list or a
			// layer colour. ResetModified and a successful Save clear it, while Save returns false
			// for a folder that does not exist.
			DocMonsterDashSchedule doc = DocTool.Load<DocMonsterDashSchedule>(DataFile("monster-dash-scheduler.xml"));
			Assert.False(doc.Modified);
			doc.DocScheduleList[1].ScheduleDateTimeList[0].EndDateTime = DateTime.Today;
			Assert.True(doc.Modified);
			doc.ResetModified();
			Assert.False(doc.Modified);
			doc.DocScheduleLayerList[2].LayerColor = Color.Black;
			Assert.True(doc.Modified);
			Assert.True(doc.Save<DocMonsterDashSchedule>(Path.GetTempFileName()));
			Assert.False(doc.Modified);
			Assert.False(doc.Save<DocMonsterDashSchedule>(Path.Combine(Path.GetTempPath(), "missing-folder", "x.xml")));
		}

		[Fact]
		public void LoadErrors_GiveNullAndKeepTheOpenDocument()
		{
			// A truncated XML file and a missing path both load as null instead of throwing.
			string broken = Path.Combine(Path.GetTempPath(), "broken.xml");
			File.WriteAllText(broken, "<DocMonsterDashSchedule><DocScheduleList>");
			Assert.Null(DocTool.Load<DocMonsterDashSchedule>(broken));
			Assert.Null(DocTool.Load<DocMonsterDashSchedule>(broken + ".missing"));
			Assert.Null(DocMonsterDash.Load(broken + ".missing"));

			using (FormMain formMain = StartFormMain())
			{
				DocMonsterDashSchedule open = DocMonsterDashSchedule.Instance;
				string path = Get<string>(formMain, "documentFilePath");
				// Dropping the broken file shows an error dismissed with OK and keeps the same
				// document instance.
				Modal(() => Call(formMain, "FormMain_DragDrop", formMain, new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { broken }), 0, 0, 0, DragDropEffects.All, DragDropEffects.None)), Press("OK"));
				Assert.Same(open, DocMonsterDashSchedule.Instance);

				// 開くで読めなかったファイルのパスは覚えない
				Func<Form, bool> openBroken = form =>
				{
					ComboBox filename = Controls(form).OfType<ComboBox>().FirstOrDefault(comboBox => comboBox.DropDownStyle == ComboBoxStyle.DropDown);
					if (filename == null)
					{
						return false;
					}
					filename.Text = broken;
					return Press("Open")(form);
				};
				Modal(() => Click(formMain, "ToolStripMenuItem_OpenDocument"), openBroken, Press("OK"));
				Assert.Same(open, DocMonsterDashSchedule.Instance);
				Assert.Equal(path, Get<string>(formMain, "documentFilePath"));
			}
		}

		[Theory]
		[InlineData(DocScheduleComparator.Sort.ID)]
		[InlineData(DocScheduleComparator.Sort.DATA_STATUS)]
		[InlineData(DocScheduleComparator.Sort.SCHEDULE_NAME)]
		[InlineData(DocScheduleComparator.Sort.SCHEDULE_KIND)]
		[InlineData(DocScheduleComparator.Sort.SCHEDULE_DATE_START)]
		[InlineData(DocScheduleComparator.Sort.SCHEDULE_DATE_END)]
		[InlineData(DocScheduleComparator.Sort.SCHEDULE_DETAIL)]
		public void SortKeys_OrderAscendingAndDescending(DocScheduleComparator.Sort sort)
		{
			// small は sort のキーだけが large より小さく、他のキーは逆
			DocSchedule small = Schedule(new DateTime(2026, 12, 2), new DateTime(2026, 12, 4));
			DocSchedule large = Schedule(new DateTime(2026, 12, 1), new DateTime(2026, 12, 3));
			small.ScheduleId = 2; large.ScheduleId = 1;
			small.DataStatusCode = DataStatusCode.有効; large.DataStatusCode = DataStatusCode.無効;
			small.ScheduleName = "b"; large.ScheduleName = "a";
			small.ScheduleKindCode = ScheduleKindCode.MAIL; large.ScheduleKindCode = ScheduleKindCode.GACHA;
			small.DataId = 2; large.DataId = 1;
			// Every default key puts small after large: later dates, a higher id, name b, MAIL
			// against GACHA and data id 2. Each case turns only its own key around, and
			// DATA_STATUS swaps both sides.
			switch (sort)
			{
				case DocScheduleComparator.Sort.ID: small.ScheduleId = 0; break;
				case DocScheduleComparator.Sort.DATA_STATUS: small.DataStatusCode = DataStatusCode.無効; large.DataStatusCode = DataStatusCode.有効; break;
				case DocScheduleComparator.Sort.SCHEDULE_NAME: small.ScheduleName = "0"; break;
				case DocScheduleComparator.Sort.SCHEDULE_KIND: small.ScheduleKindCode = ScheduleKindCode.GAME_BALANCE; break;
				case DocScheduleComparator.Sort.SCHEDULE_DATE_START: small.ScheduleDateTime.StartDateTime = new DateTime(2026, 11, 1); break;
				case DocScheduleComparator.Sort.SCHEDULE_DATE_END: small.ScheduleDateTime.EndDateTime = new DateTime(2026, 12, 2); break;
				case DocScheduleComparator.Sort.SCHEDULE_DETAIL: small.DataId = 0; break;
			}
			// Descending reverses the sign, and a schedule compared with itself gives 0.
			Assert.True(DocScheduleComparator.Compare(small, large, sort, SortOrder.Ascending, LanguageCode.JAPANESE) < 0);
			Assert.True(DocScheduleComparator.Compare(small, large, sort, SortOrder.Descending, LanguageCode.JAPANESE) > 0);
			Assert.Equal(0, DocScheduleComparator.Compare(small, small, sort, SortOrder.Descending, LanguageCode.JAPANESE));
		}

		[Fact]
		public void NewIds_AreUniqueAndNewGachaLayersStartAt400000()
		{
			DocMonsterDashSchedule doc = DocTool.Load<DocMonsterDashSchedule>(DataFile("monster-dash-scheduler.xml"));
			int layers = doc.DocScheduleLayerList.Count;
			// Creating a layer returns it without adding it to the document. Layer ids start at
			// 400000, and once the gacha layer is added, the next is 400001 whatever the kind.
			DocScheduleLayer gacha = doc.CreateNewDocScheduleLayer(ScheduleKindCode.GACHA);
			Assert.Equal(400000, gacha.ScheduleLayerId);
			Assert.Equal(layers, doc.DocScheduleLayerList.Count);
			doc.DocScheduleLayerList.Add(gacha);
			Assert.Equal(400001, doc.CreateNewDocScheduleLayer(ScheduleKindCode.STAGE).ScheduleLayerId);

			// The new schedule gets id 19 while the list holds 18, starts today and covers one
			// calendar day. It is not added, so the copy below also gets 19.
			DocSchedule docSchedule = doc.CreateNewDocSchedule(gacha.ScheduleLayerId);
			Assert.Equal(19, docSchedule.ScheduleId);
			Assert.Equal(18, doc.DocScheduleList.Count);
			Assert.Equal(DateTime.Today, docSchedule.ScheduleDateTime.StartDateTime);
			Assert.Equal(1, SchedulerUtility.GetDiffDays(docSchedule.ScheduleDateTime.StartDateTime, docSchedule.ScheduleDateTime.EndDateTime));

			DocSchedule original = doc.DocScheduleList[1];
			DocSchedule copy = doc.CopyDocSchedule(original);
			Assert.Equal(19, copy.ScheduleId);
			Assert.Equal(original.ScheduleName, copy.ScheduleName);
			Assert.Equal(original.ScheduleString, copy.ScheduleString);
			// Changing the copy's date entry leaves the original unchanged, so the copy has its
			// own date list.
			copy.ScheduleDateTimeList[0].StartDateTime = DateTime.Today;
			Assert.NotEqual(DateTime.Today, original.ScheduleDateTimeList[0].StartDateTime);
		}

		[Fact]
		public void DataIdComboBoxes_NothingSelectedGivesMinusOneAndNull()
		{
			LoadMasterData();
			DocMonsterDashSchedule.Instance = DocMonsterDashSchedule.CreateNewDocument();
			ComboBox comboBox = new ComboBox();
			StageComboBoxProperty stage = new StageComboBoxProperty(comboBox);
			stage.Id = 2;
			Assert.Equal("砂漠コース", stage.Doc.Name);
			// An id with no matching entry reads back as -1 with a null Doc, for stages and for
			// layers alike.
			stage.Id = 999;
			Assert.Equal(-1, stage.Id);
			Assert.Null(stage.Doc);

			ScheduleLayerComboBoxProperty layer = new ScheduleLayerComboBoxProperty(new ComboBox());
			layer.Id = 12345;
			Assert.Equal(-1, layer.Id);
			Assert.Null(layer.Doc);
		}
	}
}
