using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Gallerex.Sdk.Documents;
using Gallerex.Sdk.Forms;
using Gallerex.MonsterDash.Documents;
using Gallerex.MonsterDash.SchdulerUtil;
using Gallerex.Sdk.Tool;

namespace Gallerex.MonsterDash.Controls
{
	/// <summary>
	/// スケジュールヘッダークラス
	/// </summary>
	public partial class ScheduleHeader : UserControl
	{
		#region メンバ変数
		/// <summary>
		/// 原点の位置
		/// </summary>
		private int origin = 0;
		/// <summary>
		/// 必要なデザイナ変数
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// 描画先ピクチャーボックス
		/// </summary>
		private PictureBox pictureBox;
		#endregion

		#region コンポーネント デザイナで生成されたコード
		/// <summary>
		/// 使用中のリソースをすべてクリーンアップする
		/// </summary>
		/// <param name="disposing">マネージ リソースを破棄する場合は true</param>
		protected override void Dispose( bool disposing )
		{
			// components stays null unless the designer adds container-owned components. The
			// picture box is a child control, so base.Dispose disposes it through Controls.
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			// The picture box does not dispose its image, so the image and the off-screen bitmap
			// are released here, on every dispose path.
			if( disposing )
			{
				if( pictureBox.Image != null )
				{
					pictureBox.Image.Dispose();
				}
				if( offScreenBitmap != null )
				{
					offScreenBitmap.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// デザイナ サポートに必要なメソッド
		/// </summary>
		private void InitializeComponent()
		{
			this.pictureBox = new PictureBox();
			( (System.ComponentModel.ISupportInitialize)( this.pictureBox ) ).BeginInit();
			this.SuspendLayout();
			// 
			// pictureBox
			// 
			this.pictureBox.Dock = DockStyle.Fill;
			this.pictureBox.Location = new Point( 0, 0 );
			this.pictureBox.Margin = new Padding( 4, 3, 4, 3 );
			this.pictureBox.Name = "pictureBox";
			this.pictureBox.Size = new Size( 533, 40 );
			this.pictureBox.TabIndex = 0;
			this.pictureBox.TabStop = false;
			this.pictureBox.SizeChanged += new EventHandler( this.pictureBox_SizeChanged );
			this.pictureBox.Paint += new PaintEventHandler( this.pictureBox_Paint );
			// 
			// ScheduleHeader
			// 
			this.AutoScaleDimensions = new SizeF( 8F, 12F );
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add( this.pictureBox );
			this.Font = new Font( "MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, ( (byte)( 128 ) ) );
			this.Margin = new Padding( 0 );
			this.Name = "ScheduleHeader";
			this.Size = new Size( 533, 40 );
			this.Paint += new PaintEventHandler( this.ScheduleHeader_Paint );
			this.MouseDown += new MouseEventHandler( this.ScheduleHeader_MouseDown );
			this.MouseMove += new MouseEventHandler( this.ScheduleHeader_MouseMove );
			this.MouseUp += new MouseEventHandler( this.ScheduleHeader_MouseUp );
			( (System.ComponentModel.ISupportInitialize)( this.pictureBox ) ).EndInit();
			this.ResumeLayout( false );
		}
		#endregion
	}
}
