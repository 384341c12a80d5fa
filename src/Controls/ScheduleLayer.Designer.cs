using System;
using System.Drawing;
using System.Windows.Forms;

namespace Gallerex.MonsterDash.Controls
{
	partial class ScheduleLayer
	{
		/// <summary>
		/// 必要なデザイナ変数
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップする
		/// </summary>
		/// <param name="disposing">マネージ リソースを破棄する場合は true</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			// 親コントロールからの破棄でも、インスタンスごとのペンを解放する
			if( disposing )
			{
				linePen.Dispose();
			}
			base.Dispose( disposing );
		}

		#region コンポーネント デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッド
		/// </summary>
		private void InitializeComponent()
		{
			this.textBox_LayerName = new TextBox();
			this.button_Color = new Button();
			this.SuspendLayout();
			// 
			// textBox_LayerName
			// 
			this.textBox_LayerName.Font = new Font( "MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, ( (byte)( 128 ) ) );
			this.textBox_LayerName.Location = new Point( 3, 4 );
			this.textBox_LayerName.Name = "textBox_LayerName";
			this.textBox_LayerName.ReadOnly = true;
			this.textBox_LayerName.Size = new Size( 121, 19 );
			this.textBox_LayerName.TabIndex = 0;
			this.textBox_LayerName.DoubleClick += new EventHandler( this.textBox_LayerName_DoubleClick );
			this.textBox_LayerName.KeyDown += new KeyEventHandler( this.textBox_LayerName_KeyDown );
			// 
			// button_Color
			// 
			this.button_Color.FlatStyle = FlatStyle.Flat;
			this.button_Color.Location = new Point( 127, 4 );
			this.button_Color.Name = "button_Color";
			this.button_Color.Size = new Size( 20, 20 );
			this.button_Color.TabIndex = 1;
			this.button_Color.UseVisualStyleBackColor = true;
			this.button_Color.Click += new EventHandler( this.button_Color_Click );
			// 
			// ScheduleLayer
			// 
			this.AutoScaleDimensions = new SizeF( 6F, 12F );
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add( this.button_Color );
			this.Controls.Add( this.textBox_LayerName );
			this.Margin = new Padding( 0 );
			this.Name = "ScheduleLayer";
			this.Size = new Size( 150, 26 );
			this.Paint += new PaintEventHandler( this.ScheduleLayer_Paint );
			this.ResumeLayout( false );
			this.PerformLayout();
		}
		#endregion

		/// <summary>
		/// レイヤー名テキストボックス
		/// </summary>
		private TextBox textBox_LayerName;
		/// <summary>
		/// レイヤー色ボタン
		/// </summary>
		private Button button_Color;
	}
}
