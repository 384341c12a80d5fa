/*
 * Per-user settings kept in one synchronized Default instance: document paths, server, user and
 * password strings, the selected tab index, and the main window's size and position. Each property
 * reads and writes the store under its own name and falls back to the attribute's default when
 * nothing is saved. Values are written only when Save is called.
 */
using System.Configuration;
using System.Drawing;

namespace Gallerex.MonsterDash.Properties
{
	/// <summary>
	/// ユーザー設定 (Save で保存される)
	/// </summary>
	internal sealed class Settings : ApplicationSettingsBase
	{
		public static Settings Default { get; } = (Settings)Synchronized(new Settings());

		/// <summary>
		/// Indexer keys must match the property names, because ApplicationSettingsBase keys each
		/// value by its property name.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("")]
		public string MonsterDashDocumentFilePath
		{
			get { return (string)this["MonsterDashDocumentFilePath"]; }
			set { this["MonsterDashDocumentFilePath"] = value; }
		}

		[UserScopedSetting, DefaultSettingValue("")]
		public string DocumentFilePath
		{
			get { return (string)this["DocumentFilePath"]; }
			set { this["DocumentFilePath"] = value; }
		}

		[UserScopedSetting, DefaultSettingValue("")]
		public string Server
		{
			get { return (string)this["Server"]; }
			set { this["Server"] = value; }
		}

		[UserScopedSetting, DefaultSettingValue("")]
		public string User
		{
			get { return (string)this["User"]; }
			set { this["User"] = value; }
		}

		[UserScopedSetting, DefaultSettingValue("")]
		public string Password
		{
			get { return (string)this["Password"]; }
			set { this["Password"] = value; }
		}

		/// <summary>
		/// The default string "0" is converted to the int 0.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("0")]
		public int SelectedTabPageIndex
		{
			get { return (int)this["SelectedTabPageIndex"]; }
			set { this["SelectedTabPageIndex"] = value; }
		}

		/// <summary>
		/// "1200, 800" converts to a Size with width 1200 and height 800.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("1200, 800")]
		public Size FormSize
		{
			get { return (Size)this["FormSize"]; }
			set { this["FormSize"] = value; }
		}

		/// <summary>
		/// "20, 20" converts to a Point at x 20, y 20.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("20, 20")]
		public Point FormPosition
		{
			get { return (Point)this["FormPosition"]; }
			set { this["FormPosition"] = value; }
		}
	}
}
