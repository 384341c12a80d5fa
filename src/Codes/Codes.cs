namespace Gallerex.MonsterDash.Codes
{
	/// <summary>
	/// ガチャタイプコード (日本語名と英語名は同じ値)
	/// </summary>
	public enum GachaTypeCode
	{
		ノーマル = 0,
		プレミアム = 1,
		イベント = 2,
		NORMAL = ノーマル,
		PREMIUM = プレミアム,
		EVENT = イベント
	}

	/// <summary>
	/// 表示先コード
	/// </summary>
	public enum DisplayLocationCode
	{
		不定 = 0,
		ホーム = 1,
		レースTOP = 2,
		モンスターTOP = 3,
		ショップTOP = 4,
		ガチャTOP = 5,
		フレンドTOP = 6,
		その他TOP = 7
	}

	/// <summary>
	/// スケジュールタイプコード
	/// </summary>
	public enum ScheduleTypeCode
	{
		定常 = 0,
		START = 1,
		PERIODICITY = 2
	}

	/// <summary>
	/// データ状態コード
	/// </summary>
	public enum DataStatusCode
	{
		無効 = 0,
		有効 = 1
	}

	/// <summary>
	/// 曜日コード (値は System.DayOfWeek と同じ)
	/// </summary>
	public enum DayOfWeekCode
	{
		日 = 0,
		月 = 1,
		火 = 2,
		水 = 3,
		木 = 4,
		金 = 5,
		土 = 6
	}

	/// <summary>
	/// メール配信タイプコード
	/// </summary>
	public enum MailDeliveryTypeCode
	{
		全員 = 0,
		ユーザーセグメント = 1
	}

	/// <summary>
	/// プレイタイプコード
	/// </summary>
	public enum PlayTypeCode
	{
		SOLO = 0,
		MULTI = 1
	}

	/// <summary>
	/// ステージタイプコード
	/// </summary>
	public enum StageTypeCode
	{
		NORMAL = 0,
		GACHA = 1
	}

	/// <summary>
	/// ミッションタイプコード
	/// </summary>
	public enum MissionTypeCode
	{
		NORMAL = 0,
		GACHA = 1
	}

	/// <summary>
	/// メールタイプコード
	/// </summary>
	public enum MailTypeCode
	{
		NORMAL = 0,
		SCHEDULE = 1
	}
}
