/*
 * Uses reflection over T's public static fields, which are the members when T is an enum. It reads
 * a display name for a value, or lists the distinct values.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Gallerex.MonsterDash.Tool
{
	/// <summary>
	/// コードの表示名と一覧
	/// </summary>
	public static class CodeUtility
	{
		/// <summary>
		/// 同じ値の名前が複数あるコードは、先に宣言した名前 (日本語名) を返す
		/// </summary>
		public static string GetName<T>(T code) where T : struct
		{
			// Array.Find returns the first field whose value equals code. When several names share
			// one value, the name GetFields returns first wins.
			FieldInfo field = Array.Find(typeof(T).GetFields(BindingFlags.Public | BindingFlags.Static), _field => _field.GetValue(null).Equals(code));
			// A value that matches no field, such as an undeclared number cast to the enum, falls
			// back to code.ToString().
			return field != null ? field.Name : code.ToString();
		}

		/// <summary>
		/// 重複を除いたコードの一覧を宣言順で返す
		/// </summary>
		public static List<T> GetCodeList<T>() where T : struct
		{
			List<T> codeList = new List<T>();
			foreach (FieldInfo field in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Static))
			{
				T code = (T)field.GetValue(null);
				// Aliases that share a value are added only once, at the position where the value
				// was first seen.
				if (!codeList.Contains(code))
				{
					codeList.Add(code);
				}
			}
			return codeList;
		}
	}
}
