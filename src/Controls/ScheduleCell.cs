/*
 * Draws one schedule as a bar for a timeline. SetupControl sizes the control to the schedule's day
 * span at 48 pixels per day and makes a back bitmap of the same size, shown through a PictureBox.
 * Draw repaints that bitmap from the Paint event only while a dirty flag is set. Setting
 * LayerColor or IsSelected, or calling SetupControl, sets that flag. Clicks, double-clicks and the
 * context menu raise the click, edit and remove events with the cell as argument.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using Gallerex.MonsterDash.Data;
using Gallerex.MonsterDash.Documents;
using Gallerex.MonsterDash.SchdulerUtil;

namespace Gallerex.MonsterDash.Controls {

	public class ScheduleCell : UserControl {

		public const int CELL_1DAY_WIDTH = 48;
		public const int CELL_HEIGHT = 26;

		Bitmap bitmap;
		Brush layerColorBrush;
		bool isSelected;

		private IContainer components;
		private PictureBox pictureBox;
		private ContextMenuStrip contextMenuStrip;
		private ToolStripMenuItem ToolStripMenuItem_EditSchedule;
		private ToolStripMenuItem ToolStripMenuItem_RemoveSchedule;

		Color layerColor = SystemColors.Control;
		Pen scheduleLinePen = Pens.DarkGray;
		Pen currentScheduleLinePen = new Pen(Color.Black, 2f) { DashStyle = DashStyle.Dot };
		Brush stringBrush = Brushes.Black;

		bool isDirty = true;

		public ScheduleCell() {
			InitializeComponent();
		}

		/// <summary>
		/// Both values are set before SetupControl because Draw later reads the schedule name and
		/// the layer brush.
		/// </summary>
		public ScheduleCell(Color layerColor, DocSchedule docSchedule) {
			InitializeComponent();

			this.LayerColor = layerColor;
			this.DocSchedule = docSchedule;

			this.SetupControl(docSchedule);
		}

		public void SetupControl(DocSchedule docSchedule) {
			ScheduleDateTime scheduleDateTime = docSchedule.ScheduleDateTime;
			string tooltipString = docSchedule.ToolTipsString;

			DateTime startDateTime = scheduleDateTime.StartDateTime;
			DateTime endDateTime = scheduleDateTime.EndDateTime;

			int diffDays = SchedulerUtility.GetDiffDays(startDateTime, endDateTime);

			// Width is days times 48 with the height kept, so a day count of 3 gives a
			// 144-pixel-wide cell.
			this.Size = new Size(diffDays * CELL_1DAY_WIDTH, this.Size.Height);

			// The old bitmap is released before a new one is made at the new size.
			if (this.bitmap != null) {
				this.bitmap.Dispose();
			}
			this.bitmap = new Bitmap(this.Size.Width, this.Size.Height);
			this.pictureBox.Image = this.bitmap;

			// The tooltip is created in the components container, so it is disposed along with it.
			var toolTip = new ToolTip(this.components) { InitialDelay = 100, ReshowDelay = 0, AutoPopDelay = 0, ShowAlways = false };
			toolTip.SetToolTip(this.pictureBox, tooltipString);

			this.isDirty = true;
		}

		public DocSchedule DocSchedule { get; private set; }

		public bool IsSelected {
			get { return this.isSelected; }
			set {
				this.isSelected = value;
				this.isDirty = true;
			}
		}

		/// <summary>
		/// Write-only; the previous brush is disposed before a new one replaces it.
		/// </summary>
		public Color LayerColor {
			set {
				if (this.layerColorBrush != null) {
					this.layerColorBrush.Dispose();
				}
				this.layerColorBrush = new SolidBrush(value);

				this.isDirty = true;
			}
		}

		private void Draw() {
			if (this.isDirty) {
				using (var gx = Graphics.FromImage(this.bitmap)) {

					// The background fill, a 5-pixel strip in the layer color along the top, a
					// border inset by one pixel and the centered name are drawn in this order,
					// each over the last.
					gx.FillRectangle(SystemBrushes.Control, this.ClientRectangle);

					var top = new Rectangle(0, 0, this.ClientRectangle.Size.Width, 5);
					gx.FillRectangle(this.layerColorBrush, top);


					Rectangle borderRectangle = this.ClientRectangle;
					borderRectangle.Inflate(-1, -1);

					if (this.isSelected) {

						gx.DrawRectangle(this.currentScheduleLinePen, borderRectangle);
					} else {

						gx.DrawRectangle(this.scheduleLinePen, borderRectangle);
					}

					string scheduleName = this.DocSchedule.ScheduleName;
					SizeF size = gx.MeasureString(scheduleName, this.Font);

					Point p = Point.Empty;
					// Centers the text: for a 144-pixel cell and 60-pixel-wide text, X is (144 -
					// 60) / 2 = 42. Text wider than the cell gives a negative X.
					p.X += (int)((this.ClientRectangle.Width - size.Width) / 2f);
					p.Y += (int)((this.ClientRectangle.Height - size.Height) / 2f);

					gx.DrawString(scheduleName, this.Font, this.stringBrush, p);
				}
				// Clearing the flag lets later Paint events reuse the bitmap without redrawing.
				this.isDirty = false;

				this.pictureBox.Image = this.bitmap;
			}
		}

		public delegate void OnScheduleCellEvent(ScheduleCell scheduleCell);
		/// <summary>
		/// Each handler starts as an empty delegate, so raising it works with no subscribers.
		/// </summary>
		OnScheduleCellEvent scheduleCellClick = delegate { return; };
		OnScheduleCellEvent scheduleCellEdit = delegate { return; };
		OnScheduleCellEvent scheduleCellRemove = delegate { return; };
		public event OnScheduleCellEvent onScheduleCellClick {
			add { scheduleCellClick += value; }
			remove { scheduleCellClick -= value; }
		}
		public event OnScheduleCellEvent onScheduleCellEdit {
			add { scheduleCellEdit += value; }
			remove { scheduleCellEdit -= value; }
		}
		public event OnScheduleCellEvent onScheduleCellRemove {
			add { scheduleCellRemove += value; }
			remove { scheduleCellRemove -= value; }
		}

		private void pictureBox_MouseClick(object sender, MouseEventArgs e) {
			this.scheduleCellClick(this);
		}

		/// <summary>
		/// Double-click and the edit menu item both raise the edit event.
		/// </summary>
		private void pictureBox_MouseDoubleClick(object sender, MouseEventArgs e) {
			this.scheduleCellEdit(this);
		}

		private void ToolStripMenuItem_EditSchedule_Click(object sender, EventArgs e) {
			this.scheduleCellEdit(this);
		}

		private void ToolStripMenuItem_RemoveSchedule_Click(object sender, EventArgs e) {
			this.scheduleCellRemove(this);
		}

		private void pictureBox_Paint(object sender, PaintEventArgs e) {
			this.Draw();
		}

		protected override void Dispose(bool disposing) {
			if (disposing && (this.components != null)) {
				this.components.Dispose();
			}
			// 親コントロールからの破棄でも、ビットマップ、レイヤー色のブラシ、点線のペンを解放する
			if (disposing) {
				if (this.bitmap != null) {
					this.bitmap.Dispose();
				}
				if (this.layerColorBrush != null) {
					this.layerColorBrush.Dispose();
				}
				// Only this pen is disposed because the gray pen and black brush are shared system
				// objects.
				this.currentScheduleLinePen.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.components = new Container();
			this.pictureBox = new PictureBox();
			this.contextMenuStrip = new ContextMenuStrip(this.components);
			this.ToolStripMenuItem_EditSchedule = new ToolStripMenuItem();
			this.ToolStripMenuItem_RemoveSchedule = new ToolStripMenuItem();
			((ISupportInitialize)(this.pictureBox)).BeginInit();
			this.contextMenuStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// pictureBox
			// 
			this.pictureBox.Dock = DockStyle.Fill;
			this.pictureBox.Location = new Point(0, 0);
			this.pictureBox.Margin = new Padding(0);
			this.pictureBox.Name = "pictureBox";
			this.pictureBox.Size = new Size(48, 26);
			this.pictureBox.TabIndex = 0;
			this.pictureBox.TabStop = false;
			this.pictureBox.Paint += new PaintEventHandler(this.pictureBox_Paint);
			this.pictureBox.MouseClick += new MouseEventHandler(this.pictureBox_MouseClick);
			this.pictureBox.MouseDoubleClick += new MouseEventHandler(this.pictureBox_MouseDoubleClick);
			// 
			// contextMenuStrip
			// 
			this.contextMenuStrip.Items.AddRange(new ToolStripItem[] {
				this.ToolStripMenuItem_EditSchedule,
				this.ToolStripMenuItem_RemoveSchedule});
			this.contextMenuStrip.Name = "contextMenuStrip";
			this.contextMenuStrip.Size = new Size(185, 48);
			// 
			// ToolStripMenuItem_EditSchedule
			// 
			this.ToolStripMenuItem_EditSchedule.Name = "ToolStripMenuItem_EditSchedule";
			this.ToolStripMenuItem_EditSchedule.Size = new Size(184, 22);
			this.ToolStripMenuItem_EditSchedule.Text = "スケジュールを編集";
			this.ToolStripMenuItem_EditSchedule.Click += new EventHandler(this.ToolStripMenuItem_EditSchedule_Click);
			// 
			// ToolStripMenuItem_RemoveSchedule
			// 
			this.ToolStripMenuItem_RemoveSchedule.Name = "ToolStripMenuItem_RemoveSchedule";
			this.ToolStripMenuItem_RemoveSchedule.Size = new Size(184, 22);
			this.ToolStripMenuItem_RemoveSchedule.Text = "スケジュールを削除";
			this.ToolStripMenuItem_RemoveSchedule.Click += new EventHandler(this.ToolStripMenuItem_RemoveSchedule_Click);
			// 
			// ScheduleCell
			// 
			this.AutoScaleDimensions = new SizeF(6F, 12F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = SystemColors.ActiveBorder;
			this.ContextMenuStrip = this.contextMenuStrip;
			this.Controls.Add(this.pictureBox);
			this.Margin = new Padding(0);
			this.Name = "ScheduleCell";
			this.Size = new Size(48, 26);
			((ISupportInitialize)(this.pictureBox)).EndInit();
			this.contextMenuStrip.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
