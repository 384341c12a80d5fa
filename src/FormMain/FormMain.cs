/*
 * Main scheduler window. The constructor loads the master data into DocMonsterDash.Instance, then
 * fixes the calendar range, then loads monster-dash-scheduler.xml from the startup folder. That
 * load runs through a progress dialog, and SetupDocument runs the result on the UI thread through
 * Invoke. Each time DocMonsterDashSchedule.Instance is replaced, SetupControl rebuilds the whole
 * view from it. That covers the stacked layer labels and calendar strips, tracked by layer id in
 * layerContainerDictionary, and the tabbed schedule lists. New, open, save and close check the
 * document's Modified flag and documentFilePath. The toolbar's entity buttons go to the
 * ScheduleList on whichever tab and sub-tab is selected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using Gallerex.MonsterDash.Codes;
using Gallerex.MonsterDash.Controls;
using Gallerex.MonsterDash.Data;
using Gallerex.MonsterDash.Documents;
using Gallerex.MonsterDash.FormSub;
using Gallerex.MonsterDash.SchdulerUtil;
using Gallerex.Sdk;
using Gallerex.Sdk.Documents;
using Gallerex.Sdk.Forms;
using Gallerex.Sdk.Message;
using Gallerex.Sdk.Rdb;
using Gallerex.Sdk.Util;

namespace Gallerex.MonsterDash.FormMain
{
	public partial class FormMain : Form
	{
		/// <summary>
		/// Remembered path of the open schedule file. SaveDocument writes straight to it when set,
		/// and shows a save dialog only while it is null or empty. OpenDocument and drag-and-drop
		/// set it when the file loads, NewDocument clears it, and startup loading does not set it.
		/// </summary>
		private string documentFilePath;
		/// <summary>
		/// Plain bordered panel shown in the left half of the split in place of scheduleControl
		/// while no schedule is selected. OnSelectedScheduleChanged toggles the two so that only
		/// one is visible at a time.
		/// </summary>
		private Panel NullSchedulePanel;

		/// <summary>
		/// Cleared and refilled by SetupControl, and added to one entry at a time by
		/// AddScheduleLayerControl. Dictionary.Add throws ArgumentException on a repeated key, so
		/// every layer in the document needs its own ScheduleLayerId.
		/// </summary>
		private Dictionary<int, LayerContainer> layerContainerDictionary = new Dictionary<int, LayerContainer>();
		/// <summary>
		/// Pairs the left-hand layer label with the calendar strip that holds its schedule cells. A
		/// schedule's layer id is the key in layerContainerDictionary, and the edit, remove and
		/// colour handlers look the pair up by it. A missing key throws KeyNotFoundException, so
		/// every layer shown must be added through AddScheduleLayerControl.
		/// </summary>
		private struct LayerContainer
		{
			public ScheduleLayer ScheduleLayer { get; set; }
			/// <summary>
			/// LayerContainer is a struct, so the dictionary hands back copies. The ScheduleContext
			/// inside is a reference, though, so calls made through a copy reach the control that
			/// is on screen.
			/// </summary>
			public ScheduleContext ScheduleContext { get; set; }
		}

		/// <summary>
		/// Order matters here. InitializeComponent must run first, because the steps after it use
		/// ScheduleHeader, scheduleControl and splitContainer. Master data must be loaded before
		/// any SetupControl call, because the gacha, marquee and stage lists look their entries up
		/// in DocMonsterDash.Instance.
		/// </summary>
		public FormMain()
		{
			InitializeComponent();

			LoadDocMonsterDash();
			// Every ScheduleContext is built with this range, and the header draws it. The fixed
			// dates the designer puts on ScheduleHeader are replaced with it a few lines below.
			this.StartDateTime = SchedulerUtility.GetPrevMonth1stDay();
			this.EndDateTime = SchedulerUtility.GetNextMonthLastDay();

			this.ScheduleHeader.StartDateTime = this.StartDateTime;
			this.ScheduleHeader.EndDateTime = this.EndDateTime;
			// Refresh redraws the header at once with the new range rather than waiting for the
			// next paint.
			this.ScheduleHeader.Refresh();


			// The panel copies scheduleControl's bounds as they are at this point. It has no Dock
			// setting, so it keeps this size even when the split panel is resized later.
			this.NullSchedulePanel = new Panel()
							{
								Location = this.scheduleControl.Location,
								Size = this.scheduleControl.Size,
								Visible = true,
								BorderStyle = BorderStyle.FixedSingle
							};
			this.splitContainer.Panel1.Controls.Add(this.NullSchedulePanel);
			// scheduleControl starts hidden, so the blank panel covers the area until the first
			// schedule is selected.
			this.scheduleControl.Visible = false;

			// This fills documentFilePath from the setting written by the last SaveSetting. The
			// startup load below leaves the field alone, so until the path changes, Save writes
			// the loaded content to the file remembered from the previous session.
			LoadSetting();

			// This first build uses whatever Instance holds now. LoadDocument calls SetupControl
			// again when the file loads.
			SetupControl();

			string filename = Path.Combine(Program.StartUpPath, "monster-dash-scheduler.xml");
			// The window needs its handle before the load, so SetupDocument can Invoke the UI thread.
			this.CreateHandle();
			// LoadDocument blocks behind a modal progress dialog. When the file loads, the
			// constructor returns with the panels already built from it.
			LoadDocument(filename);
		}

		/// <summary>
		/// Read by AddScheduleLayerControl each time it builds a strip. DateTime is a value type,
		/// so a later change here affects only the strips built after the change.
		/// </summary>
		public DateTime StartDateTime { get; set; }
		public DateTime EndDateTime { get; set; }


		/// <summary>
		/// モンスターダッシュドキュメントを選択する
		/// </summary>
		/// <returns></returns>
		private String SelectDocMonsterDashDocument()
		{
			// Returns null when the dialog is cancelled. On OK the chosen path is written to
			// settings and saved at once, so the choice still holds at the next start even if this
			// session does not close normally.
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.Title = "select monster-dash.xml";
			openFileDialog.Filter = "xml files (*.xml)|*.xml";
			string filename = null;
			if(openFileDialog.ShowDialog() == DialogResult.OK)
			{
				filename = openFileDialog.FileName;

				Properties.Settings.Default.MonsterDashDocumentFilePath = filename;
				Properties.Settings.Default.Save();
			}

			return filename;
		}

		/// <summary>
		/// モンスターダッシュドキュメントを読み込む
		/// </summary>
		private void LoadDocMonsterDash()
		{
			// A stored path is used without asking. Only an empty setting makes the picker appear.
			string filename = Gallerex.MonsterDash.Properties.Settings.Default.MonsterDashDocumentFilePath;
			if (String.IsNullOrEmpty(filename))
			{
				filename = SelectDocMonsterDashDocument();
			}
			
			// When the picker is cancelled, the filename stays empty and nothing below runs.
			if (!String.IsNullOrEmpty(filename))
			{
				DocMonsterDash docMonsterDash = DocMonsterDash.Load(filename);

				// A null result from DocMonsterDash.Load counts as a failed load.
				if (null == docMonsterDash)
				{
					// The stored path is cleared so that the next start shows the picker again
					// instead of retrying the same file.
					Properties.Settings.Default.MonsterDashDocumentFilePath = "";
					Properties.Settings.Default.Save();

					MessageBox.Show("err : monster dash data load", ToolDataContainer.ToolName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				}

				// When the load failed, empty master data takes its place after the error message,
				// as it stays when the selection is cancelled, so the list views that look up
				// DocMonsterDash.Instance find no entries.
				DocMonsterDash.Instance = docMonsterDash ?? new DocMonsterDash();
			}
		}

		/// <summary>
		/// Database is not restored here. UpdateDB passes it to FormDBConnection, but then sets the
		/// database name to "md_master_db" itself, so the missing value does not reach the update.
		/// </summary>
		private void LoadSetting()
		{
			this.documentFilePath = Properties.Settings.Default.DocumentFilePath;

			Server = Properties.Settings.Default.Server;
			User = Properties.Settings.Default.User;
			Password = Properties.Settings.Default.Password;
		}

		/// <summary>
		/// Called only from FormClosing, and only when the close goes ahead. The designer binds the
		/// form's Location, ClientSize and the tab control's SelectedIndex to Settings.Default with
		/// OnPropertyChanged, so the Save call here also writes the window position, window size
		/// and selected tab.
		/// </summary>
		private void SaveSetting()
		{
			Properties.Settings.Default.DocumentFilePath = this.documentFilePath;

			Properties.Settings.Default.Server = Server;
			Properties.Settings.Default.User = User;
			Properties.Settings.Default.Password = Password;

			Properties.Settings.Default.Save();
		}

		/// <summary>
		/// Rebuilds the whole view from DocMonsterDashSchedule.Instance. Both panels and the
		/// dictionary are cleared first, so no strips from the old document remain and no old id
		/// collides with a new one in Dictionary.Add.
		/// </summary>
		private void SetupControl()
		{
			this.panel_Layer.Controls.Clear();
			this.panel_Context.Controls.Clear();
			layerContainerDictionary.Clear();
			// Layers are stacked in DocScheduleLayerList order. For each layer, FindAll scans
			// every schedule, so n layers and m schedules make n×m comparisons. A schedule whose
			// layer id matches no layer gets no cell in any strip.
			foreach (DocScheduleLayer docScheduleLayer in DocMonsterDashSchedule.Instance.DocScheduleLayerList)
			{
				List<DocSchedule> docScheduleList = DocMonsterDashSchedule.Instance.DocScheduleList.FindAll(
					delegate(DocSchedule docSchedule)
					{
						return docSchedule.ScheduleLayerId == docScheduleLayer.ScheduleLayerId;
					});
				AddScheduleLayerControl(docScheduleLayer, docScheduleList);
			}

			// WinForms clamps AutoScrollPosition to the scrollable range. The real offset can
			// therefore be smaller than the requested one, which is why the next line reads
			// HorizontalScroll.Value rather than reusing the requested figure.
			this.panel_Context.AutoScrollPosition = new Point(1440, 100);
			// Setting the position raises no Scroll event, so the header is put in step here.
			this.ScheduleHeader.Origin = this.panel_Context.HorizontalScroll.Value;
			this.ScheduleHeader.Invalidate();

			// Each list-view setup below scans the full DocScheduleList once with its own filter,
			// and then hands its result to the ScheduleList on that tab.
			SetupScheduleBalanceListView();

			SetupScheduleCampaignListView();

			SetupScheduleGachaListView();

			SetupScheduleItemShopListView();

			SetupScheduleLoginBonusListView();

			SetupScheduleInviteFriendListView();

			SetupScheduleBannerListView();

			SetupScheduleMarqueeListView();

			SetupScheduleStageListView();

			SetupScheduleMissionListView();

			SetupScheduleMailListView();
		}

		/// <summary>
		/// The path is stored only when the file loads. On a failed load SetupDocument only shows
		/// an error, and the open document keeps its own path.
		/// </summary>
		private void OpenDocument()
		{
			// The dialog starts in the process's current working directory. The user is not asked
			// to save pending changes before the open.
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.Filter = "XML files (*.xml)|*.xml";
			openFileDialog.InitialDirectory = Directory.GetCurrentDirectory();
			if(openFileDialog.ShowDialog() == DialogResult.OK)
			{
				// SetupDocument replaces Instance only in its success branch. A different
				// reference after LoadDocument therefore marks a file that loaded, and only then
				// is the new path remembered.
				DocMonsterDashSchedule current = DocMonsterDashSchedule.Instance;
				LoadDocument(openFileDialog.FileName);

				if (current != DocMonsterDashSchedule.Instance)
				{
					this.documentFilePath = openFileDialog.FileName;
				}
			}
		}

		/// <summary>
		/// The filename travels to LoadDocumentDoWork as the work argument. IsSelfClose lets the
		/// progress dialog close when the work ends, so the caller gets control back after the load
		/// has run.
		/// </summary>
		private void LoadDocument(string filename)
		{
			string message = ToolMessageContainer.Instance.GetMessage(ToolMessageCode.SchdulerDataLoad);

			FormProgress formProgress =
				new FormProgress(message,
													new DoWorkEventHandler(LoadDocumentDoWork), filename)
				{ StartPosition = FormStartPosition.CenterScreen, IsSelfClose = true };
			
			formProgress.ShowDialog();
		}

		/// <summary>
		/// Used by SetupDocument to call itself again on the UI thread through Invoke.
		/// </summary>
		private delegate void SetupDocumentDelegate(DocMonsterDashSchedule docMonsterDashSchedule);

		/// <summary>
		/// This may run off the UI thread, so it touches no control. It reads the file and hands
		/// the result to SetupDocument. If the argument is not a string, the `as` cast yields null.
		/// </summary>
		private void LoadDocumentDoWork(object sender, DoWorkEventArgs e)
		{
			string filename = e.Argument as string;

			// SetupDocument treats a null result here as a failed load.
			DocMonsterDashSchedule docMonsterDashSchedule = DocTool.Load<DocMonsterDashSchedule>(filename);

			SetupDocument(docMonsterDashSchedule);
		}

		private void SetupDocument(DocMonsterDashSchedule docMonsterDashSchedule)
		{
			// Invoke is synchronous. The worker waits until the UI thread has finished the
			// rebuild, and Invoke needs the window handle that the constructor creates before its
			// load.
			if (this.InvokeRequired)
			{
				this.Invoke(new SetupDocumentDelegate(SetupDocument), new object[]{docMonsterDashSchedule});
				return;
			}

			if(null != docMonsterDashSchedule)
			{
				// The new document becomes the shared instance before SetupControl runs, because
				// SetupControl and every list setup read DocMonsterDashSchedule.Instance.
				DocMonsterDashSchedule.Instance = docMonsterDashSchedule;

				SetupControl();
			}
			else
			{
				// On failure, Instance and the panels stay as they were, so the open document and
				// its path remain intact.
				string message = ToolMessageContainer.Instance.GetMessage(ToolMessageCode.SchdulerDataLoadError);

				MessageBox.Show(message, ToolDataContainer.ToolName, MessageBoxButtons.OK);
			}
		}

		/// <summary>
		/// Choosing Yes saves and continues only when the save succeeded. Cancel, a failed save or
		/// a cancelled save dialog keeps the current document.
		/// </summary>
		private void NewDocument()
		{
			// An unmodified document is replaced without asking.
			if(DocMonsterDashSchedule.Instance.Modified)
			{
				string message = ToolMessageContainer.Instance.GetMessage(ToolMessageCode.SchdulerDataSaveConfirm);

				DialogResult dialogResult = MessageBox.Show(message, ToolDataContainer.ToolName, MessageBoxButtons.YesNoCancel,
																										MessageBoxIcon.Question);

				if(dialogResult == DialogResult.Cancel)
				{
					return;
				}

				if(dialogResult == DialogResult.Yes)
				{
					// SaveDocument returns nothing. Success is read from the Modified flag on the
					// next line instead.
					SaveDocument();
					if (DocMonsterDashSchedule.Instance.Modified)
					{
						return;
					}
				}
			}

			// The new document is marked unmodified straight away, so an untouched new document
			// does not trigger the save prompt on close or on the next New.
			DocMonsterDashSchedule.Instance = DocMonsterDashSchedule.CreateNewDocument();
			// The new document has no file yet, so the next save asks for one.
			this.documentFilePath = null;
			DocMonsterDashSchedule.Instance.ResetModified();

			SetupControl();
		}

		/// <summary>
		/// Writes the current instance to the given file and reports the result in a message box
		/// either way. documentFilePath is not changed here.
		/// </summary>
		public void Save(string filename)
		{
			bool ret = DocMonsterDashSchedule.Instance.Save<DocMonsterDashSchedule>(filename);
			if(ret)
			{
				string message = ToolMessageContainer.Instance.GetMessage(ToolMessageCode.SchdulerDataSaveSuccess);
				MessageBox.Show(message, ToolDataContainer.ToolName, MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			else
			{
				string message = ToolMessageContainer.Instance.GetMessage(ToolMessageCode.SchdulerDataSaveError);
				MessageBox.Show(message, ToolDataContainer.ToolName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		private void SaveDocumentSub()
		{
			// The file chosen here is saved but not stored in documentFilePath. A document without
			// a path therefore shows this dialog on every save.
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			saveFileDialog.DefaultExt = "xml";
			saveFileDialog.Filter = "XML files (*.xml)|*.xml";
			saveFileDialog.InitialDirectory = Directory.GetCurrentDirectory();
			if(saveFileDialog.ShowDialog() == DialogResult.OK)
			{
				Save(saveFileDialog.FileName);
			}
		}

		/// <summary>
		/// If a path is remembered, the document is saved there without a dialog. With no path, the
		/// save dialog decides where it goes.
		/// </summary>
		public void SaveDocument()
		{
			if(!String.IsNullOrEmpty(this.documentFilePath))
			{
				Save(this.documentFilePath);
				return;
			}

			SaveDocumentSub();
		}

		/// <summary>
		/// Returns true when the close must be cancelled. That happens only when confirmSave is
		/// set, the document is modified, and the user picks Cancel, or picks Yes and the save
		/// does not succeed (a failed save or a cancelled save dialog).
		/// </summary>
		private bool Exit(bool confirmSave)
		{
			if (confirmSave && DocMonsterDashSchedule.Instance.Modified)
			{
				string message = ToolMessageContainer.Instance.GetMessage(ToolMessageCode.SchdulerDataSaveConfirm);

				DialogResult dialogResult = MessageBox.Show(message, ToolDataContainer.ToolName, MessageBoxButtons.YesNoCancel,
																										MessageBoxIcon.Question);
				if(dialogResult == DialogResult.Yes)
				{
					SaveDocument();
					// After a Yes, a document still marked modified means the save did not take,
					// so the method returns true and the close is cancelled.
					return DocMonsterDashSchedule.Instance.Modified;
				}

				if (dialogResult == DialogResult.No)
				{
					return false;
				}

				// Any result other than Yes or No lands here, including Cancel and closing the box
				// with its title-bar button, and it keeps the window open.
				return true;
			}

			return false;
		}

		/// <summary>
		/// 終了確認
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
		{
			// The same check covers the Exit menu item, the title-bar close and any other Close
			// call, because all of them raise FormClosing.
			e.Cancel = Exit(true);
			if (!e.Cancel)
			{
				SaveSetting();
			}
		}

		/// <summary>
		/// 新規ドキュメント作成
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ToolStripMenuItem_NewDocument_Click(object sender, EventArgs e)
		{
			NewDocument();
		}

		/// <summary>
		/// ドキュメント開く
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ToolStripMenuItem_OpenDocument_Click(object sender, EventArgs e)
		{
			OpenDocument();
		}

		/// <summary>
		/// ドキュメント保存
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ToolStripMenuItem_SaveDocument_Click(object sender, EventArgs e)
		{
			SaveDocument();
		}

		/// <summary>
		/// 終了
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ToolStripMenuItem_Exit_Click(object sender, EventArgs e)
		{
			// Close raises FormClosing, so exiting from the menu goes through the same save
			// prompt.
			this.Close();
		}

		/// <summary>
		/// データベース更新
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ToolStripMenuItem_UpdateDB_Click(object sender, EventArgs e)
		{
			UpdateDB();
		}

		/// <summary>
		/// モンスターダッシュドキュメントパス設定
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ToolStripMenuItem_MonsterDashDocumentPath_Click(object sender, EventArgs e)
		{
			// Master data is read only in the constructor through LoadDocMonsterDash. A newly
			// chosen file therefore takes effect through a restart, and a cancelled choice (null)
			// changes nothing.
			string filename = SelectDocMonsterDashDocument();
			if (null != filename)
			{
				Application.Restart();
			}
		}

		/// <summary>
		/// 新規作成
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void toolStripButton_NewDocument_Click(object sender, EventArgs e)
		{
			NewDocument();
		}

		/// <summary>
		/// 開く
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void toolStripButton_OpenDocument_Click(object sender, EventArgs e)
		{
			OpenDocument();
		}

		/// <summary>
		/// 保存
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void toolStripButton_SaveDocument_Click(object sender, EventArgs e)
		{
			SaveDocument();						
		}

		private void FormMain_DragDrop(object sender, DragEventArgs e)
		{
			// The designer sets AllowDrop on the form, which is why this handler receives dropped
			// files at all.
			string[] filenames = e.Data.GetData(DataFormats.FileDrop, false) as string[];

			// Only a drop of exactly one file is loaded. The extension is checked in DragEnter,
			// which refuses the drop otherwise. The path is stored only when the file loads.
			if ((null != filenames) && (1 == filenames.Length))
			{
				// The same reference check as in OpenDocument: the dropped path is stored only
				// when SetupDocument swapped in a new instance.
				DocMonsterDashSchedule current = DocMonsterDashSchedule.Instance;
				LoadDocument(filenames[0]);

				if (current != DocMonsterDashSchedule.Instance)
				{
					this.documentFilePath = filenames[0];
				}
			}
		}

		/// <summary>
		/// Chooses the cursor effect that allows or refuses a drop. Only DragDropEffects.Copy lets
		/// DragDrop fire.
		/// </summary>
		private void FormMain_DragEnter(object sender, DragEventArgs e)
		{
			DragDropEffects effect = DragDropEffects.None;

			if (e.Data.GetDataPresent(DataFormats.FileDrop))
			{
				string[] filenames = e.Data.GetData(DataFormats.FileDrop, false) as string[];

				if ((null != filenames) && (1 == filenames.Length))
				{
					string filename = filenames[0];

					// Lower-casing makes the check case-insensitive, so "Plan.XML" is accepted. A
					// file with no extension gives "" and is refused, and so is a drop of two
					// files.
					string extension = Path.GetExtension(filename).ToLower();
					if (extension.Equals(".xml"))
					{
						effect = DragDropEffects.Copy;
					}
				}
			}

			e.Effect = effect;
		}

		/// <summary>
		/// The designer wires this handler to panel_Context.Scroll. The header is a fixed row
		/// outside the scrolling panel, so it follows only horizontal scrolling: its Origin is set
		/// to the new offset so that the date columns stay lined up with the cells below.
		/// </summary>
		private void panel_Scroll(object sender, ScrollEventArgs e)
		{
			if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
			{
				this.ScheduleHeader.Origin = e.NewValue;
				this.ScheduleHeader.Invalidate();
			}
		}

		private void ToolStripMenuItem_AddStageLayer_Click(object sender, EventArgs e)
		{
			// The layer is added to the document before its controls are built. The id given by
			// CreateNewDocScheduleLayer becomes the dictionary key, so it must differ from every
			// id already shown.
			DocScheduleLayer docScheduleLayer = DocMonsterDashSchedule.Instance.CreateNewDocScheduleLayer(ScheduleKindCode.ステージ);
			DocMonsterDashSchedule.Instance.DocScheduleLayerList.Add(docScheduleLayer);

			// The new strip starts empty. Schedules reach it later through OnAddSchedule.
			AddScheduleLayerControl(docScheduleLayer, new List<DocSchedule>());
		}

		private void ToolStripMenuItem_AddMissionLayer_Click(object sender, EventArgs e)
		{
			// Same steps as the stage layer, with the mission kind.
			DocScheduleLayer docScheduleLayer = DocMonsterDashSchedule.Instance.CreateNewDocScheduleLayer(ScheduleKindCode.ミッション);
			DocMonsterDashSchedule.Instance.DocScheduleLayerList.Add(docScheduleLayer);

			AddScheduleLayerControl(docScheduleLayer, new List<DocSchedule>());
		}

		private void ToolStripMenuItem_AddMailLayer_Click(object sender, EventArgs e)
		{
			// Same steps as the stage layer, with the mail kind.
			DocScheduleLayer docScheduleLayer = DocMonsterDashSchedule.Instance.CreateNewDocScheduleLayer(ScheduleKindCode.メール);
			DocMonsterDashSchedule.Instance.DocScheduleLayerList.Add(docScheduleLayer);

			AddScheduleLayerControl(docScheduleLayer, new List<DocSchedule>());
		}

		private void ToolStripMenuItem_ScheduleLayer_Remove_Click(object sender, EventArgs e)
		{
		}

		private ScheduleLayer GetScheduleLayer()
		{
			Point point = this.PointToClient(Control.MousePosition);

			foreach (Control control in this.panel_Layer.Controls)
			{
				if(control.ClientRectangle.Contains(point))
				{
					return control as ScheduleLayer;
				}
			}
			return null;
		}

		/// <summary>
		/// Raised by a strip with its own layer id, plus the kind and date picked there. The new
		/// schedule enters DocScheduleList only on OK, so a cancelled dialog leaves the list and
		/// the strip unchanged.
		/// </summary>
		private void OnAddSchedule(int scheduleLayerId, ScheduleKindCode scheduleKindCode, ScheduleDateTime scheduleDateTime)
		{
			DocSchedule docSchedule = DocMonsterDashSchedule.Instance.CreateNewDocSchedule(scheduleLayerId);
			docSchedule.ScheduleKindCode = scheduleKindCode;
			docSchedule.ScheduleDateTime = scheduleDateTime;


			// Mail and item-shop schedules are preset to the 定常 type before the dialog opens, so
			// the form starts with that choice.
			if ((ScheduleKindCode.メール == scheduleKindCode) || (ScheduleKindCode.アイテムショップ == scheduleKindCode))
			{
				docSchedule.ScheduleTypeCode = ScheduleTypeCode.定常;
			}

			FormSchedule frmSchedule = new FormSchedule(docSchedule, DisplayLocationCode.不定);
			if (DialogResult.OK == frmSchedule.ShowDialog())
			{
				DocSchedule newDocSchedule = frmSchedule.DocSchedule;
				// Copy moves the form's values into the object created above, so the object added
				// to the list is that one, not the form's.
				docSchedule.Copy(newDocSchedule);
				DocMonsterDashSchedule.Instance.DocScheduleList.Add(docSchedule);

				// Throws if the layer id has no entry in layerContainerDictionary, so the
				// schedule's layer must be on screen.
				LayerContainer layerContainer = layerContainerDictionary[scheduleLayerId];
				ScheduleContext scheduleContext = layerContainer.ScheduleContext;
				scheduleContext.AddSchedule(docSchedule);
			}
			frmSchedule.Dispose();
		}

		private void OnEditSchedule(ScheduleCell scheduleCell)
		{
			DocSchedule docSchedule = scheduleCell.DocSchedule;

			// The layer id is captured before Copy, because Copy may overwrite it when the user
			// moves the schedule to another layer in the dialog.
			int org_id = docSchedule.ScheduleLayerId;

			FormSchedule frmSchedule = new FormSchedule(docSchedule, DisplayLocationCode.不定);
			if (DialogResult.OK == frmSchedule.ShowDialog())
			{
				DocSchedule updateDocSchedule = frmSchedule.DocSchedule;
				docSchedule.Copy(updateDocSchedule);

				// A moved schedule leaves its old strip and is drawn in the new one. With ids 5 →
				// 7, the cell is removed from strip 5 and a new cell is added to strip 7. Both ids
				// must have dictionary entries.
				if (org_id != docSchedule.ScheduleLayerId)
				{
					LayerContainer org_layerContainer = layerContainerDictionary[org_id];
					LayerContainer new_layerContainer = layerContainerDictionary[docSchedule.ScheduleLayerId];

					org_layerContainer.ScheduleContext.RemoveSchedule(scheduleCell);
					new_layerContainer.ScheduleContext.AddSchedule(docSchedule);
				}
				else
				{
					LayerContainer layerContainer = layerContainerDictionary[docSchedule.ScheduleLayerId];
					
					// With no move, the cell is still removed and added again, so the strip draws
					// it with the edited dates.
					layerContainer.ScheduleContext.RemoveSchedule(scheduleCell);
					layerContainer.ScheduleContext.AddSchedule(docSchedule);
				}

				// The old cell's selection state decides whether the detail view is refreshed with
				// the edited values. Unselected edits leave the detail view as it was.
				if (scheduleCell.IsSelected)
				{
					this.scheduleControl.Setup(docSchedule, ScheduleControl.Mode.VIEW, DisplayLocationCode.不定);
				}
			}
			frmSchedule.Dispose();
		}

		private void OnRemoveSchedule(ScheduleCell scheduleCell)
		{
			string message = ToolMessageContainer.Instance.GetMessage(ToolMessageCode.SchedulerScheduleRemoveConfirm);

			// Only Yes removes the schedule. No and Cancel leave it in place.
			if (DialogResult.Yes == MessageBox.Show(message, ToolDataContainer.ToolName, MessageBoxButtons.YesNoCancel,
																							MessageBoxIcon.Warning))
			{
				DocSchedule docSchedule = scheduleCell.DocSchedule;

				// The strip is found from the schedule's current layer id, so the cell must belong
				// to that strip.
				LayerContainer layerContainer = layerContainerDictionary[docSchedule.ScheduleLayerId];

				// The cell leaves the strip first, and then the schedule leaves the document list.
				layerContainer.ScheduleContext.RemoveSchedule(scheduleCell);
				DocMonsterDashSchedule.Instance.DocScheduleList.Remove(docSchedule);
			}
		}

		private void OnSelectedScheduleChanged(DocSchedule prevDocSchedule, DocSchedule docSchedule)
		{
			// Selection is kept to one layer. Selecting a schedule in layer 3 unselects strips 1,
			// 2 and 4, and strip 3 keeps its own selection. A null selection unselects every
			// strip.
			foreach (KeyValuePair<int, LayerContainer> kv in this.layerContainerDictionary)
			{
				LayerContainer layerContainer = kv.Value;
				ScheduleContext scheduleContext = layerContainer.ScheduleContext;
				if (null != docSchedule)
				{
					if (scheduleContext.ScheduleLayerId != docSchedule.ScheduleLayerId)
					{
						scheduleContext.SetUnselected();
					}
				}
				else
				{
					scheduleContext.SetUnselected();
				}
			}


			// The blank panel and the detail control swap visibility, so exactly one of them
			// shows.
			if (null == docSchedule)
			{
				this.NullSchedulePanel.Visible = true;
				this.scheduleControl.Visible = false;
			}
			else
			{
				this.NullSchedulePanel.Visible = false;
				this.scheduleControl.Visible = true;
				this.scheduleControl.Setup(docSchedule, ScheduleControl.Mode.VIEW, DisplayLocationCode.不定);
			}
		}

		/// <summary>
		/// Picks the ScheduleList on the selected top tab and, for tabs with sub-tabs, on the
		/// selected inner tab. The first tab (the calendar view) has no branch, so the add button
		/// does nothing there.
		/// </summary>
		private void NewEntity(object sender, EventArgs e)
		{
			if(this.tabControl.SelectedTab == this.tabPage_Schedule_GameBalance)
			{
				this.scheduleList_GameBalance.NewDocument(sender, e);
			}
			else if (this.tabControl.SelectedTab == this.tabPage_Schedule_Campaign)
			{
				this.scheduleList_Campaign.NewDocument(sender, e);
			}
			else if (this.tabControl.SelectedTab == this.tabPage_Schedule_Gacha)
			{
				if (this.tabControl_Schedule_Gacha.SelectedTab == this.tabPage_Schedule_GachaNormal)
				{
					this.scheduleList_GachaNormal.NewDocument(sender, e);
				}
				else if (this.tabControl_Schedule_Gacha.SelectedTab == this.tabPage_Schedule_GachaPremium)
				{
					this.scheduleList_GachaPremium.NewDocument(sender, e);
				}
				else if (this.tabControl_Schedule_Gacha.SelectedTab == this.tabPage_Schedule_GachaEvent)
				{
					this.scheduleList_GachaEvent.NewDocument(sender, e);
				}
			}
			else if (this.tabControl.SelectedTab == this.tabPage_Schedule_ItemShop)
			{
				this.scheduleList_ItemShop.NewDocument(sender, e);
			}
			else if (this.tabControl.SelectedTab == this.tabPage_Schedule_LoginBonus)
			{
				this.scheduleList_LoginBonus.NewDocument(sender, e);
			}
			else if (this.tabControl.SelectedTab == this.tabPage_Schedule_InviteFriend)
			{
				this.scheduleList_InviteFriend.NewDocument(sender, e);
			}
			else if (this.tabControl.SelectedTab == this.tabPage_Schedule_Banner)
			{
				if (this.tabControl_Schedule_Banner.SelectedTab == this.tabPage_Schedule_BannerHome)
				{
					this.scheduleList_BannerHome.NewDocument(sender, e);
				}
				else if (this.tabControl_Schedule_Banner.SelectedTab == this.tabPage_Schedule_BannerRaceTop)
				{
					this.scheduleList_BannerRaceTop.NewDocument(sender, e);
				}
				else if (this.tabControl_Schedule_Banner.SelectedTab == this.tabPage_Schedule_BannerMonsterTop)
				{
					this.scheduleList_BannerMonsterTop.NewDocument(sender, e);
				}
				else if (this.tabControl_Schedule_Banner.SelectedTab == this.tabPage_Schedule_BannerShopTop)
				{
					this.scheduleList_BannerShopTop.NewDocument(sender, e);
				}
				else if (this.tabControl_Schedule_Banner.SelectedTab == this.tabPage_Schedule_BannerGachaTop)
				{
					this.scheduleList_BannerGachaTop.NewDocument(sender, e);
				}
				else if (this.tabControl_Schedule_Banner.SelectedTab == this.tabPage_Schedule_BannerFriendTop)
				{
					this.scheduleList_BannerFriendTop.NewDocument(sender, e);
				}
				else if (this.tabControl_Schedule_Banner.SelectedTab == this.tabPage_Schedule_BannerOthersTop)
				{
					this.scheduleList_BannerOthersTop.NewDocument(sender, e);
				}
			}
			else if (this.tabControl.SelectedTab == this.tabPage_Schedule_Marquee)
			{
				if (this.tabControl_Schedule_Marquee.SelectedTab == this.tabPage_Schedule_MarqueeHome)
				{
					this.scheduleList_MarqueeHome.NewDocument(sender, e);
				}
				else if (this.tabControl_Schedule_Marquee.SelectedTab == this.tabPage_Schedule_MarqueeRaceTop)
				{
					this.scheduleList_MarqueeRaceTop.NewDocument(sender, e);
				}
				else if (this.tabControl_Schedule_Marquee.SelectedTab == this.tabPage_Schedule_MarqueeMonsterTop)
				{
					this.scheduleList_MarqueeMonsterTop.NewDocument(sender, e);
				}
				else if (this.tabControl_Schedule_Marquee.SelectedTab == this.tabPage_Schedule_MarqueeShopTop)
				{
					this.scheduleList_MarqueeShopTop.NewDocument(sender, e);
				}
				else if (this.tabControl_Schedule_Marquee.SelectedTab == this.tabPage_Schedule_MarqueeGachaTop)
				{
					this.scheduleList_MarqueeGachaTop.NewDocument(sender, e);
				}
				else if (this.tabControl_Schedule_Marquee.SelectedTab == this.tabPage_Schedule_MarqueeFriendTop)
				{
					this.scheduleList_MarqueeFriendTop.NewDocument(sender, e);
				}
				else if (this.tabControl_Schedule_Marquee.SelectedTab == this.tabPage_Schedule_MarqueeOthersTop)
				{
					this.scheduleList_MarqueeOthersTop.NewDocument(sender, e);
				}
			}
			else if (this.tabControl.SelectedTab == this.tabPage_Schedule_Stage)
			{
				if (this.tabControl_Schedule_Stage.SelectedTab == this.tabPage_Schedule_StageSolo)
				{
					this.scheduleList_StageSolo.NewDocument(sender, e);
				}
				else if (this.tabControl_Schedule_Stage.SelectedTab == this.tabPage_Schedule_StageMulti)
				{
					this.scheduleList_StageMulti.NewDocument(sender, e);
				}
				else if (this.tabControl_Schedule_Stage.SelectedTab == this.tabPage_Schedule_StageFriend)
				{
					this.scheduleList_StageFriend.NewDocument(sender, e);
				}
			}
			else if (this.tabControl.SelectedTab == this.tabPage_Schedule_Mission)
			{
				this.scheduleList_Mission.NewDocument(sender, e);
			}
			else if (this.tabControl.SelectedTab == this.tabPage_Schedule_Mail)
			{
				this.scheduleList_Mail.NewDocument(sender, e);
			}
		}

		/// <summary>
		/// Same tab routing as NewEntity, calling RemoveDocument. On the calendar tab it does
		/// nothing.
		/// </summary>
		private void RemoveEntity(object sender, EventArgs e)
		{
			if (this.tabControl.SelectedTab == this.tabPage_Schedule_GameBalance)
			{
				this.scheduleList_GameBalance.RemoveDocument(sender, e);
			}
			else if (this.tabControl.SelectedTab == this.tabPage_Schedule_Campaign)
			{
				this.scheduleList_Campaign.RemoveDocument(sender, e);
			}
			else if (this.tabControl.SelectedTab == this.tabPage_Schedule_Gacha)
			{
				if (this.tabControl_Schedule_Gacha.SelectedTab == this.tabPage_Schedule_GachaNormal)
				{
					this.scheduleList_GachaNormal.RemoveDocument(sender, e);
				}
				else if (this.tabControl_Schedule_Gacha.SelectedTab == this.tabPage_Schedule_GachaPremium)
				{
					this.scheduleList_GachaPremium.RemoveDocument(sender, e);
				}
				else if (this.tabControl_Schedule_Gacha.SelectedTab == this.tabPage_Schedule_GachaEvent)
				{
					this.scheduleList_GachaEvent.RemoveDocument(sender, e);
				}
			}
			else if (this.tabControl.SelectedTab == this.tabPage_Schedule_ItemShop)
			{
				this.scheduleList_ItemShop.RemoveDocument(sender, e);
			}
			else if (this.tabControl.SelectedTab == this.tabPage_Schedule_LoginBonus)
			{
				this.scheduleList_LoginBonus.RemoveDocument(sender, e);
			}
			else if (this.tabControl.SelectedTab == this.tabPage_Schedule_InviteFriend)
			{
				this.scheduleList_InviteFriend.RemoveDocument(sender, e);
			}
			else if (this.tabControl.SelectedTab == this.tabPage_Schedule_Banner)
			{
				if (this.tabControl_Schedule_Banner.SelectedTab == this.tabPage_Schedule_BannerHome)
				{
					this.scheduleList_BannerHome.RemoveDocument(sender, e);
				}
				else if (this.tabControl_Schedule_Banner.SelectedTab == this.tabPage_Schedule_BannerRaceTop)
				{
					this.scheduleList_BannerRaceTop.RemoveDocument(sender, e);
				}
				else if (this.tabControl_Schedule_Banner.SelectedTab == this.tabPage_Schedule_BannerMonsterTop)
				{
					this.scheduleList_BannerMonsterTop.RemoveDocument(sender, e);
				}
				else if (this.tabControl_Schedule_Banner.SelectedTab == this.tabPage_Schedule_BannerShopTop)
				{
					this.scheduleList_BannerShopTop.RemoveDocument(sender, e);
				}
				else if (this.tabControl_Schedule_Banner.SelectedTab == this.tabPage_Schedule_BannerGachaTop)
				{
					this.scheduleList_BannerGachaTop.RemoveDocument(sender, e);
				}
				else if (this.tabControl_Schedule_Banner.SelectedTab == this.tabPage_Schedule_BannerFriendTop)
				{
					this.scheduleList_BannerFriendTop.RemoveDocument(sender, e);
				}
				else if (this.tabControl_Schedule_Banner.SelectedTab == this.tabPage_Schedule_BannerOthersTop)
				{
					this.scheduleList_BannerOthersTop.RemoveDocument(sender, e);
				}
			}
			else if (this.tabControl.SelectedTab == this.tabPage_Schedule_Marquee)
			{
				if (this.tabControl_Schedule_Marquee.SelectedTab == this.tabPage_Schedule_MarqueeHome)
				{
					this.scheduleList_MarqueeHome.RemoveDocument(sender, e);
				}
				else if (this.tabControl_Schedule_Marquee.SelectedTab == this.tabPage_Schedule_MarqueeRaceTop)
				{
					this.scheduleList_MarqueeRaceTop.RemoveDocument(sender, e);
				}
				else if (this.tabControl_Schedule_Marquee.SelectedTab == this.tabPage_Schedule_MarqueeMonsterTop)
				{
					this.scheduleList_MarqueeMonsterTop.RemoveDocument(sender, e);
				}
				else if (this.tabControl_Schedule_Marquee.SelectedTab == this.tabPage_Schedule_MarqueeShopTop)
				{
					this.scheduleList_MarqueeShopTop.RemoveDocument(sender, e);
				}
				else if (this.tabControl_Schedule_Marquee.SelectedTab == this.tabPage_Schedule_MarqueeGachaTop)
				{
					this.scheduleList_MarqueeGachaTop.RemoveDocument(sender, e);
				}
				else if (this.tabControl_Schedule_Marquee.SelectedTab == this.tabPage_Schedule_MarqueeFriendTop)
				{
					this.scheduleList_MarqueeFriendTop.RemoveDocument(sender, e);
				}
				else if (this.tabControl_Schedule_Marquee.SelectedTab == this.tabPage_Schedule_MarqueeOthersTop)
				{
					this.scheduleList_MarqueeOthersTop.RemoveDocument(sender, e);
				}
			}
			else if (this.tabControl.SelectedTab == this.tabPage_Schedule_Stage)
			{
				if (this.tabControl_Schedule_Stage.SelectedTab == this.tabPage_Schedule_StageSolo)
				{
					this.scheduleList_StageSolo.RemoveDocument(sender, e);
				}
				else if (this.tabControl_Schedule_Stage.SelectedTab == this.tabPage_Schedule_StageMulti)
				{
					this.scheduleList_StageMulti.RemoveDocument(sender, e);
				}
				else if (this.tabControl_Schedule_Stage.SelectedTab == this.tabPage_Schedule_StageFriend)
				{
					this.scheduleList_StageFriend.RemoveDocument(sender, e);
				}
			}
			else if (this.tabControl.SelectedTab == this.tabPage_Schedule_Mission)
			{
				this.scheduleList_Mission.RemoveDocument(sender, e);
			}
			else if (this.tabControl.SelectedTab == this.tabPage_Schedule_Mail)
			{
				this.scheduleList_Mail.RemoveDocument(sender, e);
			}
		}

		/// <summary>
		/// Same tab routing as NewEntity, calling CopyDocument. On the calendar tab it does
		/// nothing.
		/// </summary>
		private void CopyEntity(object sender, EventArgs e)
		{
			if (this.tabControl.SelectedTab == this.tabPage_Schedule_GameBalance)
			{
				this.scheduleList_GameBalance.CopyDocument(sender, e);
			}
			else if (this.tabControl.SelectedTab == this.tabPage_Schedule_Campaign)
			{
				this.scheduleList_Campaign.CopyDocument(sender, e);
			}
			else if (this.tabControl.SelectedTab == this.tabPage_Schedule_Gacha)
			{
				if (this.tabControl_Schedule_Gacha.SelectedTab == this.tabPage_Schedule_GachaNormal)
				{
					this.scheduleList_GachaNormal.CopyDocument(sender, e);
				}
				else if (this.tabControl_Schedule_Gacha.SelectedTab == this.tabPage_Schedule_GachaPremium)
				{
					this.scheduleList_GachaPremium.CopyDocument(sender, e);
				}
				else if (this.tabControl_Schedule_Gacha.SelectedTab == this.tabPage_Schedule_GachaEvent)
				{
					this.scheduleList_GachaEvent.CopyDocument(sender, e);
				}
			}
			else if (this.tabControl.SelectedTab == this.tabPage_Schedule_ItemShop)
			{
				this.scheduleList_ItemShop.CopyDocument(sender, e);
			}
			else if (this.tabControl.SelectedTab == this.tabPage_Schedule_LoginBonus)
			{
				this.scheduleList_LoginBonus.CopyDocument(sender, e);
			}
			else if (this.tabControl.SelectedTab == this.tabPage_Schedule_InviteFriend)
			{
				this.scheduleList_InviteFriend.CopyDocument(sender, e);
			}
			else if (this.tabControl.SelectedTab == this.tabPage_Schedule_Banner)
			{
				if (this.tabControl_Schedule_Banner.SelectedTab == this.tabPage_Schedule_BannerHome)
				{
					this.scheduleList_BannerHome.CopyDocument(sender, e);
				}
				else if (this.tabControl_Schedule_Banner.SelectedTab == this.tabPage_Schedule_BannerRaceTop)
				{
					this.scheduleList_BannerRaceTop.CopyDocument(sender, e);
				}
				else if (this.tabControl_Schedule_Banner.SelectedTab == this.tabPage_Schedule_BannerMonsterTop)
				{
					this.scheduleList_BannerMonsterTop.CopyDocument(sender, e);
				}
				else if (this.tabControl_Schedule_Banner.SelectedTab == this.tabPage_Schedule_BannerShopTop)
				{
					this.scheduleList_BannerShopTop.CopyDocument(sender, e);
				}
				else if (this.tabControl_Schedule_Banner.SelectedTab == this.tabPage_Schedule_BannerGachaTop)
				{
					this.scheduleList_BannerGachaTop.CopyDocument(sender, e);
				}
				else if (this.tabControl_Schedule_Banner.SelectedTab == this.tabPage_Schedule_BannerFriendTop)
				{
					this.scheduleList_BannerFriendTop.CopyDocument(sender, e);
				}
				else if (this.tabControl_Schedule_Banner.SelectedTab == this.tabPage_Schedule_BannerOthersTop)
				{
					this.scheduleList_BannerOthersTop.CopyDocument(sender, e);
				}
			}
			else if (this.tabControl.SelectedTab == this.tabPage_Schedule_Marquee)
			{
				if (this.tabControl_Schedule_Marquee.SelectedTab == this.tabPage_Schedule_MarqueeHome)
				{
					this.scheduleList_MarqueeHome.CopyDocument(sender, e);
				}
				else if (this.tabControl_Schedule_Marquee.SelectedTab == this.tabPage_Schedule_MarqueeRaceTop)
				{
					this.scheduleList_MarqueeRaceTop.CopyDocument(sender, e);
				}
				else if (this.tabControl_Schedule_Marquee.SelectedTab == this.tabPage_Schedule_MarqueeMonsterTop)
				{
					this.scheduleList_MarqueeMonsterTop.CopyDocument(sender, e);
				}
				else if (this.tabControl_Schedule_Marquee.SelectedTab == this.tabPage_Schedule_MarqueeShopTop)
				{
					this.scheduleList_MarqueeShopTop.CopyDocument(sender, e);
				}
				else if (this.tabControl_Schedule_Marquee.SelectedTab == this.tabPage_Schedule_MarqueeGachaTop)
				{
					this.scheduleList_MarqueeGachaTop.CopyDocument(sender, e);
				}
				else if (this.tabControl_Schedule_Marquee.SelectedTab == this.tabPage_Schedule_MarqueeFriendTop)
				{
					this.scheduleList_MarqueeFriendTop.CopyDocument(sender, e);
				}
				else if (this.tabControl_Schedule_Marquee.SelectedTab == this.tabPage_Schedule_MarqueeOthersTop)
				{
					this.scheduleList_MarqueeOthersTop.CopyDocument(sender, e);
				}
			}
			else if (this.tabControl.SelectedTab == this.tabPage_Schedule_Stage)
			{
				if (this.tabControl_Schedule_Stage.SelectedTab == this.tabPage_Schedule_StageSolo)
				{
					this.scheduleList_StageSolo.CopyDocument(sender, e);
				}
				else if (this.tabControl_Schedule_Stage.SelectedTab == this.tabPage_Schedule_StageMulti)
				{
					this.scheduleList_StageMulti.CopyDocument(sender, e);
				}
				else if (this.tabControl_Schedule_Stage.SelectedTab == this.tabPage_Schedule_StageFriend)
				{
					this.scheduleList_StageFriend.CopyDocument(sender, e);
				}
			}
			else if (this.tabControl.SelectedTab == this.tabPage_Schedule_Mission)
			{
				this.scheduleList_Mission.CopyDocument(sender, e);
			}
			else if (this.tabControl.SelectedTab == this.tabPage_Schedule_Mail)
			{
				this.scheduleList_Mail.CopyDocument(sender, e);
			}
		}

		private void toolStripButton_NewEntity_Click(object sender, EventArgs e)
		{
			NewEntity(sender, e);
		}

		private void toolStripButton_CopyEntity_Click(object sender, EventArgs e)
		{
			CopyEntity(sender, e);
		}

		private void toolStripButton_RemoveEntity_Click(object sender, EventArgs e)
		{
			RemoveEntity(sender, e);
		}

		#region スケジュールレイヤ

		/// <summary>
		/// スケジュールレイヤーコントロールを追加
		/// </summary>
		/// <param name="docScheduleLayer"></param>
		/// <param name="docScheduleList"></param>
		private void AddScheduleLayerControl(DocScheduleLayer docScheduleLayer, List<DocSchedule> docScheduleList)
		{
			#region レイヤーコントロール

			// Finds the layer label with the largest Y, so the new one can be stacked directly
			// below it.
			Control control = null;
			foreach (Control _control in this.panel_Layer.Controls)
			{
				if (null == control)
				{
					control = _control;
				}
				else
				{
					if (control.Location.Y < _control.Location.Y)
					{
						control = _control;
					}
				}
			}

			Point pointLayerLocation = Point.Empty;
			Point pointContextLocation = Point.Empty;
			// The first layer sits at the top left of both panels.
			if (null == control)
			{
				pointLayerLocation = new Point(0, 0);
				pointContextLocation = new Point(0, 0);
			}
			else
			{
				// The new label starts where the lowest one ends. With labels at Y=0 and Y=30,
				// each 30 high, the new one goes to Y=60.
				pointLayerLocation = new Point(control.Location.X, control.Location.Y + control.Size.Height);
				pointContextLocation = pointLayerLocation;
				// Child locations in an auto-scrolling panel are relative to the visible area, so
				// the strip is shifted back by the current scroll. With a horizontal scroll of
				// 1440 and no vertical scroll, Y=60 becomes (-1440, 60), which keeps the strip
				// level with its label.
				pointContextLocation.Offset(-this.panel_Context.HorizontalScroll.Value,
																		-this.panel_Context.VerticalScroll.Value);
			}
			#endregion レイヤーコントロール

			#region スケジュールレイヤーコントロール
			// The layer id in Tag is read back and unboxed as an int by the colour handler below.
			ScheduleLayer scheduleLayer = new ScheduleLayer(docScheduleLayer)
			{
				Location = pointLayerLocation,
				Tag = docScheduleLayer.ScheduleLayerId
			};
			#endregion スケジュールレイヤーコントロール

			#region スケジュールコンテキストコントロール
			ScheduleContext scheduleContext = new ScheduleContext(docScheduleLayer)
			{
				Location = pointContextLocation,
				Tag = docScheduleLayer.ScheduleLayerId
			};
			// The strip gets the form's current date range and only this layer's schedules.
			scheduleContext.SetupControl(this.StartDateTime, this.EndDateTime, docScheduleList);

			#endregion スケジュールコンテキストコントロール

			// Each strip reports adds, edits, removals and selection changes to the form, and
			// those handlers work through layerContainerDictionary by layer id.
			scheduleContext.onAddSchedule += OnAddSchedule;
			scheduleContext.onEditSchedule += OnEditSchedule;
			scheduleContext.onRemoveSchedule += OnRemoveSchedule;
			scheduleContext.onSelectedScheduleChanged += OnSelectedScheduleChanged;


			#region コントロール追加
			this.panel_Layer.Controls.Add(scheduleLayer);
			this.panel_Context.Controls.Add(scheduleContext);
			#endregion コントロール追加

			#region イベント接続
			// A colour change on the label is copied to its strip, which is found by the id stored
			// in the label's Tag.
			scheduleLayer.onLayerColorChanged +=
				new ScheduleLayer.OnLayerColorChanged(
				delegate(ScheduleLayer _scheduleLayer, Color _color)
				{
					int id = (int)_scheduleLayer.Tag;
					LayerContainer layerContainer = this.layerContainerDictionary[id];
					ScheduleContext _scheduleContext = layerContainer.ScheduleContext;
					_scheduleContext.LayerColor = _color;
				});
			#endregion イベント接続

			// The entry is added once both controls exist. The handlers above look strips up by
			// this key when the user acts on them.
			layerContainerDictionary.Add(docScheduleLayer.ScheduleLayerId, new LayerContainer(){ScheduleLayer = scheduleLayer, ScheduleContext = scheduleContext});
		}
		#endregion スケジュールレイヤ
		#region ゲームバランス
		/// <summary>
		/// Balance schedules are chosen by their fixed layer id, not by their kind code.
		/// </summary>
		private void SetupScheduleBalanceListView()
		{
			List<DocSchedule> docScheduleList = new List<DocSchedule>();

			DocMonsterDashSchedule.Instance.DocScheduleList.ForEach(
				delegate(DocSchedule docSchedule)
				{
					if (docSchedule.ScheduleLayerId == (int)DocScheduleLayer.ScheduleLayer.ゲームバランス)
					{
						docScheduleList.Add(docSchedule);
					}
				});
			// Each list gets its schedules along with the layer and kind it represents.
			this.scheduleList_GameBalance.SetScheduleList(docScheduleList, DocScheduleLayer.ScheduleLayer.ゲームバランス, ScheduleKindCode.ゲームバランス);
		}
		#endregion ゲームバランス

		#region キャンペーン
		/// <summary>
		/// Campaign schedules are chosen by kind code, so a campaign schedule is listed here
		/// whatever layer it sits on.
		/// </summary>
		private void SetupScheduleCampaignListView()
		{
			List<DocSchedule> docScheduleList = new List<DocSchedule>();

			DocMonsterDashSchedule.Instance.DocScheduleList.ForEach(
				delegate(DocSchedule docSchedule)
				{
					if (docSchedule.ScheduleKindCode == ScheduleKindCode.キャンペーン)
					{
						docScheduleList.Add(docSchedule);
					}
				});
			this.scheduleList_Campaign.SetScheduleList(docScheduleList, DocScheduleLayer.ScheduleLayer.キャンペーン, ScheduleKindCode.キャンペーン);
		}
		#endregion キャンペーン

		#region ガチャ
		/// <summary>
		/// Gacha schedules are split across three tabs by the gacha type of the master entity that
		/// their DataId points to.
		/// </summary>
		private void SetupScheduleGachaListView()
		{
			List<DocSchedule> docScheduleGachaNormalList = new List<DocSchedule>();
			List<DocSchedule> docScheduleGachaPremiumList = new List<DocSchedule>();
			List<DocSchedule> docScheduleGachaEventList = new List<DocSchedule>();

			DocMonsterDashSchedule.Instance.DocScheduleList.ForEach(
				delegate(DocSchedule docSchedule)
				{
					if (docSchedule.ScheduleKindCode == ScheduleKindCode.ガチャ)
					{
						// The lookup uses DocMonsterDash.Instance, which is empty when the master
						// data failed to load, so no gacha schedule is listed then.
						DocGachaEntity docGacha = DocMonsterDash.Instance.DocGachaEntityList.Find(_docGachaEntity => _docGachaEntity.Id == docSchedule.DataId);
						// A schedule whose DataId matches no gacha entity, or whose type is none
						// of the three, appears in no gacha tab.
						if (null != docGacha)
						{
							if (docGacha.DocGacha.GachaTypeCode == GachaTypeCode.ノーマル)
							{
								docScheduleGachaNormalList.Add(docSchedule);
							}
							else if (docGacha.DocGacha.GachaTypeCode == GachaTypeCode.プレミアム)
							{
								docScheduleGachaPremiumList.Add(docSchedule);
							}
							else if (docGacha.DocGacha.GachaTypeCode == GachaTypeCode.イベント)
							{
								docScheduleGachaEventList.Add(docSchedule);
							}
						}
					}
				});
			this.scheduleList_GachaNormal.SetScheduleList(docScheduleGachaNormalList, DocScheduleLayer.ScheduleLayer.ガチャノーマル, ScheduleKindCode.ガチャ);
			this.scheduleList_GachaPremium.SetScheduleList(docScheduleGachaPremiumList, DocScheduleLayer.ScheduleLayer.ガチャプレミアム, ScheduleKindCode.ガチャ);
			this.scheduleList_GachaEvent.SetScheduleList(docScheduleGachaEventList, DocScheduleLayer.ScheduleLayer.ガチャイベント, ScheduleKindCode.ガチャ);
		}
		#endregion ガチャ

		#region アイテムショップ
		/// <summary>
		/// Chosen by the fixed item-shop layer id.
		/// </summary>
		private void SetupScheduleItemShopListView()
		{
			List<DocSchedule> docScheduleList = new List<DocSchedule>();

			DocMonsterDashSchedule.Instance.DocScheduleList.ForEach(
				delegate(DocSchedule docSchedule)
				{
					if (docSchedule.ScheduleLayerId == (int)DocScheduleLayer.ScheduleLayer.アイテムショップ)
					{
						docScheduleList.Add(docSchedule);
					}
				});
			this.scheduleList_ItemShop.SetScheduleList(docScheduleList, DocScheduleLayer.ScheduleLayer.アイテムショップ, ScheduleKindCode.アイテムショップ);
		}
		#endregion アイテムショップ

		#region ログインボーナス
		/// <summary>
		/// Chosen by the fixed login-bonus layer id.
		/// </summary>
		private void SetupScheduleLoginBonusListView()
		{
			List<DocSchedule> docScheduleList = new List<DocSchedule>();

			DocMonsterDashSchedule.Instance.DocScheduleList.ForEach(
				delegate(DocSchedule docSchedule)
				{
					if (docSchedule.ScheduleLayerId == (int)DocScheduleLayer.ScheduleLayer.ログインボーナス)
					{
						docScheduleList.Add(docSchedule);
					}
				});
			this.scheduleList_LoginBonus.SetScheduleList(docScheduleList, DocScheduleLayer.ScheduleLayer.ログインボーナス, ScheduleKindCode.ログインボーナス);
		}
		#endregion ログインボーナス

		#region 友達招待
		/// <summary>
		/// Chosen by the fixed invite-friend layer id.
		/// </summary>
		private void SetupScheduleInviteFriendListView()
		{
			List<DocSchedule> docScheduleList = new List<DocSchedule>();

			DocMonsterDashSchedule.Instance.DocScheduleList.ForEach(
				delegate(DocSchedule docSchedule)
				{
					if (docSchedule.ScheduleLayerId == (int)DocScheduleLayer.ScheduleLayer.友達招待)
					{
						docScheduleList.Add(docSchedule);
					}
				});
			this.scheduleList_InviteFriend.SetScheduleList(docScheduleList, DocScheduleLayer.ScheduleLayer.友達招待, ScheduleKindCode.友達招待);
		}
		#endregion 友達招待

		#region バナー

		/// <summary>
		/// Banner schedules are routed by the fixed banner layer ids, one id per screen tab. The
		/// else-if chain puts each schedule into at most one list, and other ids are skipped.
		/// </summary>
		private void SetupScheduleBannerListView()
		{
			List<DocSchedule> docScheduleBannerHomeList = new List<DocSchedule>();
			List<DocSchedule> docScheduleBannerRaceTopList = new List<DocSchedule>();
			List<DocSchedule> docScheduleBannerMonsterTopList = new List<DocSchedule>();
			List<DocSchedule> docScheduleBannerShopTopList = new List<DocSchedule>();
			List<DocSchedule> docScheduleBannerGachaTopList = new List<DocSchedule>();
			List<DocSchedule> docScheduleBannerFriendTopList = new List<DocSchedule>();
			List<DocSchedule> docScheduleBannerOthersTopList = new List<DocSchedule>();

			DocMonsterDashSchedule.Instance.DocScheduleList.ForEach(
				delegate(DocSchedule docSchedule)
				{
					if (docSchedule.ScheduleLayerId == (int)DocScheduleLayer.ScheduleLayer.バナーホーム)
					{
						docScheduleBannerHomeList.Add(docSchedule);
					}
					else if (docSchedule.ScheduleLayerId == (int)DocScheduleLayer.ScheduleLayer.バナーレースTOP)
					{
						docScheduleBannerRaceTopList.Add(docSchedule);
					}
					else if (docSchedule.ScheduleLayerId == (int)DocScheduleLayer.ScheduleLayer.バナーモンスターTOP)
					{
						docScheduleBannerMonsterTopList.Add(docSchedule);
					}
					else if (docSchedule.ScheduleLayerId == (int)DocScheduleLayer.ScheduleLayer.バナーショップTOP)
					{
						docScheduleBannerShopTopList.Add(docSchedule);
					}
					else if (docSchedule.ScheduleLayerId == (int)DocScheduleLayer.ScheduleLayer.バナーガチャTOP)
					{
						docScheduleBannerGachaTopList.Add(docSchedule);
					}
					else if (docSchedule.ScheduleLayerId == (int)DocScheduleLayer.ScheduleLayer.バナーフレンドTOP)
					{
						docScheduleBannerFriendTopList.Add(docSchedule);
					}
					else if (docSchedule.ScheduleLayerId == (int)DocScheduleLayer.ScheduleLayer.バナーその他TOP)
					{
						docScheduleBannerOthersTopList.Add(docSchedule);
					}
				});
			this.scheduleList_BannerHome.SetScheduleList(docScheduleBannerHomeList, DocScheduleLayer.ScheduleLayer.バナーホーム, ScheduleKindCode.バナー);
			this.scheduleList_BannerRaceTop.SetScheduleList(docScheduleBannerRaceTopList, DocScheduleLayer.ScheduleLayer.バナーレースTOP, ScheduleKindCode.バナー);
			this.scheduleList_BannerMonsterTop.SetScheduleList(docScheduleBannerMonsterTopList, DocScheduleLayer.ScheduleLayer.バナーモンスターTOP, ScheduleKindCode.バナー);
			this.scheduleList_BannerShopTop.SetScheduleList(docScheduleBannerShopTopList, DocScheduleLayer.ScheduleLayer.バナーショップTOP, ScheduleKindCode.バナー);
			this.scheduleList_BannerGachaTop.SetScheduleList(docScheduleBannerGachaTopList, DocScheduleLayer.ScheduleLayer.バナーガチャTOP, ScheduleKindCode.バナー);
			this.scheduleList_BannerFriendTop.SetScheduleList(docScheduleBannerFriendTopList, DocScheduleLayer.ScheduleLayer.バナーフレンドTOP, ScheduleKindCode.バナー);
			this.scheduleList_BannerOthersTop.SetScheduleList(docScheduleBannerOthersTopList, DocScheduleLayer.ScheduleLayer.バナーその他TOP, ScheduleKindCode.バナー);
		}
		#endregion バナー

		#region 告知

		/// <summary>
		/// Marquee schedules are routed by the display location of their master entry. All seven
		/// lists get the same 告知 layer, while their ScheduleList constructors in the designer carry
		/// the matching DisplayLocationCode. The banner lists use 不定 instead.
		/// </summary>
		private void SetupScheduleMarqueeListView()
		{
			List<DocSchedule> docScheduleMarqueeHomeList = new List<DocSchedule>();
			List<DocSchedule> docScheduleMarqueeRaceTopList = new List<DocSchedule>();
			List<DocSchedule> docScheduleMarqueeMonsterTopList = new List<DocSchedule>();
			List<DocSchedule> docScheduleMarqueeShopTopList = new List<DocSchedule>();
			List<DocSchedule> docScheduleMarqueeGachaTopList = new List<DocSchedule>();
			List<DocSchedule> docScheduleMarqueeFriendTopList = new List<DocSchedule>();
			List<DocSchedule> docScheduleMarqueeOthersTopList = new List<DocSchedule>();

			DocMonsterDashSchedule.Instance.DocScheduleList.ForEach(
				delegate(DocSchedule docSchedule)
				{
					if (docSchedule.ScheduleKindCode == ScheduleKindCode.告知)
					{
						DocMarqueeEntity docMarquee = DocMonsterDash.Instance.DocMarqueeEntityList.Find(_docMarqueeEntity => _docMarqueeEntity.Id == docSchedule.DataId);
						// A schedule with no matching marquee entry, or with a location outside
						// the seven, appears in no marquee tab.
						if (null != docMarquee)
						{
							if (docMarquee.DocMarquee.DisplayLocationCode == DisplayLocationCode.ホーム)
							{
								docScheduleMarqueeHomeList.Add(docSchedule);
							}
							else if (docMarquee.DocMarquee.DisplayLocationCode == DisplayLocationCode.レースTOP)
							{
								docScheduleMarqueeRaceTopList.Add(docSchedule);
							}
							else if (docMarquee.DocMarquee.DisplayLocationCode == DisplayLocationCode.モンスターTOP)
							{
								docScheduleMarqueeMonsterTopList.Add(docSchedule);
							}
							else if (docMarquee.DocMarquee.DisplayLocationCode == DisplayLocationCode.ショップTOP)
							{
								docScheduleMarqueeShopTopList.Add(docSchedule);
							}
							else if (docMarquee.DocMarquee.DisplayLocationCode == DisplayLocationCode.ガチャTOP)
							{
								docScheduleMarqueeGachaTopList.Add(docSchedule);
							}
							else if (docMarquee.DocMarquee.DisplayLocationCode == DisplayLocationCode.フレンドTOP)
							{
								docScheduleMarqueeFriendTopList.Add(docSchedule);
							}
							else if (docMarquee.DocMarquee.DisplayLocationCode == DisplayLocationCode.その他TOP)
							{
								docScheduleMarqueeOthersTopList.Add(docSchedule);
							}
						}
					}
				});
			this.scheduleList_MarqueeHome.SetScheduleList(docScheduleMarqueeHomeList, DocScheduleLayer.ScheduleLayer.告知, ScheduleKindCode.告知);
			this.scheduleList_MarqueeRaceTop.SetScheduleList(docScheduleMarqueeRaceTopList, DocScheduleLayer.ScheduleLayer.告知, ScheduleKindCode.告知);
			this.scheduleList_MarqueeMonsterTop.SetScheduleList(docScheduleMarqueeMonsterTopList, DocScheduleLayer.ScheduleLayer.告知, ScheduleKindCode.告知);
			this.scheduleList_MarqueeShopTop.SetScheduleList(docScheduleMarqueeShopTopList, DocScheduleLayer.ScheduleLayer.告知, ScheduleKindCode.告知);
			this.scheduleList_MarqueeGachaTop.SetScheduleList(docScheduleMarqueeGachaTopList, DocScheduleLayer.ScheduleLayer.告知, ScheduleKindCode.告知);
			this.scheduleList_MarqueeFriendTop.SetScheduleList(docScheduleMarqueeFriendTopList, DocScheduleLayer.ScheduleLayer.告知, ScheduleKindCode.告知);
			this.scheduleList_MarqueeOthersTop.SetScheduleList(docScheduleMarqueeOthersTopList, DocScheduleLayer.ScheduleLayer.告知, ScheduleKindCode.告知);
		}
		#endregion 告知

		#region ステージ
		/// <summary>
		/// Stage schedules are split by the master stage's play type. SOLO goes to the solo tab.
		/// MULTI goes to the friend tab when Friend is set and to the multi tab otherwise. Other
		/// play types, and schedules with no matching stage, are not listed.
		/// </summary>
		private void SetupScheduleStageListView()
		{
			List<DocSchedule> docScheduleStageSoloList = new List<DocSchedule>();
			List<DocSchedule> docScheduleStageMultiList = new List<DocSchedule>();
			List<DocSchedule> docScheduleStageFriendList = new List<DocSchedule>();

			DocMonsterDashSchedule.Instance.DocScheduleList.ForEach(
				delegate(DocSchedule docSchedule)
				{
					if (docSchedule.ScheduleKindCode == ScheduleKindCode.ステージ)
					{
						DocStageEntity docStage = DocMonsterDash.Instance.DocStageEntityList.Find(_docStageEntity => _docStageEntity.Id == docSchedule.DataId);
						if (null != docStage)
						{
							if (docStage.DocStage.PlayTypeCode == PlayTypeCode.SOLO)
							{
								docScheduleStageSoloList.Add(docSchedule);
							}
							else if (docStage.DocStage.PlayTypeCode == PlayTypeCode.MULTI)
							{
								if (docStage.DocStage.Friend)
								{
									docScheduleStageFriendList.Add(docSchedule);
								}
								else
								{
									docScheduleStageMultiList.Add(docSchedule);
								}
							}
						}
					}
				});
			this.scheduleList_StageSolo.SetScheduleList(docScheduleStageSoloList, DocScheduleLayer.ScheduleLayer.ステージソロ, ScheduleKindCode.ステージ);
			this.scheduleList_StageMulti.SetScheduleList(docScheduleStageMultiList, DocScheduleLayer.ScheduleLayer.ステージマルチ, ScheduleKindCode.ステージ);
			this.scheduleList_StageFriend.SetScheduleList(docScheduleStageFriendList, DocScheduleLayer.ScheduleLayer.ステージフレンド, ScheduleKindCode.ステージ);
		}
		#endregion ステージ

		#region ミッション
		/// <summary>
		/// Chosen by mission kind code, whatever the layer.
		/// </summary>
		private void SetupScheduleMissionListView()
		{
			List<DocSchedule> docScheduleList = new List<DocSchedule>();

			DocMonsterDashSchedule.Instance.DocScheduleList.ForEach(
				delegate(DocSchedule docSchedule)
				{
					if (docSchedule.ScheduleKindCode == ScheduleKindCode.ミッション)
					{
						docScheduleList.Add(docSchedule);
					}
				});
			this.scheduleList_Mission.SetScheduleList(docScheduleList, DocScheduleLayer.ScheduleLayer.ミッション, ScheduleKindCode.ミッション);
		}
		#endregion ミッション

		#region メール
		/// <summary>
		/// Chosen by mail kind code, whatever the layer.
		/// </summary>
		private void SetupScheduleMailListView()
		{
			List<DocSchedule> docScheduleList = new List<DocSchedule>();

			DocMonsterDashSchedule.Instance.DocScheduleList.ForEach(
				delegate(DocSchedule docSchedule)
				{
					if (docSchedule.ScheduleKindCode == ScheduleKindCode.メール)
					{
						docScheduleList.Add(docSchedule);
					}
				});
			this.scheduleList_Mail.SetScheduleList(docScheduleList, DocScheduleLayer.ScheduleLayer.メール, ScheduleKindCode.メール);
		}
		#endregion メール
	}
}
