// SDK の代替実装 (replacement): ドキュメントを選ぶコンボボックス
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Gallerex.Sdk.Documents;

namespace Gallerex.Sdk.Tool
{
	/// <summary>
	/// ドキュメントのリストを「ID:名前」で並べ、ID で選択を読み書きするコンボボックス
	/// </summary>
	public abstract class DocComboBoxProperty<T> where T : class, IDocEntity
	{
		private ComboBox comboBox;
		private List<T> docList;

		protected DocComboBoxProperty(ComboBox comboBox)
			: this(comboBox, null)
		{
		}

		/// <param name="match">並べるドキュメントの条件式 (null なら全て)</param>
		protected DocComboBoxProperty(ComboBox comboBox, Predicate<T> match)
		{
			this.comboBox = comboBox;
			this.docList = this.GetDocList(match ?? (doc => true));

			this.comboBox.Items.Clear();
			foreach (T doc in this.docList)
			{
				this.comboBox.Items.Add(string.Format("{0}:{1}", doc.Id, doc.Name));
			}
		}

		/// <summary>
		/// コンボボックスに並べるドキュメントのリストを返す
		/// </summary>
		public abstract List<T> GetDocList(Predicate<T> match);

		/// <summary>
		/// 未選択を表す無効値のドキュメントを返す
		/// </summary>
		public abstract T GetInvalid();

		/// <summary>
		/// 選択中のドキュメントの ID (未選択なら無効値の ID)。リストに無い ID を設定すると未選択になる
		/// </summary>
		public int Id
		{
			get { return (this.Doc ?? this.GetInvalid()).Id; }
			set { this.comboBox.SelectedIndex = this.docList.FindIndex(doc => doc.Id == value); }
		}

		/// <summary>
		/// 選択中のドキュメント (未選択なら null)
		/// </summary>
		public T Doc
		{
			get { return 0 <= this.comboBox.SelectedIndex ? this.docList[this.comboBox.SelectedIndex] : null; }
		}

		public bool Visible
		{
			get { return this.comboBox.Visible; }
			set { this.comboBox.Visible = value; }
		}
	}
}
