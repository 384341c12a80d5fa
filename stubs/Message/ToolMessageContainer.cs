// SDK の代替実装 (replacement): ツールのメッセージ文
using System.Collections.Generic;

namespace Gallerex.Sdk.Message
{
	/// <summary>
	/// メッセージコード
	/// </summary>
	public enum ToolMessageCode
	{
		SchdulerDataLoad,
		SchdulerDataLoadError,
		SchdulerDataSaveConfirm,
		SchdulerDataSaveSuccess,
		SchdulerDataSaveError,
		SchedulerScheduleRemoveConfirm,
		SchdulerDBUpdate
	}

	/// <summary>
	/// メッセージコードごとのメッセージ文
	/// </summary>
	public class ToolMessageContainer
	{
		public static ToolMessageContainer Instance { get; } = new ToolMessageContainer();

		private Dictionary<ToolMessageCode, string> messageDictionary = new Dictionary<ToolMessageCode, string>
		{
			{ ToolMessageCode.SchdulerDataLoad, "スケジュールデータを読み込んでいます。" },
			{ ToolMessageCode.SchdulerDataLoadError, "スケジュールデータを読み込めませんでした。" },
			{ ToolMessageCode.SchdulerDataSaveConfirm, "スケジュールデータが変更されています。保存しますか？" },
			{ ToolMessageCode.SchdulerDataSaveSuccess, "スケジュールデータを保存しました。" },
			{ ToolMessageCode.SchdulerDataSaveError, "スケジュールデータを保存できませんでした。" },
			{ ToolMessageCode.SchedulerScheduleRemoveConfirm, "スケジュールを削除しますか？" },
			{ ToolMessageCode.SchdulerDBUpdate, "データベースを更新しています。" }
		};

		/// <summary>
		/// メッセージ文を返す
		/// </summary>
		public string GetMessage(ToolMessageCode toolMessageCode)
		{
			return this.messageDictionary[toolMessageCode];
		}
	}
}
