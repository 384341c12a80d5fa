/*
 * Starts the WinForms message loop on an STA thread with FormMain as the main window. StartUpPath
 * gives the folder of the running assembly.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Gallerex.MonsterDash
{
	/// <summary>
	/// エントリーポイント
	/// </summary>
	static class Program
	{
		/// <summary>
		/// 実行ファイルのあるフォルダー
		/// </summary>
		public static string StartUpPath
		{
			get { return Path.GetDirectoryName(typeof(Program).Assembly.Location); }
		}

		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new FormMain.FormMain());
		}
	}
}
