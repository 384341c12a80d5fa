using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Gallerex.MonsterDash.Documents;
using Gallerex.Sdk.Forms;

namespace Gallerex.MonsterDash.Controls
{
	/// <summary>
	/// スケジュールレイヤーコントロール
	/// </summary>
	public partial class ScheduleLayer : UserControl
	{
		#region メンバ変数
		/// <summary>
		/// レイヤー色変更通知時ハンドラのデリゲート
		/// </summary>
		public delegate void OnLayerColorChanged( ScheduleLayer scheduleLayer, Color color );
		/// <summary>
		/// レイヤー色変更通知時ハンドラ
		/// </summary>
		public event OnLayerColorChanged onLayerColorChanged = delegate{};

		/// <summary>
		/// ドキュメント
		/// </summary>
		private DocScheduleLayer docScheduleLayer;
		/// <summary>
		/// 描画線
		/// </summary>
		private Pen linePen = new Pen( Brushes.Silver );
		#endregion

		#region 初期化&解放
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public ScheduleLayer( DocScheduleLayer docScheduleLayer )
		{
			// コンポーネントの初期化
			InitializeComponent();

			// 名称を更新
			textBox_LayerName.Text = docScheduleLayer.ScheduleLayerName;

			// ドキュメントを設定
			this.docScheduleLayer = docScheduleLayer;
			// ボタン背景色を取得
			LayerColor = docScheduleLayer.LayerColor;
		}
		#endregion

		#region アクセサ
		/// <summary>
		/// レイヤー色
		/// </summary>
		public Color LayerColor
		{
			// There is no separate field. The button's BackColor is the only place the colour is
			// stored.
			get
			{
				return button_Color.BackColor;
			}
			set
			{
				button_Color.BackColor = value;
			}
		}
		#endregion

		#region イベントハンドラ
		/// <summary>
		/// ペイントイベント
		/// </summary>
		/// <param name="sender">イベント発生源</param>
		/// <param name="e">イベントデータ</param>
		private void ScheduleLayer_Paint( object sender, PaintEventArgs e )
		{
			Graphics graph = e.Graphics;
			// A one-pixel pen draws width + 1 pixels, so the size is reduced by one to keep the
			// right and bottom edges visible. For example, a 150x26 control gets a border covering
			// x 0..149 and y 0..25.
			graph.DrawRectangle( linePen, 0, 0, this.Size.Width - 1, this.Size.Height - 1 );
		}
		/// <summary>
		/// ダブルクリックイベント
		/// </summary>
		/// <param name="sender">イベント発生源</param>
		/// <param name="e">イベントデータ</param>
		private void textBox_LayerName_DoubleClick( object sender, EventArgs e )
		{
			TextBox textBox = sender as TextBox;
			// The designer makes the name read-only, so it can be edited only after a
			// double-click.
			textBox.ReadOnly = false;
			textBox.Focus();
		}
		/// <summary>
		/// キーダウンイベント
		/// </summary>
		/// <param name="sender">イベント発生源</param>
		/// <param name="e">イベントデータ</param>
		private void textBox_LayerName_KeyDown( object sender, KeyEventArgs e )
		{
			TextBox textBox = sender as TextBox;

			if( e.KeyCode == Keys.Enter )
			{
				// Enter locks the box again and writes the typed name to docScheduleLayer.
				textBox.ReadOnly = true;
				docScheduleLayer.ScheduleLayerName = textBox.Text;
			}
		}
		/// <summary>
		/// クリックイベント
		/// </summary>
		/// <param name="sender">イベント発生源</param>
		/// <param name="e">イベントデータ</param>
		private void button_Color_Click( object sender, EventArgs e )
		{
			// カラーダイアログを呼び出す
			ColorDialog colorDialog = new ColorDialog();
			if( colorDialog.ShowDialog() == DialogResult.OK )
			{
				// 設定を更新
				LayerColor = colorDialog.Color;
				// The document is updated before the event fires, so handlers that read the
				// document see the new colour.
				docScheduleLayer.LayerColor = LayerColor;

				// The event starts with an empty delegate, so raising it with no subscribers does
				// not throw.
				onLayerColorChanged( this, LayerColor );
			}
			colorDialog.Dispose();
		}
		#endregion
	}
}
