/*
 * Drives the main form's DB update menu through its dialogs against a live database. It then reads
 * the tables back over a direct connection. The test checks that the rows match the document, that
 * the update log records the comment, and how the remove-record option behaves. It also checks
 * that a wrong password is reported as an error in the progress dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Gallerex.MonsterDash.Documents;
using Gallerex.MonsterDash.FormMain;
using Gallerex.Sdk.Forms;
using MySqlConnector;
using Xunit;
using static ScheduleEditor.Tests.TestHelper;

namespace ScheduleEditor.Tests
{
	/// <summary>
	/// データ > DB更新 (.ci/run が起動する MariaDB の md_master_db に書き込む)
	/// </summary>
	public class DBUpdateTests
	{
		/// <summary>
		/// The direct read uses the same server, user and password that UpdateDB types into the
		/// connection dialog.
		/// </summary>
		private const string CONNECTION = "Server=localhost;User ID=scheduler;Password=scheduler;Database=md_master_db";

		/// <summary>
		/// ダイアログに答えて DB更新 を実行し、経過ダイアログに出た文を返す
		/// </summary>
		private static List<string> UpdateDB(FormMain formMain, string password, bool isRemoveRecord, string comment)
		{
			// This is set only inside the last handler, while the progress dialog is open. It
			// stays null if that handler never runs.
			List<string> messages = null;
			Modal(() => Click(formMain, "ToolStripMenuItem_UpdateDB"),
				Fill<FormDBConnection>(form =>
				{
					form.Server = "localhost";
					form.User = "scheduler";
					form.Password = password;
				}, "OK"),
				Fill<FormUpdateDB>(form =>
				{
					CheckedListBox checkedListBox = Controls(form).OfType<CheckedListBox>().Single();
					for (int index = 0; index < checkedListBox.Items.Count; index++)
					{
						// Every data item is checked so that both the schedule and the
						// schedule_layer tables are written.
						checkedListBox.SetItemChecked(index, true);
					}
					// Single() requires the selection dialog to hold exactly one CheckBox and one
					// TextBox.
					Controls(form).OfType<CheckBox>().Single().Checked = isRemoveRecord;
					Controls(form).OfType<TextBox>().Single().Text = comment;
				}, "OK"),
				form =>
				{
					// The messages are copied before the dialog is closed, because closing it ends
					// access to the list.
					messages = Controls(form).OfType<ListBox>().Single().Items.Cast<string>().ToList();
					return Press("閉じる")(form);
				});
			return messages;
		}

		private static List<int> Ids(string sql)
		{
			List<int> ids = new List<int>();
			using (MySqlConnection connection = new MySqlConnection(CONNECTION))
			{
				connection.Open();
				using (MySqlDataReader reader = new MySqlCommand(sql, connection).ExecuteReader())
				{
					while (reader.Read())
					{
						// Only the first column is read as an int. The same helper therefore
						// serves both id lists and COUNT(*) queries, which return a one-element
						// list.
						ids.Add(reader.GetInt32(0));
					}
				}
			}
			return ids;
		}

		[Fact]
		public void UpdateDB_WritesExactlyTheDocumentsRows()
		{
			using (FormMain formMain = StartFormMain())
			{
				DocMonsterDashSchedule doc = DocMonsterDashSchedule.Instance;
				// A fresh Guid makes the comment unique across runs, so exactly one update_log row
				// can match it.
				string comment = "テスト " + Guid.NewGuid();
				List<string> messages = UpdateDB(formMain, "scheduler", true, comment);
				Assert.DoesNotContain(messages, message => message.StartsWith("エラー"));
				Assert.Equal(doc.DocScheduleList.Select(docSchedule => docSchedule.ScheduleId).OrderBy(id => id), Ids("SELECT schedule_id FROM schedule ORDER BY schedule_id"));
				Assert.Equal(doc.DocScheduleLayerList.Select(layer => layer.ScheduleLayerId).OrderBy(id => id), Ids("SELECT schedule_layer_id FROM schedule_layer ORDER BY schedule_layer_id"));
				Assert.Equal(new[] { 1 }, Ids("SELECT COUNT(*) FROM update_log WHERE comment = '" + comment + "'"));
				// This checks the comma-joined day_of_week form written by the mapping, for a
				// weekend schedule with codes 6 and 0.
				Assert.Equal(new[] { 1 }, Ids("SELECT COUNT(*) FROM schedule WHERE day_of_week = '6,0' AND schedule_name = '週末経験値2倍'"));

				// This changes the shared document instance; later assertions compare the tables
				// against the shortened list.
				doc.DocScheduleList.RemoveAt(0);
				UpdateDB(formMain, "scheduler", false, "remove nothing");
				// Without record removal, the dropped schedule's row stays in the table, so the
				// count is one more than the document holds.
				Assert.Equal(doc.DocScheduleList.Count + 1, Ids("SELECT COUNT(*) FROM schedule").Single());
				// With record removal, the table is cleared first, so it again matches the
				// document exactly.
				UpdateDB(formMain, "scheduler", true, "remove records");
				Assert.Equal(doc.DocScheduleList.Select(docSchedule => docSchedule.ScheduleId).OrderBy(id => id), Ids("SELECT schedule_id FROM schedule ORDER BY schedule_id"));

				messages = UpdateDB(formMain, "wrong", true, "wrong password");
				// A wrong password makes the connection fail. The failure must surface as an "エラー"
				// line that carries the server's Access denied text.
				Assert.Contains(messages, message => message.StartsWith("エラー") && message.Contains("Access denied"));
			}
		}
	}
}
