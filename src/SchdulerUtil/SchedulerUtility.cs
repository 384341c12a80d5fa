using System;

namespace Gallerex.MonsterDash.SchdulerUtil
{
	/// <summary>
	/// カレンダーの日付計算
	/// </summary>
	public static class SchedulerUtility
	{
		/// <summary>
		/// 前月の1日 0:00 (カレンダーの始まり)
		/// </summary>
		public static DateTime GetPrevMonth1stDay()
		{
			return GetMonth1stDay(DateTime.Today.AddMonths(-1));
		}

		/// <summary>
		/// 翌月の最終日の最後の瞬間 (カレンダーの終わり)
		/// </summary>
		public static DateTime GetNextMonthLastDay()
		{
			return GetMonthLastDay(DateTime.Today.AddMonths(1));
		}

		/// <summary>
		/// その月の1日 0:00
		/// </summary>
		public static DateTime GetMonth1stDay(DateTime dateTime)
		{
			return new DateTime(dateTime.Year, dateTime.Month, 1);
		}

		/// <summary>
		/// その月の最終日の最後の瞬間 (例: 2014/10/31 23:59:59.999)
		/// </summary>
		public static DateTime GetMonthLastDay(DateTime dateTime)
		{
			return GetMonth1stDay(dateTime).AddMonths(1).AddMilliseconds(-1);
		}

		/// <summary>
		/// 期間がかかる日数 (同じ日の中なら1日)
		/// </summary>
		public static int GetDiffDays(DateTime startDateTime, DateTime endDateTime)
		{
			return (endDateTime.Date - startDateTime.Date).Days + 1;
		}
	}
}
