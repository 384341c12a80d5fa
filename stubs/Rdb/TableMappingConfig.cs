// SDK の代替実装 (replacement): データの型とテーブル・カラムの対応
using System;
using System.Collections.Generic;
using System.Linq;

namespace Gallerex.Sdk.Rdb
{
	/// <summary>
	/// 一つの型のテーブルとカラム
	/// </summary>
	public class TableMapping
	{
		public string TableName { get; set; }
		public List<string> ColumnNameList { get; set; }
		/// <summary>
		/// 一件のデータからカラム順の値を取り出す
		/// </summary>
		public Func<object, object[]> GetValues { get; set; }
	}

	/// <summary>
	/// データの型ごとの表示名とテーブル
	/// </summary>
	public abstract class TableMappingConfig
	{
		/// <summary>
		/// 型と表示名
		/// </summary>
		public Dictionary<Type, string> DataNameDictionary { get; } = new Dictionary<Type, string>();

		/// <summary>
		/// 型とテーブル
		/// </summary>
		public Dictionary<Type, TableMapping> TableMappingDictionary { get; } = new Dictionary<Type, TableMapping>();

		/// <summary>
		/// 型 T をテーブルに対応させる (columns はカラム名と値の取り出し方、この順でカラムに入る)
		/// </summary>
		protected void AddTableMapping<T>(string dataName, string tableName, Dictionary<string, Func<T, object>> columns)
		{
			this.DataNameDictionary.Add(typeof(T), dataName);
			this.TableMappingDictionary.Add(typeof(T), new TableMapping()
			{
				TableName = tableName,
				ColumnNameList = columns.Keys.ToList(),
				GetValues = data => columns.Values.Select(getValue => getValue((T)data)).ToArray()
			});
		}
	}
}
