/*
 * Holds the schedule document being edited: layers, which are calendar rows, and schedules, shared
 * through the static Instance. CreateNewDocument builds a document with one layer per fixed
 * ScheduleLayer value and derives each layer's kind, gacha type and display location from its
 * Japanese name. The Create and Copy methods make layers or schedules with fresh IDs but leave
 * adding them to the caller. IDs come from the lists as they stand, so two schedules created
 * before either is added get the same ID. GetDataList hands either list out as objects for writing
 * to a database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Gallerex.Sdk.Documents;
using Gallerex.MonsterDash.Codes;
using Gallerex.MonsterDash.Data;
using Gallerex.MonsterDash.Tool;

namespace Gallerex.MonsterDash.Documents
{
	/// <summary>
	/// スケジュールドキュメント (monster-dash-scheduler.xml)
	/// </summary>
	public class DocMonsterDashSchedule : DocBase
	{
		/// <summary>
		/// 追加したスケジュールレイヤーの ID の下限 (固定レイヤーの ID はこれより小さい)
		/// </summary>
		public const int NEW_SCHEDULE_LAYER_ID_MIN = 400000;

		/// <summary>
		/// 編集中のドキュメント (ファイルを読み込む前は空のドキュメント)
		/// </summary>
		public static DocMonsterDashSchedule Instance { get; set; } = new DocMonsterDashSchedule();

		public List<DocScheduleLayer> DocScheduleLayerList { get; set; } = new List<DocScheduleLayer>();
		public List<DocSchedule> DocScheduleList { get; set; } = new List<DocSchedule>();

		/// <summary>
		/// 固定のスケジュールレイヤーを持つ新しいドキュメントを作る
		/// </summary>
		public static DocMonsterDashSchedule CreateNewDocument()
		{
			DocMonsterDashSchedule docMonsterDashSchedule = new DocMonsterDashSchedule();
			List<ScheduleKindCode> scheduleKindCodeList = CodeUtility.GetCodeList<ScheduleKindCode>();
			List<GachaTypeCode> gachaTypeCodeList = CodeUtility.GetCodeList<GachaTypeCode>();
			List<DisplayLocationCode> displayLocationCodeList = CodeUtility.GetCodeList<DisplayLocationCode>();
			foreach (DocScheduleLayer.ScheduleLayer scheduleLayer in Enum.GetValues(typeof(DocScheduleLayer.ScheduleLayer)))
			{
				// None is skipped, so it never becomes a layer.
				if (scheduleLayer == DocScheduleLayer.ScheduleLayer.None)
				{
					continue;
				}
				string name = scheduleLayer.ToString();
				DocScheduleLayer docScheduleLayer = new DocScheduleLayer()
				{
					ScheduleLayerId = (int)scheduleLayer,
					ScheduleLayerName = name,
					// 名前の先頭が種別名 (ステージソロはステージ)、ガチャはガチャタイプ名、バナーは表示先名で終わる
					ScheduleKindCode = scheduleKindCodeList.Last(code => name.StartsWith(CodeUtility.GetName(code))),
					GachaTypeCode = gachaTypeCodeList.LastOrDefault(code => name.EndsWith(CodeUtility.GetName(code))),
					DisplayLocationCode = displayLocationCodeList.LastOrDefault(code => name.EndsWith(CodeUtility.GetName(code)))
				};
				docMonsterDashSchedule.DocScheduleLayerList.Add(docScheduleLayer);
			}
			return docMonsterDashSchedule;
		}

		/// <summary>
		/// 新しいスケジュールレイヤーを作る (ドキュメントには加えない)
		/// </summary>
		public DocScheduleLayer CreateNewDocScheduleLayer(ScheduleKindCode scheduleKindCode)
		{
			// Added layers start at NEW_SCHEDULE_LAYER_ID_MIN and after that follow the largest
			// existing ID. With only fixed layers 1–21, Max(399999, 21) + 1 = 400000; if layer
			// 400005 exists, the result is 400006.
			int id = Math.Max(NEW_SCHEDULE_LAYER_ID_MIN - 1, this.DocScheduleLayerList.Select(layer => layer.ScheduleLayerId).DefaultIfEmpty(0).Max()) + 1;
			return new DocScheduleLayer()
			{
				ScheduleLayerId = id,
				ScheduleLayerName = CodeUtility.GetName(scheduleKindCode) + id,
				ScheduleKindCode = scheduleKindCode,
				GachaTypeCode = GachaTypeCode.EVENT
			};
		}

		/// <summary>
		/// 今日一日の新しいスケジュールを作る (ドキュメントには加えない)
		/// </summary>
		public DocSchedule CreateNewDocSchedule(int scheduleLayerId)
		{
			// ScheduleKindCode stays Undef (0) and DataId stays -1 from DocSchedule's defaults.
			return new DocSchedule()
			{
				ScheduleId = this.NewScheduleId(),
				DataStatusCode = DataStatusCode.有効,
				ScheduleLayerId = scheduleLayerId,
				ScheduleDateTime = new ScheduleDateTime()
				{
					StartDateTime = DateTime.Today,
					EndDateTime = DateTime.Today.AddDays(1).AddMilliseconds(-1)
				}
			};
		}

		/// <summary>
		/// スケジュールのコピーを新しい ID で作る (ドキュメントには加えない)
		/// </summary>
		public DocSchedule CopyDocSchedule(DocSchedule docSchedule)
		{
			DocSchedule newDocSchedule = new DocSchedule();
			newDocSchedule.Copy(docSchedule);
			// Copy also takes the source ID, so it has to be replaced after the copy.
			newDocSchedule.ScheduleId = this.NewScheduleId();
			return newDocSchedule;
		}

		/// <summary>
		/// データベースに書き込む型のデータ
		/// </summary>
		public List<object> GetDataList(Type type)
		{
			// Each call returns a new list, so adding to or removing from it leaves the document
			// unchanged.
			if (type == typeof(DocSchedule))
			{
				return this.DocScheduleList.Cast<object>().ToList();
			}
			if (type == typeof(DocScheduleLayer))
			{
				return this.DocScheduleLayerList.Cast<object>().ToList();
			}
			// Any other type gets an empty list, not null.
			return new List<object>();
		}

		private int NewScheduleId()
		{
			// The result is one more than the largest ScheduleId, or 1 when there are none. For
			// IDs 3 and 7 it gives 8; gaps left by deleted schedules are not reused.
			return this.DocScheduleList.Select(docSchedule => docSchedule.ScheduleId).DefaultIfEmpty(0).Max() + 1;
		}
	}
}
