/*
 * Draws a two-row date header (year/month labels above, day numbers below) for the range from
 * StartDateTime to EndDateTime into an off-screen bitmap 48 pixels wide per day. On each paint it
 * copies the window that starts at Origin onto the picture box's image. Setting either date stores
 * the value SchedulerUtility returns and marks the buffer dirty, so the next picture box paint
 * rebuilds it. Setting Origin clamps it to the buffer width and repaints, and each size change
 * recreates the picture box image at the control's size.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Gallerex.Sdk.Documents;
using Gallerex.Sdk.Forms;
using Gallerex.Sdk.Tool;
using Gallerex.MonsterDash.Documents;
using Gallerex.MonsterDash.SchdulerUtil;

namespace Gallerex.MonsterDash.Controls
{
	/// <summary>
	/// スケジュールヘッダークラス
	/// </summary>
	public partial class ScheduleHeader : UserControl
	{
		#region 定数
		#region スケジュール座標系
		/// <summary>
		/// スケジュール月行の高さ
		/// </summary>
		private const int MONTH_LAYER_CELL_HEIGHT = 20;
		/// <summary>
		/// スケジュール日行のセルの幅
		/// </summary>
		private const int DAY_LAYER_CELL_WIDTH = 48;
		/// <summary>
		/// スケジュール日行のセルの高さ
		/// </summary>
		private const int DAY_LAYER_CELL_HEIGHT = 20;
		#endregion
		#endregion

		#region メンバ変数
		/// <summary>
		/// 表示開始日時
		/// </summary>
		private DateTime startDateTime = DateTime.Now.AddMonths( -1 );
		/// <summary>
		/// 表示終了日時
		/// </summary>
		private DateTime endDateTime = DateTime.Now.AddMonths( 1 );
		/// <summary>
		/// DirtyFlag
		/// </summary>
		private bool isDirty = true;
		/// <summary>
		/// 線色情報
		/// </summary>
		private Pen linePen = Pens.Black;
		/// <summary>
		/// コントロール色情報
		/// </summary>
		private Brush controlBrush = SystemBrushes.Control;
		/// <summary>
		/// 土曜日背景色情報
		/// </summary>
		private Brush saturdayCellBackBrush = Brushes.CornflowerBlue;
		/// <summary>
		/// 日曜日背景色情報
		/// </summary>
		private Brush sundayCellBackBrush = Brushes.IndianRed;
		/// <summary>
		/// 文字色情報
		/// </summary>
		private Brush stringBrush = Brushes.Black;
		#endregion

		#region アクセサ
		/// <summary>
		/// 描画のためのオフスクリーンバッファ
		/// </summary>
		private Bitmap offScreenBitmap = null;
		#endregion

		#region 初期化と解放
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public ScheduleHeader()
		{
			// コンポーネントの初期化
			InitializeComponent();
		}
		#endregion

		#region メソッド
		/// <summary>
		/// オフスクリーンバッファを更新する
		/// </summary>
		private void UpdateOffScreenBitmap()
		{
			// isDirty starts true, so the first paint builds the buffer; later paints reuse it
			// until a date setter raises the flag again.
			if( !isDirty )
			{
				return;
			}

			// Bitmapを破棄
			if ( offScreenBitmap != null )
			{
				offScreenBitmap.Dispose();
			}
			// There is one cell per day, counting both ends: with start at 00:00 on the 1st and
			// end at 23:59:59 on the 31st, span.Days is 30, so the buffer is 31 × 48 = 1488 pixels
			// wide.
			TimeSpan span = endDateTime.Subtract( startDateTime );
			
			int width = ( span.Days + 1 ) * DAY_LAYER_CELL_WIDTH;
			offScreenBitmap = new Bitmap( width, this.Size.Height );

			Draw( offScreenBitmap );
			
			isDirty = false;
		}
		/// <summary>
		/// 原点位置
		/// </summary>
		public int Origin
		{
			get
			{
				return origin;
			}
			set
			{
				// Origin is kept between 0 and the buffer width, recomputed from the current
				// dates: with a width of 1488, 2000 becomes 1488 and -5 becomes 0.
				TimeSpan span = endDateTime.Subtract( startDateTime );
				int width = ( span.Days + 1 ) * DAY_LAYER_CELL_WIDTH;
				origin = Math.Max( Math.Min( value, width ), 0 );
				// Refresh repaints at once, so the shifted window shows without waiting for
				// another invalidation.
				pictureBox.Refresh();
			}
		}
		/// <summary>
		/// 表示開始日時
		/// </summary>
		public DateTime StartDateTime
		{
			get
			{
				return startDateTime;
			}
			set
			{
				startDateTime = SchedulerUtility.GetMonth1stDay( value );
				// No repaint is requested here; the new range appears on the next paint, which
				// rebuilds the buffer because of this flag.
				isDirty = true;
			}
		}
		/// <summary>
		/// 表示終了日時
		/// </summary>
		public DateTime EndDateTime
		{
			get
			{
				return endDateTime;
			}
			set
			{
				endDateTime = SchedulerUtility.GetMonthLastDay( value );
				isDirty = true;
			}
		}
		#endregion

		#region イベントハンドラ
		/// <summary>
		/// マウスダウンイベントハンドラ
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ScheduleHeader_MouseDown( object sender, MouseEventArgs e )
		{
		}
		/// <summary>
		/// マウスムーブイベントハンドラ
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ScheduleHeader_MouseMove( object sender, MouseEventArgs e )
		{
		}
		/// <summary>
		/// マウスアップイベントハンドラ
		/// </summary>
		/// <param name="sender">イベント発生源</param>
		/// <param name="e">イベントデータ</param>
		private void ScheduleHeader_MouseUp( object sender, MouseEventArgs e )
		{
		}
		#endregion

		#region 描画
		/// <summary>
		/// 描画メイン
		/// </summary>
		/// <param name="offScreenBitmap">オフスクリーン描画イメージ</param>
		private void Draw( Bitmap offScreenBitmap )
		{
			using( Graphics graph = Graphics.FromImage( offScreenBitmap ) )
			{
				// 描画範囲を取得
				Size rectSize = offScreenBitmap.Size;

				// 描画座標
				Point start = Point.Empty;
				Point lineStart = Point.Empty;
				Point lineEnd = Point.Empty;

				// 大きさ情報
				Size dayCellSize = new Size( DAY_LAYER_CELL_WIDTH, DAY_LAYER_CELL_HEIGHT );

				// 背景色で塗りつぶす
				graph.FillRectangle( controlBrush, new Rectangle( 0, 0, rectSize.Width, rectSize.Height ) );
				// 目盛を描画
				int x = 0;
				// Seeding with the first day's month keeps the first column from counting as a
				// month change, so its divider stays in the day row.
				int itrMonth = startDateTime.Month;
				for ( DateTime iter = startDateTime; iter < endDateTime; iter = iter.AddDays( 1 ), x++ )
				{
					start.X = x * DAY_LAYER_CELL_WIDTH;
					start.Y = 0;
					lineStart.X = lineEnd.X = start.X;
					// セル罫線位置計算
					if ( itrMonth != iter.Month )
					{
						// 月が変更された時は、月行も描く
						lineStart.Y = 0;
						// On the first day of a new month the divider runs from the top through
						// the month row; a range starting on the 1st of a 31-day month puts it at
						// column 31, x = 1488.
						lineEnd.Y = rectSize.Height;

						itrMonth = iter.Month;
					}
					else
					{
						// Within a month the divider starts at y = 20, the top of the day row.
						lineStart.Y = DAY_LAYER_CELL_HEIGHT;
						lineEnd.Y = rectSize.Height;
					}
					// 土日背景色塗りつぶし
					DayOfWeek dayOfWeek = iter.DayOfWeek;
					if ( dayOfWeek == DayOfWeek.Saturday || dayOfWeek == DayOfWeek.Sunday )
					{
						// Weekend shading covers only the day row, a 48 × 20 rectangle at y = 20.
						Rectangle dayCellRect = new Rectangle( new Point( start.X, DAY_LAYER_CELL_HEIGHT ), dayCellSize );

						Brush brush = null;
						if ( dayOfWeek == DayOfWeek.Saturday ) brush = saturdayCellBackBrush;
						else if ( dayOfWeek == DayOfWeek.Sunday ) brush = sundayCellBackBrush;

						graph.FillRectangle( brush, dayCellRect );
					}
					// The month label appears once per month, on the 15th, half a cell right of
					// that day's divider and centred in the month row: a 12-pixel-high string
					// lands at y = (20 − 12) / 2 = 4.
					if ( iter.Day == 15 )
					{ // 15日に月年表示
						string text = string.Format( "{0}/{1}", iter.Year, iter.Month );
						SizeF size = graph.MeasureString( text, this.Font );
						Point textLocation = lineStart;
						textLocation.X += DAY_LAYER_CELL_WIDTH / 2;
						textLocation.Y = (int)( ( MONTH_LAYER_CELL_HEIGHT - size.Height ) / 2 );
						graph.DrawString( text, this.Font, stringBrush, textLocation );
					}
					// The divider is drawn after the weekend fill so the fill cannot cover it.
					graph.DrawLine( linePen, lineStart, lineEnd );

					// 日付スケール単位は１日単位
					string dayText = iter.Day.ToString();
					SizeF daySize = graph.MeasureString( dayText, this.Font );
					Point dayLocation = lineStart;
					// The number is centred in the cell and in the day row: a 14 × 12 string gets
					// an x offset of (48 − 14) / 2 = 17 and y = 20 + (20 − 12) / 2 = 24.
					dayLocation.X += (int)( ( DAY_LAYER_CELL_WIDTH - daySize.Width ) / 2 );
					dayLocation.Y = MONTH_LAYER_CELL_HEIGHT + (int)( ( DAY_LAYER_CELL_HEIGHT - daySize.Height ) / 2 );
					graph.DrawString( dayText, this.Font, stringBrush, dayLocation );
				}

				// 下部の範囲線
				lineStart.X = 0;
				// The row separator is drawn last, after every fill and label.
				lineStart.Y = MONTH_LAYER_CELL_HEIGHT;
				lineEnd.X = rectSize.Width - 1;
				lineEnd.Y = lineStart.Y;
				graph.DrawLine( linePen, lineStart, lineEnd );
			}
		}

		/// <summary>
		/// ペイント処理
		/// </summary>
		/// <param name="sender">イベント発生源</param>
		/// <param name="e">イベントデータ</param>
		private void pictureBox_Paint( object sender, PaintEventArgs e )
		{
			UpdateOffScreenBitmap();

			// The image is null while the control has zero width or height, and then nothing is
			// drawn.
			if ( pictureBox.Image != null && offScreenBitmap != null )
			{
				// ハードウェアの制約でペイントイベントの中で描画していく
				using ( Graphics graph = Graphics.FromImage( pictureBox.Image ) )
				{
					// This copies the buffer slice that starts at origin and has the picture box's
					// size; Origin 96 skips the first two day columns (96 / 48).
					graph.DrawImage( offScreenBitmap,
						new Rectangle( 0, 0, pictureBox.Width, pictureBox.Height ),
						new Rectangle( origin, 0, pictureBox.Width, pictureBox.Height ),
						GraphicsUnit.Pixel );
				}
				// ピクチャーボックスはこのイベントの前にイメージを描いているので、更新したイメージを描き直す
				e.Graphics.DrawImage( pictureBox.Image, 0, 0 );
			}
		}
		/// <summary>
		/// サイズ変更イベント
		/// </summary>
		/// <param name="sender">イベント発生源</param>
		/// <param name="e">イベントデータ</param>
		private void pictureBox_SizeChanged( object sender, EventArgs e )
		{
			PictureBox pb = sender as PictureBox;

			// 大きさを再設定
			if( pb.Image != null )
			{
				pb.Image.Dispose();
			}
			// 最小化などで幅か高さが 0 になった時は、イメージを持たない
			pb.Image = ( 0 < this.Size.Width && 0 < this.Size.Height ) ? new Bitmap( this.Size.Width, this.Size.Height ) : null;
			// Both the control and the picture box are refreshed so the new image is painted at
			// once.
			this.Refresh();

			pb.Refresh();
		}
		/// <summary>
		/// ペイントイベント
		/// </summary>
		/// <param name="sender">イベント発生源</param>
		/// <param name="e">イベントデータ</param>
		private void ScheduleHeader_Paint( object sender, PaintEventArgs e )
		{
			// Painting the control only forwards to the picture box, which does all the drawing in
			// pictureBox_Paint.
			pictureBox.Refresh();
		}
		#endregion
	}
}
