/*
 * Maps schedule and schedule-layer documents onto the columns of the schedule and schedule_layer
 * tables. Each entry pairs a column name with a lambda that reads that column's value from one
 * document. Enum codes are cast to int so the column stores the numeric code. List-valued fields
 * are flattened into comma-separated strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Gallerex.Sdk.Rdb;
using Gallerex.MonsterDash.Documents;

namespace Gallerex.MonsterDash.SchdulerUtil
{
	/// <summary>
	/// スケジュールデータとテーブル (md_master_db.sql) の対応
	/// </summary>
	public class ScheduleTableMappingConfig : TableMappingConfig
	{
		/// <summary>
		/// 日時の書式 (分割時間の文字列)
		/// </summary>
		private const string DATE_TIME_FORMAT = "yyyy-MM-dd HH:mm:ss";

		public ScheduleTableMappingConfig()
		{
			// Weekdays become their int codes joined by commas; for example, codes with values 6
			// and 0 give "6,0". Each split period becomes "start/end" in DATE_TIME_FORMAT, so two
			// periods give "2014-10-01 10:00:00/2014-10-01 12:00:00,2014-10-02 10:00:00/2014-10-02
			// 12:00:00". An empty list gives an empty string from string.Join.
			this.AddTableMapping("スケジュール", "schedule", new Dictionary<string, Func<DocSchedule, object>>
			{
				{ "schedule_id", doc => doc.ScheduleId },
				{ "data_status", doc => (int)doc.DataStatusCode },
				{ "schedule_layer_id", doc => doc.ScheduleLayerId },
				{ "schedule_name", doc => doc.ScheduleName },
				{ "schedule_kind", doc => (int)doc.ScheduleKindCode },
				{ "data_id", doc => doc.DataId },
				{ "schedule_type", doc => (int)doc.ScheduleTypeCode },
				{ "start_date_time", doc => doc.ScheduleDateTime.StartDateTime },
				{ "end_date_time", doc => doc.ScheduleDateTime.EndDateTime },
				// 曜日は値のカンマ区切り、分割時間は「開始/終了」のカンマ区切り
				{ "day_of_week", doc => string.Join(",", doc.DayOfWeekCodeList.Select(code => (int)code)) },
				{ "schedule_date_time", doc => string.Join(",", doc.ScheduleDateTimeList.Select(
					scheduleDateTime => scheduleDateTime.StartDateTime.ToString(DATE_TIME_FORMAT) + "/" + scheduleDateTime.EndDateTime.ToString(DATE_TIME_FORMAT))) },
				{ "user_segment_id", doc => doc.UserSegmentId },
				{ "mail_delivery_type", doc => (int)doc.MailDeliveryTypeCode },
				{ "memo", doc => doc.Memo }
			});
			// Layer rows carry their own ScheduleLayerId, which is the value a schedule row stores
			// in its schedule_layer_id column. The layer colour is passed through as
			// LayerColorArgb without conversion.
			this.AddTableMapping("スケジュールレイヤー", "schedule_layer", new Dictionary<string, Func<DocScheduleLayer, object>>
			{
				{ "schedule_layer_id", doc => doc.ScheduleLayerId },
				{ "schedule_layer_name", doc => doc.ScheduleLayerName },
				{ "schedule_kind", doc => (int)doc.ScheduleKindCode },
				{ "gacha_type", doc => (int)doc.GachaTypeCode },
				{ "display_location", doc => (int)doc.DisplayLocationCode },
				{ "layer_color", doc => doc.LayerColorArgb }
			});
		}
	}
}
