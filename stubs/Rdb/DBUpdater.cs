// SDK の代替実装 (replacement): データを MySQL プロトコルのデータベース (MariaDB) のテーブルに書き込む
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using MySqlConnector;

namespace Gallerex.Sdk.Rdb
{
	public delegate List<object> GetDataListEventHandler(Type type);
	public delegate void ReportUpdateDBEventHandler(BackgroundWorker backgroundWorker, int percent, string message);
	public delegate void ReportUpdateDBCompleteEventHandler(BackgroundWorker backgroundWorker);

	/// <summary>
	/// チェックされた型ごとに、データを一つのトランザクションでテーブルに書き込む
	/// </summary>
	public class DBUpdater
	{
		public string Comment { get; set; }
		public string DBName { get; set; }
		/// <summary>
		/// true なら書き込む前にテーブルの既存レコードを削除する (false ならキーで置き換える)
		/// </summary>
		public bool IsRemoveRecord { get; set; }
		public string Server { get; set; }
		public string User { get; set; }
		public string Password { get; set; }
		public TableMappingConfig TableMappingConfig { get; set; }
		public List<Type> TypeList { get; set; }

		public event GetDataListEventHandler OnGetDataList;
		public event ReportUpdateDBEventHandler OnReportUpdateDBError;
		public event ReportUpdateDBEventHandler OnReportUpdateDBProgressChanged;
		public event ReportUpdateDBCompleteEventHandler OnReportUpdateDBProgressComplete;

		/// <summary>
		/// 更新処理 (sender は経過ダイアログの BackgroundWorker)。失敗はエラー報告で伝え、例外は投げない
		/// </summary>
		public void UpdateDBDoWork(object sender, DoWorkEventArgs e)
		{
			BackgroundWorker backgroundWorker = sender as BackgroundWorker;
			int percent = 0;
			try
			{
				MySqlConnectionStringBuilder builder = new MySqlConnectionStringBuilder()
				{
					Server = this.Server,
					UserID = this.User,
					Password = this.Password,
					Database = this.DBName,
					CharacterSet = "utf8mb4"
				};
				using (MySqlConnection connection = new MySqlConnection(builder.ConnectionString))
				{
					connection.Open();
					for (int i = 0; i < this.TypeList.Count; i++)
					{
						Type type = this.TypeList[i];
						this.UpdateTable(connection, this.TableMappingConfig.TableMappingDictionary[type], this.OnGetDataList(type));

						percent = (i + 1) * 100 / this.TypeList.Count;
						this.OnReportUpdateDBProgressChanged(backgroundWorker, percent, this.TableMappingConfig.DataNameDictionary[type]);
					}

					// 更新のコメントを更新履歴に残す
					using (MySqlCommand command = new MySqlCommand("INSERT INTO update_log (comment, updated_at) VALUES (@comment, NOW())", connection))
					{
						command.Parameters.AddWithValue("@comment", this.Comment);
						command.ExecuteNonQuery();
					}
				}
				this.OnReportUpdateDBProgressComplete(backgroundWorker);
			}
			catch (Exception exception)
			{
				this.OnReportUpdateDBError(backgroundWorker, percent, exception.Message);
			}
		}

		private void UpdateTable(MySqlConnection connection, TableMapping tableMapping, List<object> dataList)
		{
			string columns = string.Join(", ", tableMapping.ColumnNameList.Select(name => "`" + name + "`"));
			string parameters = string.Join(", ", tableMapping.ColumnNameList.Select((name, index) => "@p" + index));

			using (MySqlTransaction transaction = connection.BeginTransaction())
			{
				if (this.IsRemoveRecord)
				{
					new MySqlCommand("DELETE FROM `" + tableMapping.TableName + "`", connection, transaction).ExecuteNonQuery();
				}
				foreach (object data in dataList)
				{
					MySqlCommand command = new MySqlCommand(
						"REPLACE INTO `" + tableMapping.TableName + "` (" + columns + ") VALUES (" + parameters + ")", connection, transaction);
					object[] values = tableMapping.GetValues(data);
					for (int index = 0; index < values.Length; index++)
					{
						command.Parameters.AddWithValue("@p" + index, values[index]);
					}
					command.ExecuteNonQuery();
				}
				transaction.Commit();
			}
		}
	}
}
