// SDK の代替実装 (replacement): XML ドキュメントの読み書きと変更検出
using System;
using System.IO;
using System.Xml.Serialization;

namespace Gallerex.Sdk.Documents
{
	/// <summary>
	/// コンボボックスなどに並べるドキュメントの ID と表示名
	/// </summary>
	public interface IDocEntity
	{
		int Id { get; }
		string Name { get; }
	}

	/// <summary>
	/// XML で保存するドキュメントの基底クラス
	/// </summary>
	public abstract class DocBase
	{
		/// <summary>
		/// 最後に読み込み・保存・リセットした時点の XML
		/// </summary>
		private string unmodifiedXml;

		/// <summary>
		/// 最後に読み込み・保存・リセットした時点から内容が変わっていれば true
		/// </summary>
		[XmlIgnore]
		public bool Modified
		{
			get { return this.unmodifiedXml != null && this.unmodifiedXml != this.ToXml(); }
		}

		/// <summary>
		/// 現在の内容を変更なしの状態とする
		/// </summary>
		public void ResetModified()
		{
			this.unmodifiedXml = this.ToXml();
		}

		/// <summary>
		/// XML ファイルに保存する
		/// </summary>
		/// <returns>True(成功)|False(失敗)</returns>
		public bool Save<T>(string filename) where T : DocBase
		{
			try
			{
				using (StreamWriter writer = new StreamWriter(filename))
				{
					new XmlSerializer(typeof(T)).Serialize(writer, this);
				}
				this.ResetModified();
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}

		private string ToXml()
		{
			using (StringWriter writer = new StringWriter())
			{
				new XmlSerializer(this.GetType()).Serialize(writer, this);
				return writer.ToString();
			}
		}
	}

	/// <summary>
	/// ドキュメントの読み込み
	/// </summary>
	public static class DocTool
	{
		/// <summary>
		/// XML ファイルを読み込む
		/// </summary>
		/// <returns>ドキュメント、ファイルが無いか読めなければ null</returns>
		public static T Load<T>(string filename) where T : class
		{
			try
			{
				T doc;
				using (StreamReader reader = new StreamReader(filename))
				{
					doc = new XmlSerializer(typeof(T)).Deserialize(reader) as T;
				}
				DocBase docBase = doc as DocBase;
				if (docBase != null)
				{
					docBase.ResetModified();
				}
				return doc;
			}
			catch (Exception)
			{
				return null;
			}
		}
	}
}
