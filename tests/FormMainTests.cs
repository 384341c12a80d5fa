/*
 * Drives the main window end to end: each test opens it with StartFormMain, reaches private
 * controls and handlers by name through Get, Call and Click, and answers any dialog a step raises
 * through Modal with Press or Fill handlers. Assertions then check both the controls and the
 * document singleton. Load, drop and new-document steps replace that singleton, so it is read
 * afresh through Doc each time. The internal helpers that find strips, cells and list rows are
 * also imported by the list-tab tests.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Gallerex.MonsterDash.Codes;
using Gallerex.MonsterDash.Controls;
using Gallerex.MonsterDash.Documents;
using Gallerex.MonsterDash.FormMain;
using Gallerex.MonsterDash.FormSub;
using Gallerex.MonsterDash.Properties;
using Gallerex.MonsterDash.SchdulerUtil;
using Gallerex.Sdk.Documents;
using Xunit;
using static ScheduleEditor.Tests.TestHelper;

namespace ScheduleEditor.Tests
{
	/// <summary>
	/// メインウィンドウから始まるジョブ
	/// </summary>
	public class FormMainTests
	{
		/// <summary>
		/// Reads the singleton on every access, because loading, dropping or creating a document
		/// puts a new instance there. A cached reference would keep checking the old document, and
		/// tests such as the new-document one compare the two with Assert.Same and Assert.NotSame.
		/// </summary>
		private static DocMonsterDashSchedule Doc
		{
			get { return DocMonsterDashSchedule.Instance; }
		}

		/// <summary>
		/// Finds the strip for one layer inside panel_Context. Single throws when a layer has no
		/// strip or more than one, so each call also checks that strips and layers match one to
		/// one.
		/// </summary>
		internal static ScheduleContext Strip(FormMain formMain, int scheduleLayerId)
		{
			return Get<Panel>(formMain, "panel_Context").Controls.OfType<ScheduleContext>().Single(context => context.ScheduleLayerId == scheduleLayerId);
		}

		/// <summary>
		/// Collects cells one level down from every strip, since cells sit inside the strips and
		/// not in the panel itself. A fresh list is built on each call, so it reflects cells added,
		/// moved or removed since the previous call.
		/// </summary>
		internal static List<ScheduleCell> Cells(FormMain formMain)
		{
			return Get<Panel>(formMain, "panel_Context").Controls.Cast<Control>().SelectMany(control => control.Controls.OfType<ScheduleCell>()).ToList();
		}

		/// <summary>
		/// Looks a cell up by schedule name. Single makes a missing or repeated name fail the test,
		/// so names used here must be unique in the fixture.
		/// </summary>
		internal static ScheduleCell Cell(FormMain formMain, string scheduleName)
		{
			return Cells(formMain).Single(cell => cell.DocSchedule.ScheduleName == scheduleName);
		}

		/// <summary>
		/// Reads the rows by reflection, through the list's private agent field and its
		/// BaseListViewItemList property, giving them in their current sorted order. Sub-item 2 of
		/// each row is the schedule name, as the checks here and in the list-tab tests read it.
		/// </summary>
		internal static List<ListViewItem> ListRows(FormMain formMain, string scheduleListName)
		{
			object agent = Get<object>(Get<ScheduleList>(formMain, scheduleListName), "docScheduleEntityListViewAgent");
			return (List<ListViewItem>)agent.GetType().GetProperty("BaseListViewItemList").GetValue(agent);
		}

		/// <summary>
		/// Serializes a document to a new temp file and returns the text, so two documents can be
		/// compared by their saved XML instead of value by value.
		/// </summary>
		private static string Xml(DocMonsterDashSchedule doc)
		{
			return File.ReadAllText(SaveTemp(doc));
		}

		[Fact]
		public void Start_ShowsTheScheduleDocumentBesideTheExecutable()
		{
			// Declared outside the using block so the cells can still be checked after the window
			// that owns them is disposed.
			List<ScheduleCell> cells;
			using (FormMain formMain = StartFormMain())
			{
				cells = Cells(formMain);
				// The fixture file next to the executable holds 18 schedules; the counts below
				// then expect one layer row per layer and one cell per schedule.
				Assert.Equal(18, Doc.DocScheduleList.Count);
				Assert.Same(formMain, Get<Panel>(formMain, "panel_Context").FindForm());
				Assert.Equal(Doc.DocScheduleLayerList.Count, Get<Panel>(formMain, "panel_Layer").Controls.OfType<ScheduleLayer>().Count());
				Assert.Equal(Doc.DocScheduleList.Count, Cells(formMain).Count);
				// 起動時の読み込みでも帯とセルとそのメニューは UI スレッドで作られる
				Assert.All(Get<Panel>(formMain, "panel_Context").Controls.Cast<Control>().Concat(Cells(formMain)), control => Assert.False(control.ContextMenuStrip.InvokeRequired));
				// The game-balance layer holds two schedules, and its list tab shows the same two
				// by name, in this order.
				Assert.Equal(2, Strip(formMain, (int)DocScheduleLayer.ScheduleLayer.ゲームバランス).Controls.OfType<ScheduleCell>().Count());
				Assert.Equal(new[] { "通常バランス", "年末年始バランス" }, ListRows(formMain, "scheduleList_GameBalance").Select(row => row.SubItems[2].Text));
				Assert.False(Doc.Modified);
			}
			// 窓と一緒に破棄されたセルはビットマップを解放している
			Assert.All(cells, cell => Assert.Throws<ArgumentException>(() => Get<Bitmap>(cell, "bitmap").Width));

			// マスターデータを読めなくても、全てのリストが作られる
			Settings.Default.MonsterDashDocumentFilePath = DataFile("missing.xml");
			// Built inside Modal because start-up with an unreadable master-data path shows a
			// dialog, which Press("OK") dismisses. The window is shown and DoEvents lets its
			// loading run before the checks.
			FormMain formMain2 = null;
			Modal(() => { formMain2 = new FormMain(); formMain2.Show(); Application.DoEvents(); }, Press("OK"));
			using (formMain2)
			{
				// The schedule document still yields all 18 cells, while the gacha-event list
				// comes up empty and the mail list still has its one row.
				Assert.Equal(18, Cells(formMain2).Count);
				Assert.Empty(ListRows(formMain2, "scheduleList_GachaEvent"));
				Assert.Single(ListRows(formMain2, "scheduleList_Mail"));
			}
		}

		[Fact]
		public void NewDocument_AsksToSaveAModifiedDocument()
		{
			using (FormMain formMain = StartFormMain())
			{
				DocMonsterDashSchedule loaded = Doc;
				// Any edit marks the document modified, so New asks first: Cancel keeps the loaded
				// instance, and No discards it without saving.
				loaded.DocScheduleList[0].ScheduleName = "変更";

				Modal(() => Click(formMain, "ToolStripMenuItem_NewDocument"), Press("Cancel"));
				Assert.Same(loaded, Doc);

				Modal(() => Click(formMain, "ToolStripMenuItem_NewDocument"), Press("No"));
				Assert.NotSame(loaded, Doc);
				Assert.Empty(Doc.DocScheduleList);
				// A fresh document gets one layer per ScheduleLayer value minus one, and the layer
				// panel is rebuilt to match it, with no cells.
				Assert.Equal(Enum.GetValues(typeof(DocScheduleLayer.ScheduleLayer)).Length - 1, Doc.DocScheduleLayerList.Count);
				Assert.Equal(Doc.DocScheduleLayerList.Count, Get<Panel>(formMain, "panel_Layer").Controls.Count);
				Assert.Empty(Cells(formMain));
				Assert.False(Doc.Modified);
				// 開いていたファイルのパスは忘れるので、保存はファイルを尋ねる
				Assert.Null(Get<string>(formMain, "documentFilePath"));
			}
		}

		[Fact]
		public void DragAndDrop_LoadsOneXmlFileAndRefusesOthers()
		{
			using (FormMain formMain = StartFormMain())
			{
				string xml = Path.Combine(Path.GetTempPath(), "drop.xml");
				// Removing one schedule before saving makes the dropped file distinguishable from
				// the open document: 18 schedules open, 17 in the file.
				Doc.DocScheduleList.RemoveAt(0);
				Doc.Save<DocMonsterDashSchedule>(xml);
				Func<string[], DragEventArgs> drop = filenames =>
					new DragEventArgs(new DataObject(DataFormats.FileDrop, filenames), 0, 0, 0, DragDropEffects.All, DragDropEffects.None);

				// The path is upper-cased except for "drop" and ends in .XML, so the drag-enter
				// check is expected to accept the extension and path whatever their case.
				DragEventArgs enter = drop(new[] { xml.ToUpper().Replace("DROP.XML", "drop.XML") });
				Call(formMain, "FormMain_DragEnter", formMain, enter);
				Assert.Equal(DragDropEffects.Copy, enter.Effect);
				// A non-XML name and two files at once are both refused with None.
				foreach (string[] refused in new[] { new[] { "drop.txt" }, new[] { xml, xml } })
				{
					enter = drop(refused);
					Call(formMain, "FormMain_DragEnter", formMain, enter);
					Assert.Equal(DragDropEffects.None, enter.Effect);
				}

				DocMonsterDashSchedule before = Doc;
				// Dropping two files leaves the open document in place. One file replaces it,
				// rebuilds the cells and becomes the remembered save path.
				Modal(() => Call(formMain, "FormMain_DragDrop", formMain, drop(new[] { xml, xml })));
				Assert.Same(before, Doc);
				Modal(() => Call(formMain, "FormMain_DragDrop", formMain, drop(new[] { xml })));
				Assert.NotSame(before, Doc);
				Assert.Equal(17, Doc.DocScheduleList.Count);
				Assert.Equal(17, Cells(formMain).Count);
				Assert.Equal(xml, Get<string>(formMain, "documentFilePath"));
			}
		}

		[Fact]
		public void Save_WritesEveryValueToTheRememberedPath()
		{
			using (FormMain formMain = StartFormMain())
			{
				string filename = Path.GetTempFileName();
				// Sets the private remembered path by reflection, so that Save writes straight to
				// this temp file instead of asking for one.
				typeof(FormMain).GetField("documentFilePath", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(formMain, filename);
				Doc.DocScheduleLayerList[0].LayerColor = Color.FromArgb(10, 20, 30);
				Assert.True(Doc.Modified);

				// OK dismisses the dialog the save raises. Afterwards the document is unmodified,
				// and the reloaded file matches it in full XML, in the layer colour, in the
				// campaign's weekend days and in both of its date ranges.
				Modal(() => Click(formMain, "ToolStripMenuItem_SaveDocument"), Press("OK"));

				Assert.False(Doc.Modified);
				DocMonsterDashSchedule saved = DocTool.Load<DocMonsterDashSchedule>(filename);
				Assert.Equal(Xml(Doc), Xml(saved));
				Assert.Equal(Color.FromArgb(10, 20, 30).ToArgb(), saved.DocScheduleLayerList[0].LayerColor.ToArgb());
				DocSchedule campaign = saved.DocScheduleList.Single(doc => doc.ScheduleKindCode == ScheduleKindCode.CAMPAIGN);
				Assert.Equal(new[] { DayOfWeekCode.土, DayOfWeekCode.日 }, campaign.DayOfWeekCodeList.ToArray());
				Assert.Equal(2, campaign.ScheduleDateTimeList.Count);
			}
		}

		[Fact]
		public void Exit_AsksForAModifiedDocumentAndSavesTheSettings()
		{
			// Not in a using block, because a completed close disposes or hides the window itself,
			// and the last checks look at that state.
			FormMain formMain = StartFormMain();
			Doc.DocScheduleList[0].Memo = "変更";
			// Connection values set through these static properties are expected in the saved
			// settings once the window closes.
			FormMain.Server = "localhost";
			FormMain.User = "scheduler";
			FormMain.Password = "secret";

			// Cancel on the save prompt keeps the window open and visible.
			Modal(() => formMain.Close(), Press("Cancel"));
			Assert.False(formMain.IsDisposed);
			Assert.True(formMain.Visible);

			// はいを選んでも保存しなければ閉じない
			Modal(() => formMain.Close(), Press("Yes"), Press("Cancel"));
			Assert.False(formMain.IsDisposed);
			Assert.True(formMain.Visible);

			// No closes without saving. Reload then rereads the settings store, so the values
			// compared below come from what the close wrote, not from memory.
			Modal(() => formMain.Close(), Press("No"));
			Assert.True(formMain.IsDisposed || !formMain.Visible);
			Settings.Default.Reload();
			Assert.Equal("localhost", Settings.Default.Server);
			Assert.Equal("scheduler", Settings.Default.User);
			Assert.Equal("secret", Settings.Default.Password);
			Assert.Equal(DataFile("monster-dash.xml"), Settings.Default.MonsterDashDocumentFilePath);
		}

		[Fact]
		public void AddLayer_AddsARowAndAnEmptyStrip()
		{
			using (FormMain formMain = StartFormMain())
			{
				// Row count before adding. New layers are appended and there is one row per layer,
				// so Skip(rows) over the layer list picks exactly the three added.
				int rows = Get<Panel>(formMain, "panel_Layer").Controls.Count;
				Click(formMain, "ToolStripMenuItem_AddStageLayer");
				Click(formMain, "ToolStripMenuItem_AddMissionLayer");
				Click(formMain, "ToolStripMenuItem_AddMailLayer");

				Assert.Equal(rows + 3, Get<Panel>(formMain, "panel_Layer").Controls.Count);
				List<DocScheduleLayer> added = Doc.DocScheduleLayerList.Skip(rows).ToList();
				Assert.Equal(new[] { ScheduleKindCode.STAGE, ScheduleKindCode.MISSION, ScheduleKindCode.MAIL }, added.Select(layer => layer.ScheduleKindCode).ToArray());
				// New layer ids count up from 400000 in order of creation, whatever the kind, and
				// each new strip starts with no cells.
				Assert.Equal(new[] { 400000, 400001, 400002 }, added.Select(layer => layer.ScheduleLayerId).ToArray());
				Assert.All(added, layer => Assert.Empty(Strip(formMain, layer.ScheduleLayerId).Controls.OfType<ScheduleCell>()));
			}
		}

		[Fact]
		public void AddSchedule_OpensTheDialogAtTheClickedDay()
		{
			using (FormMain formMain = StartFormMain())
			{
				ScheduleContext strip = Strip(formMain, (int)DocScheduleLayer.ScheduleLayer.ゲームバランス);
				Panel panel = Get<Panel>(formMain, "panel_Context");
				// The point is 100 pixels into the panel and 10 below the strip's top. The
				// expected day is the strip-local X divided by the day width (integer division),
				// added to the calendar start. For example, X 100 with 48-pixel days lands on day
				// 2.
				Point screen = panel.PointToScreen(new Point(100, strip.Top + 10));
				Cursor.Position = screen;
				DateTime day = formMain.StartDateTime.AddDays(strip.PointToClient(screen).X / ScheduleCell.CELL_1DAY_WIDTH);
				int count = Doc.DocScheduleList.Count;

				// 右クリックでメニューを開いた日になり、項目をクリックする時のマウスの位置ではない
				strip.ContextMenuStrip.Show(strip, strip.PointToClient(screen));
				Cursor.Position = new Point(screen.X + 5 * ScheduleCell.CELL_1DAY_WIDTH, screen.Y);
				DateTime shown = DateTime.MinValue;
				// Cancel reads the start date the dialog proposes and adds nothing. OK with a name
				// adds one game-balance schedule starting that day, and a cell bound to the same
				// object appears.
				Modal(() => Click(strip, "ToolStripMenuItem_AddSchedule"), Fill<FormSchedule>(form => shown = Get<DateTimePicker>(Get<ScheduleControl>(form, "scheduleControl"), "dateTimePicker_StartDate").Value, "キャンセル"));
				Assert.Equal(day, shown);
				Assert.Equal(count, Doc.DocScheduleList.Count);

				Modal(() => Click(strip, "ToolStripMenuItem_AddSchedule"), Fill<FormSchedule>(form => Get<TextBox>(Get<ScheduleControl>(form, "scheduleControl"), "textBox_ScheduleName").Text = "追加", "OK"));
				DocSchedule added = Doc.DocScheduleList.Last();
				Assert.Equal(count + 1, Doc.DocScheduleList.Count);
				Assert.Equal("追加", added.ScheduleName);
				Assert.Equal(day, added.ScheduleDateTime.StartDateTime);
				Assert.Equal(ScheduleKindCode.GAME_BALANCE, added.ScheduleKindCode);
				Assert.Same(added, Cell(formMain, "追加").DocSchedule);
			}
		}

		[Fact]
		public void EditSchedule_RedrawsTheCellAndMovesItToAChangedLayer()
		{
			using (FormMain formMain = StartFormMain())
			{
				// A stage layer is added first so that it is the last entry in the dialog's layer
				// combo box, which the edit below picks.
				Click(formMain, "ToolStripMenuItem_AddStageLayer");
				int newLayerId = Doc.DocScheduleLayerList.Last().ScheduleLayerId;
				ScheduleCell cell = Cell(formMain, "草原コース");
				DocSchedule docSchedule = cell.DocSchedule;

				// Double-clicking the cell's picture box opens the edit dialog. Renaming and
				// picking the last layer should move the schedule to the new layer.
				Modal(() => Call(cell, "pictureBox_MouseDoubleClick", null, null), Fill<FormSchedule>(form =>
				{
					ScheduleControl control = Get<ScheduleControl>(form, "scheduleControl");
					Get<TextBox>(control, "textBox_ScheduleName").Text = "草原コース改";
					ComboBox layer = Get<ComboBox>(control, "comboBox_ScheduleLayerId");
					layer.SelectedIndex = layer.Items.Count - 1;
				}, "OK"));

				Assert.Equal("草原コース改", docSchedule.ScheduleName);
				Assert.Equal(newLayerId, docSchedule.ScheduleLayerId);
				// The old cell is gone from every strip, and a new cell in the new layer's strip
				// holds the same schedule object.
				Assert.DoesNotContain(cell, Cells(formMain));
				Assert.Same(docSchedule, Strip(formMain, newLayerId).Controls.OfType<ScheduleCell>().Single().DocSchedule);
				Assert.Empty(Strip(formMain, (int)DocScheduleLayer.ScheduleLayer.ステージソロ).Controls.OfType<ScheduleCell>().Where(_cell => _cell.DocSchedule == docSchedule));
			}
		}

		[Fact]
		public void RemoveSchedule_AsksAndRemovesOnlyOnYes()
		{
			using (FormMain formMain = StartFormMain())
			{
				ScheduleCell cell = Cell(formMain, "メンテナンス予告");

				// No on the confirmation keeps both the cell and the schedule; Yes removes both.
				Modal(() => Call(cell, "ToolStripMenuItem_RemoveSchedule_Click", null, null), Press("No"));
				Assert.Contains(cell, Cells(formMain));
				Assert.Contains(cell.DocSchedule, Doc.DocScheduleList);

				Modal(() => Call(cell, "ToolStripMenuItem_RemoveSchedule_Click", null, null), Press("Yes"));
				Assert.DoesNotContain(cell, Cells(formMain));
				Assert.DoesNotContain(cell.DocSchedule, Doc.DocScheduleList);
			}
		}

		[Fact]
		public void SelectCell_ShowsTheScheduleInTheDetailPane()
		{
			using (FormMain formMain = StartFormMain())
			{
				ScheduleControl detail = Get<ScheduleControl>(formMain, "scheduleControl");
				Panel blank = Get<Panel>(formMain, "NullSchedulePanel");
				ScheduleCell first = Cell(formMain, "草原コース");
				ScheduleCell second = Cell(formMain, "年末セール");

				// A click selects the cell and shows its schedule in the detail pane, whose name
				// box is disabled there, while the blank placeholder is hidden.
				Call(first, "pictureBox_MouseClick", null, null);
				Assert.True(detail.Visible);
				Assert.False(blank.Visible);
				Assert.Equal("草原コース", detail.DocSchedule.ScheduleName);
				Assert.False(Get<TextBox>(detail, "textBox_ScheduleName").Enabled);

				Call(second, "pictureBox_MouseClick", null, null);
				Assert.Equal("年末セール", detail.DocSchedule.ScheduleName);
				// Only one data-id combo box is visible for the selected kind, and its text shows
				// the id and name.
				ComboBox dataId = Controls(detail).OfType<ComboBox>().Single(comboBox => comboBox.Name.StartsWith("ComboBox_") && comboBox.Visible);
				Assert.Equal("2:年末セール", dataId.Text);
				// Selecting another cell clears the first. Clicking the strip behind the cells
				// clears the selection and brings back the blank panel.
				Assert.False(first.IsSelected);
				Assert.True(second.IsSelected);

				Call(second.Parent, "pictureBox_MouseClick", null, null);
				Assert.False(second.IsSelected);
				Assert.False(detail.Visible);
				Assert.True(blank.Visible);
			}
		}

		[Fact]
		public void LayerColor_RecoloursTheStripAndIsSaved()
		{
			using (FormMain formMain = StartFormMain())
			{
				ScheduleLayer row = Get<Panel>(formMain, "panel_Layer").Controls.OfType<ScheduleLayer>().First();
				DocScheduleLayer layer = Doc.DocScheduleLayerList[0];
				// OK accepts the colour dialog's choice. The row, the layer, each cell's brush in
				// that strip and the saved file must all carry that colour.
				Modal(() => Get<Button>(row, "button_Color").PerformClick(), Press("OK"));

				Color chosen = row.LayerColor;
				Assert.Equal(chosen.ToArgb(), layer.LayerColor.ToArgb());
				Assert.NotEqual(Color.LightSkyBlue.ToArgb(), chosen.ToArgb());
				Assert.All(Strip(formMain, layer.ScheduleLayerId).Controls.OfType<ScheduleCell>(),
					cell => Assert.Equal(chosen.ToArgb(), ((SolidBrush)Get<Brush>(cell, "layerColorBrush")).Color.ToArgb()));
				Assert.Equal(chosen.ToArgb(), DocTool.Load<DocMonsterDashSchedule>(SaveTemp(Doc)).DocScheduleLayerList[0].LayerColor.ToArgb());
			}
		}

		private static string SaveTemp(DocMonsterDashSchedule doc)
		{
			// Each call makes a new temp file, so saves from different steps do not overwrite one
			// another.
			string filename = Path.GetTempFileName();
			doc.Save<DocMonsterDashSchedule>(filename);
			return filename;
		}

		[Fact]
		public void HorizontalScroll_MovesTheDateHeader()
		{
			using (FormMain formMain = StartFormMain())
			{
				ScheduleHeader header = Get<ScheduleHeader>(formMain, "ScheduleHeader");
				Panel panel = Get<Panel>(formMain, "panel_Context");
				// A horizontal scroll event moves the header origin to the new value; a vertical
				// one leaves it at 480.
				Call(formMain, "panel_Scroll", panel, new ScrollEventArgs(ScrollEventType.ThumbPosition, 0, 480, ScrollOrientation.HorizontalScroll));
				Assert.Equal(480, header.Origin);
				Call(formMain, "panel_Scroll", panel, new ScrollEventArgs(ScrollEventType.ThumbPosition, 0, 96, ScrollOrientation.VerticalScroll));
				Assert.Equal(480, header.Origin);

				// 新規作成はスクロール位置を変えるので、ヘッダーもそれに合わせる
				Click(formMain, "ToolStripMenuItem_NewDocument");
				Assert.NotEqual(480, panel.HorizontalScroll.Value);
				Assert.Equal(panel.HorizontalScroll.Value, header.Origin);

				// 原点は最終日の列まで動ける
				header.Origin = int.MaxValue;
				// The upper bound is the calendar's day count from GetDiffDays times the day
				// width. For example, a range touching 92 calendar days with 48-pixel days stops
				// at 4416.
				Assert.Equal(SchedulerUtility.GetDiffDays(formMain.StartDateTime, formMain.EndDateTime) * ScheduleCell.CELL_1DAY_WIDTH, header.Origin);

				// 変わった日付は次の描画で出る
				header.Origin = 0;
				PictureBox pictureBox = Get<PictureBox>(header, "pictureBox");
				header.StartDateTime = formMain.StartDateTime.AddMonths(1);
				// Draws the picture box into a fresh bitmap and compares row 30 pixel by pixel
				// with its current Image, so the stored image must already show the new dates.
				Bitmap drawn = new Bitmap(pictureBox.Width, pictureBox.Height);
				pictureBox.DrawToBitmap(drawn, new Rectangle(Point.Empty, drawn.Size));
				Bitmap image = (Bitmap)pictureBox.Image;
				Assert.All(Enumerable.Range(0, drawn.Width), x => Assert.Equal(image.GetPixel(x, 30), drawn.GetPixel(x, 30)));

				// 幅や高さが 0 になっても落ちず、元の大きさに戻るとイメージを作り直す
				header.Height = 0;
				Assert.False(formMain.IsDisposed);
				header.Parent.PerformLayout();
				Assert.Equal(header.Size, pictureBox.Image.Size);
			}
		}

		[Fact]
		public void RenameLayer_WritesTheTypedNameToTheDocument()
		{
			using (FormMain formMain = StartFormMain())
			{
				ScheduleLayer row = Get<Panel>(formMain, "panel_Layer").Controls.OfType<ScheduleLayer>().Single(_row => Get<TextBox>(_row, "textBox_LayerName").Text == "ミッション");
				TextBox name = Get<TextBox>(row, "textBox_LayerName");
				// Double-click starts editing, and Enter commits it and returns the box to
				// read-only. The name is checked in a saved and reloaded copy of the document.
				Call(row, "textBox_LayerName_DoubleClick", name, EventArgs.Empty);
				name.Text = "RENAMED-LAYER";
				Call(row, "textBox_LayerName_KeyDown", name, new KeyEventArgs(Keys.Enter));

				Assert.True(name.ReadOnly);
				Assert.Equal("RENAMED-LAYER", DocTool.Load<DocMonsterDashSchedule>(SaveTemp(Doc)).DocScheduleLayerList.Single(layer => layer.ScheduleKindCode == ScheduleKindCode.MISSION).ScheduleLayerName);
			}
		}
	}
}
