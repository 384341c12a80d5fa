/*
 * Models one scheduled entry: the stored values (layer, kind, master data ID, span, repeat
 * pattern, target segment, mail delivery, memo) plus read-only strings for the calendar. DataName
 * resolves DataId against the master data list in DocMonsterDash.Instance that matches
 * ScheduleKindCode. ToolTipsString and ScheduleString build display text from that name and the
 * stored values. Copy makes new date-time objects and a new day list, so a copied schedule can be
 * edited on its own.
 */
using System.Collections.Generic;
using System.Linq;
using Gallerex.MonsterDash.Codes;
using Gallerex.MonsterDash.Data;
using Gallerex.MonsterDash.Tool;

namespace Gallerex.MonsterDash.Documents
{
	/// <summary>
	/// スケジュール
	/// </summary>
	public class DocSchedule
	{
		#region 保存する値
		public int ScheduleId { get; set; }
		public DataStatusCode DataStatusCode { get; set; }
		public int ScheduleLayerId { get; set; }
		public string ScheduleName { get; set; } = "";
		public ScheduleKindCode ScheduleKindCode { get; set; }
		/// <summary>
		/// 種別ごとのマスターデータの ID
		/// </summary>
		public int DataId { get; set; } = -1;
		public ScheduleTypeCode ScheduleTypeCode { get; set; }
		public ScheduleDateTime ScheduleDateTime { get; set; } = new ScheduleDateTime();
		/// <summary>
		/// Days are shown only when ScheduleTypeCode is PERIODICITY; see ScheduleString.
		/// </summary>
		public List<DayOfWeekCode> DayOfWeekCodeList { get; set; } = new List<DayOfWeekCode>();
		/// <summary>
		/// 分割時間
		/// </summary>
		public List<ScheduleDateTime> ScheduleDateTimeList { get; set; } = new List<ScheduleDateTime>();
		/// <summary>
		/// This is the Id of a DocUserSegmentEntity, and -1 by default.
		/// </summary>
		public int UserSegmentId { get; set; } = -1;
		public MailDeliveryTypeCode MailDeliveryTypeCode { get; set; }
		public string Memo { get; set; } = "";
		#endregion

		#region 表示用の値
		/// <summary>
		/// ID (ScheduleId と同じ)
		/// </summary>
		public int Id
		{
			get { return this.ScheduleId; }
		}

		public string DataStatusCodeShortName
		{
			// Only the first character of the status name is kept; an empty name would make
			// Substring throw.
			get { return CodeUtility.GetName(this.DataStatusCode).Substring(0, 1); }
		}

		public string ScheduleKindCodeName
		{
			get { return CodeUtility.GetName(this.ScheduleKindCode); }
		}

		/// <summary>
		/// DataId のマスターデータ名 (種別のマスターデータに無ければ空)
		/// </summary>
		public string DataName
		{
			get
			{
				// The global master data is read on every call, so the name follows whichever file
				// was loaded last.
				DocMonsterDash docMonsterDash = DocMonsterDash.Instance;
				IEnumerable<DocEntity> docEntityList = null;
				if (docMonsterDash != null)
				{
					// Undef, NONE, ShowMessage and ShowImage have no master list. For them the
					// list stays null and the name is empty.
					switch (this.ScheduleKindCode)
					{
						case ScheduleKindCode.GAME_BALANCE: docEntityList = docMonsterDash.DocGameBalanceEntityList; break;
						case ScheduleKindCode.CAMPAIGN: docEntityList = docMonsterDash.DocCampaignEntityList; break;
						case ScheduleKindCode.GACHA: docEntityList = docMonsterDash.DocGachaEntityList; break;
						case ScheduleKindCode.ITEM_SHOP: docEntityList = docMonsterDash.DocItemShopEntityList; break;
						case ScheduleKindCode.LOGIN_BONUS: docEntityList = docMonsterDash.DocLoginBonusEntityList; break;
						case ScheduleKindCode.INVITE_FRIEND: docEntityList = docMonsterDash.DocInviteFriendEntityList; break;
						case ScheduleKindCode.BANNER: docEntityList = docMonsterDash.DocBannerEntityList; break;
						case ScheduleKindCode.MARQUEE: docEntityList = docMonsterDash.DocMarqueeEntityList; break;
						case ScheduleKindCode.STAGE: docEntityList = docMonsterDash.DocStageEntityList; break;
						case ScheduleKindCode.MISSION: docEntityList = docMonsterDash.DocMissionEntityList; break;
						case ScheduleKindCode.MAIL: docEntityList = docMonsterDash.DocMailEntityList; break;
					}
				}
				// When Ids repeat, the first matching entity wins; with no match the result is an
				// empty string.
				DocEntity docEntity = docEntityList == null ? null : docEntityList.FirstOrDefault(_docEntity => _docEntity.Id == this.DataId);
				return docEntity == null ? "" : docEntity.Name;
			}
		}

		/// <summary>
		/// カレンダーのセルのツールチップ
		/// </summary>
		public string ToolTipsString
		{
			get
			{
				// The tip has three lines: the name, the span to the minute, and then the kind,
				// the DataId and the data name. The DataId is padded to four digits, so 12 shows
				// as 0012 and the default -1 as -0001.
				return string.Format("{0}\n{1:yyyy/MM/dd HH:mm} - {2:yyyy/MM/dd HH:mm}\n{3} {4:D4}:{5}",
					this.ScheduleName, this.ScheduleDateTime.StartDateTime, this.ScheduleDateTime.EndDateTime,
					this.ScheduleKindCodeName, this.DataId, this.DataName);
			}
		}

		/// <summary>
		/// 繰り返しスケジュール (タイプ、周期なら曜日と分割時間)
		/// </summary>
		public string ScheduleString
		{
			get
			{
				// Types other than PERIODICITY show only the type name.
				string scheduleString = CodeUtility.GetName(this.ScheduleTypeCode);
				if (this.ScheduleTypeCode == ScheduleTypeCode.PERIODICITY)
				{
					// Days are joined with commas, then each split period is shown as HH:mm-HH:mm.
					// Only the time of day is shown, so a split period's date never appears.
					scheduleString += " " + string.Join(",", this.DayOfWeekCodeList.Select(code => CodeUtility.GetName(code)))
						+ " " + string.Join(",", this.ScheduleDateTimeList.Select(
							scheduleDateTime => scheduleDateTime.StartDateTime.ToString("HH:mm") + "-" + scheduleDateTime.EndDateTime.ToString("HH:mm")));
				}
				return scheduleString;
			}
		}
		#endregion

		/// <summary>
		/// 全ての値をこのインスタンスにコピーする
		/// </summary>
		public void Copy(DocSchedule docSchedule)
		{
			// The ID is copied too; CopyDocSchedule replaces it afterwards.
			this.ScheduleId = docSchedule.ScheduleId;
			this.DataStatusCode = docSchedule.DataStatusCode;
			this.ScheduleLayerId = docSchedule.ScheduleLayerId;
			this.ScheduleName = docSchedule.ScheduleName;
			this.ScheduleKindCode = docSchedule.ScheduleKindCode;
			this.DataId = docSchedule.DataId;
			this.ScheduleTypeCode = docSchedule.ScheduleTypeCode;
			// New ScheduleDateTime objects keep later time edits on either schedule from reaching
			// the other.
			this.ScheduleDateTime = CopyScheduleDateTime(docSchedule.ScheduleDateTime);
			this.DayOfWeekCodeList = new List<DayOfWeekCode>(docSchedule.DayOfWeekCodeList);
			// Each split period is copied into its own object, not shared.
			this.ScheduleDateTimeList = docSchedule.ScheduleDateTimeList.ConvertAll(CopyScheduleDateTime);
			this.UserSegmentId = docSchedule.UserSegmentId;
			this.MailDeliveryTypeCode = docSchedule.MailDeliveryTypeCode;
			this.Memo = docSchedule.Memo;
		}

		/// <summary>
		/// This dereferences its argument, so the source's span and every split period must be
		/// non-null.
		/// </summary>
		private static ScheduleDateTime CopyScheduleDateTime(ScheduleDateTime scheduleDateTime)
		{
			return new ScheduleDateTime() { StartDateTime = scheduleDateTime.StartDateTime, EndDateTime = scheduleDateTime.EndDateTime };
		}
	}
}
