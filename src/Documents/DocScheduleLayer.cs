/*
 * Models one calendar row that groups schedules by kind, with a gacha type, a display location and
 * a colour. The nested ScheduleLayer enum lists the fixed rows; their values are their layer IDs,
 * and CreateNewDocument parses their names. LayerColor is left out of XML, and LayerColorArgb
 * carries it as an int instead.
 */
using System.Drawing;
using System.Xml.Serialization;
using Gallerex.Sdk.Documents;
using Gallerex.MonsterDash.Codes;

namespace Gallerex.MonsterDash.Documents
{
	/// <summary>
	/// スケジュールレイヤー (カレンダーの一行)
	/// </summary>
	public class DocScheduleLayer : IDocEntity
	{
		/// <summary>
		/// 固定のスケジュールレイヤー (値はレイヤー ID)
		/// </summary>
		public enum ScheduleLayer
		{
			None = 0,
			ゲームバランス = 1,
			キャンペーン = 2,
			ガチャノーマル = 3,
			ガチャプレミアム = 4,
			ガチャイベント = 5,
			アイテムショップ = 6,
			ログインボーナス = 7,
			友達招待 = 8,
			バナーホーム = 9,
			バナーレースTOP = 10,
			バナーモンスターTOP = 11,
			バナーショップTOP = 12,
			バナーガチャTOP = 13,
			バナーフレンドTOP = 14,
			バナーその他TOP = 15,
			告知 = 16,
			ステージソロ = 17,
			ミッション = 18,
			メール = 19,
			ステージマルチ = 20,
			ステージフレンド = 21
		}

		/// <summary>
		/// 未選択を表す無効値
		/// </summary>
		public static readonly DocScheduleLayer INVALID = new DocScheduleLayer() { ScheduleLayerId = -1 };

		public int ScheduleLayerId { get; set; }
		public string ScheduleLayerName { get; set; } = "";
		public ScheduleKindCode ScheduleKindCode { get; set; }
		public GachaTypeCode GachaTypeCode { get; set; }
		public DisplayLocationCode DisplayLocationCode { get; set; }

		[XmlIgnore]
		public Color LayerColor { get; set; } = Color.LightSteelBlue;

		/// <summary>
		/// 保存用のレイヤー色 (ARGB)
		/// </summary>
		public int LayerColorArgb
		{
			get { return this.LayerColor.ToArgb(); }
			// FromArgb keeps the ARGB value but not a known-colour name, so a loaded
			// LightSteelBlue compares unequal to Color.LightSteelBlue.
			set { this.LayerColor = Color.FromArgb(value); }
		}

		/// <summary>
		/// The explicit interface members expose the layer ID and name as a generic entity.
		/// </summary>
		int IDocEntity.Id
		{
			get { return this.ScheduleLayerId; }
		}

		string IDocEntity.Name
		{
			get { return this.ScheduleLayerName; }
		}
	}
}
