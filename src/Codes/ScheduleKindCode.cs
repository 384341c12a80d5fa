/*
 * Defines the kinds a schedule or layer can have. The English-named members from GAME_BALANCE down
 * are aliases with the same values as the Japanese members above them, so each of those kinds has
 * two names for one value.
 */
namespace Gallerex.MonsterDash.Codes
{
	/// <summary>
	/// スケジュール種別コード (日本語名と英語名は同じ値)
	/// </summary>
	public enum ScheduleKindCode
	{
		Undef = 0,
		NONE = 1,
		ShowMessage = 2,
		ShowImage = 3,
		ゲームバランス = 10,
		キャンペーン = 11,
		ガチャ = 12,
		アイテムショップ = 13,
		ログインボーナス = 14,
		友達招待 = 15,
		バナー = 16,
		告知 = 17,
		ステージ = 18,
		ミッション = 19,
		メール = 20,
		GAME_BALANCE = ゲームバランス,
		CAMPAIGN = キャンペーン,
		GACHA = ガチャ,
		ITEM_SHOP = アイテムショップ,
		LOGIN_BONUS = ログインボーナス,
		INVITE_FRIEND = 友達招待,
		BANNER = バナー,
		MARQUEE = 告知,
		STAGE = ステージ,
		MISSION = ミッション,
		MAIL = メール
	}
}
