/*
 * Compares two schedules by the column a list header selects, and negates the result for
 * descending order. Text columns are compared with a culture chosen from the language code. Every
 * other key is compared with CompareTo on the field's own type.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using Gallerex.Sdk.Locale;
using Gallerex.MonsterDash.Documents;

namespace Gallerex.MonsterDash.Schedule
{
	/// <summary>
	/// スケジュールの比較
	/// </summary>
	public static class DocScheduleComparator
	{
		/// <summary>
		/// ソートキー
		/// </summary>
		public enum Sort
		{
			ID,
			DATA_STATUS,
			SCHEDULE_NAME,
			SCHEDULE_KIND,
			SCHEDULE_DATE_START,
			SCHEDULE_DATE_END,
			SCHEDULE_DETAIL,
			SCHEDULE_SCHEDULE
		}

		/// <summary>
		/// ソートキーで比較する (降順なら符号が逆)
		/// </summary>
		/// <returns>-1=X小,0=X=Y,1=X大</returns>
		public static int Compare(DocSchedule x, DocSchedule y, Sort sort, SortOrder sortOrder, LanguageCode languageCode)
		{
			// Only ENGLISH gives en-US; every other language code falls back to ja-JP. A new
			// CultureInfo is built on every call.
			CultureInfo cultureInfo = new CultureInfo(languageCode == LanguageCode.ENGLISH ? "en-US" : "ja-JP");
			int result = 0;
			// A Sort value with no case below leaves result at 0, so such pairs compare as equal
			// and keep no defined order.
			switch (sort)
			{
				case Sort.ID:
					result = x.Id.CompareTo(y.Id);
					break;
				case Sort.DATA_STATUS:
					result = x.DataStatusCode.CompareTo(y.DataStatusCode);
					break;
				case Sort.SCHEDULE_NAME:
					// The ignoreCase argument is false, so the comparison is case-sensitive under
					// the chosen culture's rules.
					result = string.Compare(x.ScheduleName, y.ScheduleName, false, cultureInfo);
					break;
				case Sort.SCHEDULE_KIND:
					result = x.ScheduleKindCode.CompareTo(y.ScheduleKindCode);
					break;
				case Sort.SCHEDULE_DATE_START:
					result = x.ScheduleDateTime.StartDateTime.CompareTo(y.ScheduleDateTime.StartDateTime);
					break;
				case Sort.SCHEDULE_DATE_END:
					result = x.ScheduleDateTime.EndDateTime.CompareTo(y.ScheduleDateTime.EndDateTime);
					break;
				// The detail column is sorted by the numeric DataId, not by any displayed text.
				case Sort.SCHEDULE_DETAIL:
					result = x.DataId.CompareTo(y.DataId);
					break;
				case Sort.SCHEDULE_SCHEDULE:
					result = string.Compare(x.ScheduleString, y.ScheduleString, false, cultureInfo);
					break;
			}
			// The order is flipped by negating the result: 1 in ascending order becomes -1 in
			// descending order, and 0 stays 0.
			return sortOrder == SortOrder.Descending ? -result : result;
		}
	}
}
