/*
 * Start and end of a schedule's whole span, or of one of its split periods.
 */
using System;

namespace Gallerex.MonsterDash.Data
{
	/// <summary>
	/// スケジュールの開始日時と終了日時
	/// </summary>
	public class ScheduleDateTime
	{
		public DateTime StartDateTime { get; set; }
		public DateTime EndDateTime { get; set; }
	}
}
