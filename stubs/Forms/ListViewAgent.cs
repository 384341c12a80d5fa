// SDK の代替実装 (replacement): 仮想モードのリストビューとドキュメントリストの仲介
using System.Collections.Generic;
using System.Windows.Forms;

namespace Gallerex.Sdk.Forms
{
	/// <summary>
	/// リストビューアイテムの比較検索オブジェクト
	/// </summary>
	public abstract class ListViewItemComparator
	{
		/// <summary>
		/// 並べ替えるカラム (未選択は -1)
		/// </summary>
		public int Column { get; set; } = -1;

		public SortOrder SortOrder { get; set; } = SortOrder.Ascending;

		public abstract int Compare(ListViewItem x, ListViewItem y);
	}

	/// <summary>
	/// ドキュメントを一行ずつ仮想モードのリストビューに表示し、編集・追加・複製・削除を仲介する
	/// </summary>
	public abstract class ListViewAgent<T> where T : class
	{
		private ListView listView;
		private ListViewItemComparator listViewItemComparator;

		protected ListViewAgent(ListView listView, ListViewItemComparator listViewItemComparator)
		{
			this.listView = listView;
			this.listViewItemComparator = listViewItemComparator;
		}

		/// <summary>
		/// 表示順の行 (Tag はドキュメント)
		/// </summary>
		public List<ListViewItem> BaseListViewItemList { get; private set; } = new List<ListViewItem>();

		protected abstract bool EditDocument(T document);
		protected abstract string[] MakeListViewSubItem(T document);
		protected abstract T NewDocument(object argument);
		protected abstract T CopyDocument(T document);
		protected abstract List<T> ImportDocument(string filename, string worksheetName);
		protected abstract void RemoveDocument(T document);

		/// <summary>
		/// ドキュメントリストで行を作り直す
		/// </summary>
		public void SetupListView(List<T> documentList)
		{
			this.BaseListViewItemList = documentList.ConvertAll(this.MakeListViewItem);
			this.UpdateListView();
		}

		public void OnListViewRetrieveVirtualItem(RetrieveVirtualItemEventArgs e)
		{
			e.Item = this.BaseListViewItemList[e.ItemIndex];
		}

		/// <summary>
		/// カラムで並べ替える。同じカラムをもう一度クリックすると逆順になる
		/// </summary>
		public void OnListViewColumnClick(ColumnClickEventArgs e)
		{
			if (this.listViewItemComparator == null)
			{
				return;
			}
			if (this.listViewItemComparator.Column == e.Column)
			{
				this.listViewItemComparator.SortOrder =
					this.listViewItemComparator.SortOrder == SortOrder.Ascending ? SortOrder.Descending : SortOrder.Ascending;
			}
			else
			{
				this.listViewItemComparator.Column = e.Column;
				this.listViewItemComparator.SortOrder = SortOrder.Ascending;
			}
			this.BaseListViewItemList.Sort(this.listViewItemComparator.Compare);
			this.UpdateListView();
		}

		public void OnListViewDoubleClick()
		{
			this.OnEditDocument();
		}

		/// <summary>
		/// 選択中の行のドキュメントを編集し、編集されたら行を作り直す
		/// </summary>
		public void OnEditDocument()
		{
			int index = this.SelectedIndex;
			if (index < 0)
			{
				return;
			}
			T document = this.BaseListViewItemList[index].Tag as T;
			if (this.EditDocument(document))
			{
				this.BaseListViewItemList[index] = this.MakeListViewItem(document);
				this.UpdateListView();
			}
		}

		public void OnNewDocument(object argument)
		{
			this.AddDocument(this.NewDocument(argument));
		}

		public void OnCopyDocument()
		{
			int index = this.SelectedIndex;
			if (0 <= index)
			{
				this.AddDocument(this.CopyDocument(this.BaseListViewItemList[index].Tag as T));
			}
		}

		/// <summary>
		/// 選択中の行のドキュメントを削除し、行を取り除く
		/// </summary>
		public void OnRemoveDocument()
		{
			int index = this.SelectedIndex;
			if (index < 0)
			{
				return;
			}
			this.RemoveDocument(this.BaseListViewItemList[index].Tag as T);
			// 選択の解除は選択中の行を読むので、行を取り除く前に行う
			this.listView.SelectedIndices.Clear();
			this.BaseListViewItemList.RemoveAt(index);
			this.UpdateListView();
		}

		private int SelectedIndex
		{
			get { return 0 < this.listView.SelectedIndices.Count ? this.listView.SelectedIndices[0] : -1; }
		}

		private void AddDocument(T document)
		{
			if (document != null)
			{
				this.BaseListViewItemList.Add(this.MakeListViewItem(document));
				this.UpdateListView();
			}
		}

		private ListViewItem MakeListViewItem(T document)
		{
			return new ListViewItem(this.MakeListViewSubItem(document)) { Tag = document };
		}

		private void UpdateListView()
		{
			this.listView.SelectedIndices.Clear();
			this.listView.VirtualListSize = this.BaseListViewItemList.Count;
			this.listView.Invalidate();
		}
	}
}
