// SDK の代替実装 (replacement): ツール全体で共有するデータと言語コード
using System.Windows.Forms;
using Gallerex.Sdk.Locale;

namespace Gallerex.Sdk
{
	/// <summary>
	/// ツールの共有データ
	/// </summary>
	public static class ToolDataContainer
	{
		/// <summary>
		/// ツール名 (メッセージボックスの見出し): 開いているメインウィンドウのタイトル、まだ無ければ製品名
		/// </summary>
		public static string ToolName
		{
			get { return 0 < Application.OpenForms.Count ? Application.OpenForms[0].Text : Application.ProductName; }
		}

		/// <summary>
		/// 表示と並べ替えに使う言語
		/// </summary>
		public static LanguageCode LanguageCode { get; set; } = LanguageCode.JAPANESE;
	}
}

namespace Gallerex.Sdk.Locale
{
	/// <summary>
	/// 言語コード
	/// </summary>
	public enum LanguageCode
	{
		JAPANESE,
		ENGLISH
	}
}
