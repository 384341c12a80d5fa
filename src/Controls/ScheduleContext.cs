/*
 * Draws one horizontal row of a schedule timeline at 48 pixels per day and hosts a ScheduleCell
 * child for each schedule of one layer. Callers construct it from a layer, then call SetupControl,
 * which stores the range bounds through SchedulerUtility, sizes the control and its background
 * bitmap, places each schedule through CalcScheduleRectangle and redraws the background. The
 * background is a docked PictureBox holding an off-screen bitmap of day cells with tinted
 * weekends, and the cells sit in front of it. Selection lives in currentScheduleCell and changes
 * on cell clicks, background clicks and SetUnselected, while add, edit, remove and selection
 * changes go to the owner through the public events.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Gallerex.Sdk.Util;
using Gallerex.MonsterDash.Codes;
using Gallerex.MonsterDash.Data;
using Gallerex.MonsterDash.Documents;
using Gallerex.MonsterDash.SchdulerUtil;

namespace Gallerex.MonsterDash.Controls
{
    public partial class ScheduleContext : UserControl
    {
        #region event etc
        public delegate void OnAddSchedule(int scheduleLayerId, ScheduleKindCode scheduleKindCode, ScheduleDateTime scheduleDateTime);
        /// <summary>
        /// Each event starts with an empty handler, so raising it needs no null check even when no
        /// owner has subscribed.
        /// </summary>
        public event OnAddSchedule onAddSchedule =
            delegate (int scheduleLayerId, ScheduleKindCode scheduleKindCode, ScheduleDateTime scheduleDateTime) { };

        public delegate void OnEditSchedule(ScheduleCell scheduleCell);
        public event OnEditSchedule onEditSchedule = delegate (ScheduleCell scheduleCell) { };

        public delegate void OnRemoveSchedule(ScheduleCell scheduleCell);
        public event OnRemoveSchedule onRemoveSchedule = delegate (ScheduleCell scheduleCell) { };

        /// <summary>
        /// The first argument is the previously selected schedule and the second the new one;
        /// either may be null, and the second is null when the background is clicked.
        /// </summary>
        public delegate void OnSelectedScheduleChanged(DocSchedule prevDocSchedule, DocSchedule docSchedule);
        public event OnSelectedScheduleChanged onSelectedScheduleChanged =
            delegate (DocSchedule prevDocSchedule, DocSchedule docSchedule) { };
        /// <summary>
        /// A day of 48 pixels gives 2 pixels per hour plus 1 pixel for half past, as
        /// CalcScheduleRectangle uses it; UpdateControlSize, Draw and CalcScheduleDateTime rely on
        /// the same width.
        /// </summary>
        const int dayWidth = 48;

        #endregion // event etc

        #region member
        // スケジュールの種別コード
        private ScheduleKindCode scheduleKindCode = ScheduleKindCode.Undef;

        // 期間上下限
        private DateTime startDateTime = new DateTime();
        private DateTime endDateTime = new DateTime();

        // 土曜・日曜の背景色
        private static Color saturdayCellBackColor = Color.FromArgb(128, Color.CornflowerBlue);
        /// <summary>
        /// Alpha 128 makes the weekend tint half transparent over the base fill.
        /// </summary>
        private static Color sundayCellBackColor = Color.FromArgb(128, Color.IndianRed);

        // スケジュールレイヤー選択色
        private Color layerColor = SystemColors.Control;

        // 線・背景描画用
        private Pen baseLinePen = Pens.Silver;
        /// <summary>
        /// Pens.Silver and SystemBrushes.Control are shared library objects, so Dispose leaves them
        /// alone and disposes only the two weekend brushes made here.
        /// </summary>
        private Brush baseBrush = SystemBrushes.Control;
        private Brush saturdayCellBackBrush = new SolidBrush(saturdayCellBackColor);
        private Brush sundayCellBackBrush = new SolidBrush(sundayCellBackColor);

        // 再描画用バッファー
        private Bitmap bitmap;
        #endregion // member

        #region constructor
        /// <summary>
        /// The cell list is still empty here, so the LayerColor setter only stores the color for
        /// cells added later.
        /// </summary>
        public ScheduleContext(DocScheduleLayer docScheduleLayer)
        {
            this.InitializeComponent();

            this.ScheduleLayerId = docScheduleLayer.ScheduleLayerId;
            this.scheduleKindCode = docScheduleLayer.ScheduleKindCode;
            this.LayerColor = docScheduleLayer.LayerColor;
        }
        #endregion // constructor

        #region scheduleCell
        /// <summary>
        /// Holds the cells for recoloring, while Controls holds the same cells for display;
        /// RemoveSchedule takes a cell out of both.
        /// </summary>
        private List<ScheduleCell> scheduleCellList = new List<ScheduleCell>();

        /// <summary>
        /// The selected cell or null, shared by both click handlers, SetUnselected and
        /// RemoveSchedule.
        /// </summary>
        private ScheduleCell currentScheduleCell;

        public int ScheduleLayerId { get; private set; }

        /// <summary>
        /// 一件のスケジュールをControlに加える
        /// </summary>
        /// <param name="docSchedule"></param>
        public void AddSchedule(DocSchedule docSchedule)
        {
            // Relies on the range set by SetupControl; before that call both bounds are default
            // DateTime values.
            Rectangle rectangle = this.CalcScheduleRectangle(docSchedule);
            ScheduleCell scheduleCell =
                new ScheduleCell(this.layerColor, docSchedule) { Location = rectangle.Location, Size = rectangle.Size };

            // Clicks come back to this control for selection, and edit and remove requests are
            // forwarded to its own events.
            scheduleCell.onScheduleCellClick += this.OnScheduleCellClick;
            scheduleCell.onScheduleCellEdit += this.OnScheduleCellEdit;
            scheduleCell.onScheduleCellRemove += this.OnScheduleCellRemove;

            this.scheduleCellList.Add(scheduleCell);
            this.Controls.Add(scheduleCell);
            // Index 0 brings the new cell to the front of the z-order, above the docked PictureBox
            // and earlier cells.
            this.Controls.SetChildIndex(scheduleCell, 0);
        }

        public void RemoveSchedule(ScheduleCell scheduleCell)
        {
            // The cell is removed from both the list and the child controls so layout and
            // recoloring no longer reach it, stops being the selection, and is disposed.
            if (this.currentScheduleCell == scheduleCell)
            {
                this.currentScheduleCell = null;
            }
            this.scheduleCellList.Remove(scheduleCell);
            this.Controls.Remove(scheduleCell);
            scheduleCell.Dispose();
            this.Refresh();
        }
        #endregion // scheduleCell

        #region control
        /// <summary>
        /// The order matters: bounds first so the size and every rectangle use them, then the
        /// bitmap, then the cells, then a background redraw.
        /// </summary>
        public void SetupControl(DateTime startDateTime, DateTime endDateTime, List<DocSchedule> docScheduleList)
        {
            this.StartDateTime = startDateTime;
            this.EndDateTime = endDateTime;

            this.UpdateControlSize();

            foreach (var docSchedule in docScheduleList)
            {
                this.AddSchedule(docSchedule);
            }

            // 描画用バッファー
            this.UpdatePictureBox();
        }
        #endregion // control

        #region member property
        private DateTime StartDateTime
        {
            get { return this.startDateTime; }
            // Only the value returned by SchedulerUtility is stored, so the getter may differ from
            // the date passed to SetupControl.
            set { this.startDateTime = SchedulerUtility.GetMonth1stDay(value); }
        }

        private DateTime EndDateTime
        {
            get { return this.endDateTime; }
            set { this.endDateTime = SchedulerUtility.GetMonthLastDay(value); }
        }

        /// <summary>
        /// Write-only: keeps the color for cells added later and pushes it to every current cell.
        /// </summary>
        public Color LayerColor
        {
            set
            {
                this.layerColor = value;
                foreach (var scheduleCell in this.scheduleCellList)
                {
                    scheduleCell.LayerColor = value;
                }
            }
        }
        #endregion // member property

        #region MouseClick
        /// <summary>
        /// コントロールフォア・グランドのクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureBox_MouseClick(object sender, MouseEventArgs e)
        {
            // ＨＩＴテストは不要
            DocSchedule prevDocSchedule = this.currentScheduleCell != null ? this.currentScheduleCell.DocSchedule : null;

            if (this.currentScheduleCell != null)
            {
                this.currentScheduleCell.IsSelected = false;
                this.currentScheduleCell.Refresh();
                this.currentScheduleCell = null;
            }
            // Raised even when nothing was selected, in which case both arguments are null.
            this.onSelectedScheduleChanged(prevDocSchedule, null);
        }
        #endregion // MouseClick

        #region picture
        private void Draw(Bitmap offScreenBitmap)
        {
            // Each day cell is 48 pixels wide and ScheduleCell.CELL_HEIGHT high, whatever the
            // control's height.
            Size dateCellSize = new Size(dayWidth, ScheduleCell.CELL_HEIGHT);

            using (Graphics graphics = Graphics.FromImage(offScreenBitmap))
            {
                // The whole bitmap is cleared with the base brush first, so a redraw over the same
                // bitmap keeps nothing of the earlier picture.
                graphics.FillRectangle(this.baseBrush, new Rectangle(0, 0, offScreenBitmap.Size.Width, offScreenBitmap.Size.Height));

                int i = 0;
                // One cell per day from the start bound while dt is before the end bound, with i
                // as the column; the fifth day (i = 4) starts at x = 192.
                for (DateTime dt = this.startDateTime; dt < this.endDateTime; dt = dt.AddDays(1), i++)
                {
                    // The border below is drawn 1 pixel smaller than the cell so its right and
                    // bottom edges stay inside that cell.
                    Point dateCellLocation = new Point(i * dayWidth, 0);

                    // １日づつの対象領域座標
                    Rectangle dateCellRectangle = new Rectangle(dateCellLocation, dateCellSize);

                    // 曜日ごとの背景ブラシ
                    Brush dateCellBackBrush = null;
                    DayOfWeek dayOfWeek = dt.DayOfWeek;
                    if (dayOfWeek == DayOfWeek.Saturday || dayOfWeek == DayOfWeek.Sunday)
                    {
                        if (dayOfWeek == DayOfWeek.Saturday)
                        {
                            dateCellBackBrush = this.saturdayCellBackBrush;
                        }
                        else if (dayOfWeek == DayOfWeek.Sunday)
                        {
                            dateCellBackBrush = this.sundayCellBackBrush;
                        }
                    }
                    // 曜日ごとの背景色
                    if (dateCellBackBrush != null)
                    {
                        // Weekdays keep the base fill.
                        graphics.FillRectangle(dateCellBackBrush, dateCellRectangle);
                    }
                    // 区切り線
                    graphics.DrawRectangle(this.baseLinePen, dateCellLocation.X, dateCellLocation.Y, dateCellSize.Width - 1, dateCellSize.Height - 1);
                }

                // Refresh repaints the control so the PictureBox shows the bitmap it already holds
                // with its new content.
                this.Refresh();
            }
        }
        #endregion // picture

        #region calc coordinate
        /// <summary>
        /// スケジュール項目、一つに対するコントロールの座標を計算して返す
        /// </summary>
        /// <param name="docSchedule"></param>
        /// <returns></returns>
        public Rectangle CalcScheduleRectangle(DocSchedule docSchedule)
        {
            ScheduleDateTime scheduleDateTime = docSchedule.ScheduleDateTime;

            // Both ends pass through Util.ClampDateTime with the range bounds before any offset or
            // length is taken.
            DateTime clampedStart = Util.ClampDateTime(scheduleDateTime.StartDateTime, this.StartDateTime, this.EndDateTime);
            DateTime clampedEnd = Util.ClampDateTime(scheduleDateTime.EndDateTime, this.StartDateTime, this.EndDateTime);

            TimeSpan timeSpanOffset = clampedStart.Subtract(this.StartDateTime);
            TimeSpan timeSpanInterval = clampedEnd.Subtract(clampedStart);

            // The day part comes from the span since the range start, while hour and half-hour
            // come from the start's own clock time.
            int xDayOffset = timeSpanOffset.Days;
            int xHourOffset = clampedStart.Hour;
            int xMinuteOffset = clampedStart.Minute / 30;

            int xDayInterval = timeSpanInterval.Days;
            int xHourInterval = timeSpanInterval.Hours;
            int xMinuteInterval = timeSpanInterval.Minutes / 30;

            // With a midnight range start, a schedule starting 3 days later at 14:45 gives x = 3 ×
            // 48 + 14 × 2 + 1 = 173.
            Point scheduleCellPoint = new Point(
                (xDayOffset * dayWidth) + (xHourOffset * 2) + xMinuteOffset,
                0
            );

            // A length of 1 day, 6 hours and 30 minutes gives a width of 48 + 12 + 1 = 61 pixels.
            Size scheduleCellSize = new Size(
                (xDayInterval * dayWidth) + (xHourInterval * 2) + xMinuteInterval,
                ScheduleCell.CELL_HEIGHT
            );

            Rectangle scheduleCellRectangle =
                new Rectangle(scheduleCellPoint, scheduleCellSize);

            return scheduleCellRectangle;
        }

        private void UpdateControlSize()
        {
            // The control width follows the range at 48 pixels a day, the last day included, and
            // the height is kept.
            TimeSpan ts = this.endDateTime.Subtract(this.startDateTime);
            // If the span is 30 days plus part of a day, Days is 30 and the width is 31 × 48 =
            // 1488 pixels.
            this.Size = new Size((ts.Days + 1) * dayWidth, this.Size.Height);

            // The earlier image is disposed before a new bitmap replaces it; the field then refers
            // to the new one.
            if (this.pictureBox.Image != null)
            {
                this.pictureBox.Image.Dispose();
            }
            this.bitmap = new Bitmap(this.Size.Width, this.Size.Height);
            this.Draw(this.bitmap);
            this.pictureBox.Image = this.bitmap;
        }
        #endregion // calc coordinate

        #region picturebox-redraw
        /// <summary>
        /// 画面のフォア・背景用ピクチャーＢＯＸを書き換える
        /// </summary>
        private void UpdatePictureBox()
        {
            // Does nothing before UpdateControlSize has created the bitmap.
            if (this.bitmap != null)
            {
                this.Draw(this.bitmap);
            }
        }
        #endregion // picturebox-refresh

        #region event-etc
        /// <summary>
        /// スケジュールアイテムがクリックされる時のイベント
        /// </summary>
        public void OnScheduleCellClick(ScheduleCell scheduleCell)
        {
            DocSchedule prevDocSchedule = null;

            // If the same cell is clicked again, it is deselected and selected again, and the
            // event carries it as both the previous and the new schedule.
            if (this.currentScheduleCell != null)
            {
                prevDocSchedule = this.currentScheduleCell.DocSchedule;
                this.currentScheduleCell.IsSelected = false;
                this.currentScheduleCell.Refresh();
            }

            DocSchedule docSchedule = scheduleCell.DocSchedule;
            scheduleCell.IsSelected = true;
            scheduleCell.Refresh();
            this.currentScheduleCell = scheduleCell;

            this.onSelectedScheduleChanged(prevDocSchedule, docSchedule);
        }

        public void SetUnselected()
        {
            // Only a cell still among the child controls is cleared, and unlike the click handlers
            // no selection event is raised.
            if (this.currentScheduleCell != null)
            {
                foreach (var control in this.Controls)
                {
                    ScheduleCell sc = control as ScheduleCell;
                    if (this.currentScheduleCell == sc)
                    {
                        sc.IsSelected = false;
                        sc.Refresh();
                        this.currentScheduleCell = null;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// スケジュールアイテムの編集要求時のイベント
        /// </summary>
        public void OnScheduleCellEdit(ScheduleCell scheduleCell)
        {
            // Only forwards the request to the owner.
            this.onEditSchedule(scheduleCell);
        }

        /// <summary>
        /// スケジュールアイテムの削除要求時のイベント
        /// </summary>
        public void OnScheduleCellRemove(ScheduleCell scheduleCell)
        {
            // Only forwards the request; this control removes nothing until RemoveSchedule is
            // called.
            this.onRemoveSchedule(scheduleCell);
        }
        #endregion // event-etc

        #region contextMenuStrip
        // メニューを開いた右クリックの位置
        private Point contextMenuPoint;

        private ScheduleDateTime CalcScheduleDateTime(Point point)
        {
            // Integer division gives the day column; x = 100 gives 2, the third day of the range.
            int x_segment = point.X / dayWidth;

            DateTime start = this.StartDateTime.AddDays(x_segment);
            // The end is the last millisecond of that day, so the proposed schedule covers exactly
            // one whole day.
            DateTime end = start.AddDays(1).AddMilliseconds(-1);

            ScheduleDateTime scheduleDateTime = new ScheduleDateTime()
            {
                StartDateTime = start,
                EndDateTime = end
            };

            return scheduleDateTime;
        }

        // The mouse position is read when the menu opens, at the right-click, and converted
        // from screen to control coordinates.
        private void contextMenuStrip_ScheduleContext_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.contextMenuPoint = this.PointToClient(Control.MousePosition);
        }

        //[スケジュールを追加]ContextMenuStrip
        private void ToolStripMenuItem_AddSchedule_Click(object sender, EventArgs e)
        {
            ScheduleDateTime scheduleDateTime =
                CalcScheduleDateTime(this.contextMenuPoint);

            // No cell is added here; the control only reports its layer id, kind code and the
            // clicked day to the owner.
            this.onAddSchedule(this.ScheduleLayerId, this.scheduleKindCode, scheduleDateTime);
        }
        #endregion // contextMenuStrip
    } // ScheduleContext
} // namespace Gallerex.MonsterDash.Controls
