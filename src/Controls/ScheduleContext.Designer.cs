namespace Gallerex.MonsterDash.Controls
{
    partial class ScheduleContext
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // 親コントロールからの破棄でも、インスタンスごとのブラシとバッファーを解放する
            if (disposing)
            {
                this.saturdayCellBackBrush.Dispose();
                this.sundayCellBackBrush.Dispose();
                if (this.bitmap != null)
                {
                    this.bitmap.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pictureBox = new System.Windows.Forms.PictureBox();
            this.contextMenuStrip_ScheduleContext = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripMenuItem_AddSchedule = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
            this.contextMenuStrip_ScheduleContext.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox
            // 
            this.pictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox.Location = new System.Drawing.Point(0, 0);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new System.Drawing.Size(400, 26);
            this.pictureBox.TabIndex = 0;
            this.pictureBox.TabStop = false;
            this.pictureBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseClick);
            // 
            // contextMenuStrip_ScheduleContext
            // 
            this.contextMenuStrip_ScheduleContext.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_AddSchedule});
            this.contextMenuStrip_ScheduleContext.Name = "contextMenuStrip_ScheduleContext";
            this.contextMenuStrip_ScheduleContext.Size = new System.Drawing.Size(185, 26);
            this.contextMenuStrip_ScheduleContext.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_ScheduleContext_Opening);
            // 
            // ToolStripMenuItem_AddSchedule
            // 
            this.ToolStripMenuItem_AddSchedule.Name = "ToolStripMenuItem_AddSchedule";
            this.ToolStripMenuItem_AddSchedule.Size = new System.Drawing.Size(184, 22);
            this.ToolStripMenuItem_AddSchedule.Text = "スケジュールを追加";
            this.ToolStripMenuItem_AddSchedule.Click += new System.EventHandler(this.ToolStripMenuItem_AddSchedule_Click);
            // 
            // ScheduleContext
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ContextMenuStrip = this.contextMenuStrip_ScheduleContext;
            this.Controls.Add(this.pictureBox);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ScheduleContext";
            this.Size = new System.Drawing.Size(400, 26);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
            this.contextMenuStrip_ScheduleContext.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.PictureBox pictureBox;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_ScheduleContext;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_AddSchedule;
    }
}
