/*
 * Helpers that run the real application forms in tests and answer modal dialogs the way a user
 * would. Modal starts a Windows Forms timer that, while an action is blocked in a modal dialog,
 * hands the topmost visible modal form to the next queued answer. Press and Fill build those
 * answers. Get, Call, Controls and Click reach private fields, methods and nested controls by
 * reflection. The assembly attribute turns off parallel runs, so tests never overlap on static
 * settings, singletons and Application.OpenForms.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Gallerex.MonsterDash;
using Gallerex.MonsterDash.Data;
using Gallerex.MonsterDash.FormMain;
using Gallerex.MonsterDash.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ScheduleEditor.Tests
{
	/// <summary>
	/// テストの補助: 本物の FormMain を起動し、開いたモーダルダイアログにユーザーのように答える
	/// </summary>
	internal static class TestHelper
	{
		public static string DataFile(string name)
		{
			return Path.Combine(Program.StartUpPath, name);
		}

		/// <summary>
		/// マスターデータのパスを設定して FormMain を起動する (隣の monster-dash-scheduler.xml が読み込まれる)
		/// </summary>
		public static FormMain StartFormMain()
		{
			// Settings are reset first, so values saved by an earlier run do not leak into this
			// one.
			Settings.Default.Reset();
			Settings.Default.MonsterDashDocumentFilePath = DataFile("monster-dash.xml");
			FormMain formMain = new FormMain();
			formMain.Show();
			Application.DoEvents();
			return formMain;
		}

		/// <summary>
		/// マスターデータだけを読み込む (FormMain を使わない部品のテスト用)
		/// </summary>
		public static void LoadMasterData()
		{
			DocMonsterDash.Instance = DocMonsterDash.Load(DataFile("monster-dash.xml"));
		}

		/// <summary>
		/// action の間に開くモーダルフォームに answers を順に当てる。答えは処理し終えたら true を返す
		/// </summary>
		public static void Modal(Action action, params Func<Form, bool>[] answers)
		{
			Queue<Func<Form, bool>> queue = new Queue<Func<Form, bool>>(answers);
			DateTime limit = DateTime.Now.AddSeconds(60);
			// A Windows Forms timer ticks on the UI thread, and a modal dialog keeps pumping
			// messages, so answers still run while action is blocked.
			Timer timer = new Timer() { Interval = 50 };
			timer.Tick += delegate
			{
				List<Form> modalForms = Application.OpenForms.Cast<Form>().Where(form => form.Modal && form.Visible).ToList();
				// After 60 seconds every modal form is cancelled so action can return, and the
				// limit assertion below then fails.
				if (DateTime.Now > limit)
				{
					// 答えの無いダイアログで止まらないように閉じる
					modalForms.ForEach(form => form.DialogResult = DialogResult.Cancel);
				}
				else if (0 < queue.Count && 0 < modalForms.Count && queue.Peek()(modalForms.Last()))
				{
					// An answer is dequeued only once it returns true; otherwise it is retried on
					// the next tick, for example when the dialog it expects has not opened yet.
					queue.Dequeue();
				}
			};
			timer.Start();
			try
			{
				action();
			}
			finally
			{
				// The timer is disposed even if action throws.
				timer.Dispose();
			}
			Assert.True(0 == queue.Count, "a dialog that the test expected did not open");
			Assert.True(DateTime.Now <= limit, "a dialog stayed open");
		}

		/// <summary>
		/// その文字のボタンを押す (そのボタンが無いフォームには答えない)
		/// </summary>
		public static Func<Form, bool> Press(string text)
		{
			return form =>
			{
				// The ampersand is stripped so a mnemonic caption such as "&OK" matches "OK", and
				// disabled buttons are skipped.
				Button button = Controls(form).OfType<Button>().FirstOrDefault(_button => _button.Text.Replace("&", "") == text && _button.Enabled);
				if (button == null)
				{
					return false;
				}
				button.PerformClick();
				return true;
			};
		}

		/// <summary>
		/// T のフォームに入力してからボタンを押す
		/// </summary>
		public static Func<Form, bool> Fill<T>(Action<T> fill, string text) where T : Form
		{
			return form =>
			{
				// Returning false for other form types leaves the answer queued until a T form
				// appears.
				if (!(form is T))
				{
					return false;
				}
				fill((T)form);
				return Press(text)(form);
			};
		}

		public static IEnumerable<Control> Controls(Control parent)
		{
			foreach (Control control in parent.Controls)
			{
				yield return control;
				// Depth-first, with each control yielded before its own children.
				foreach (Control child in Controls(control))
				{
					yield return child;
				}
			}
		}

		public static T Get<T>(object obj, string name)
		{
			Type type = obj.GetType();
			FieldInfo field = null;
			// Walks up the base types because GetField with NonPublic does not return private
			// fields declared in a base class.
			for (; field == null && type != null; type = type.BaseType)
			{
				field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
			}
			return (T)field.GetValue(obj);
		}

		public static object Call(object obj, string name, params object[] args)
		{
			return obj.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(obj, args);
		}

		public static void Click(object obj, string menuItemName)
		{
			Get<ToolStripItem>(obj, menuItemName).PerformClick();
			// Pumps messages so the effects of the click are processed before the caller checks
			// them.
			Application.DoEvents();
		}
	}
}
