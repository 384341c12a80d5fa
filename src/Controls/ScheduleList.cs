/*
 * Hosts a virtual-mode ListView of schedules and routes its events and the New, Copy and Remove
 * commands to a nested ListViewAgent subclass. The constructor installs an agent with layer None,
 * kind NONE and an empty list, unless in design mode. SetScheduleList sorts the given list by Id
 * and replaces that agent with one bound to the requested layer and kind, reusing the same
 * comparator. The agent opens FormSchedule for new, copied and edited schedules and adds accepted
 * ones to, or removes them from, the DocMonsterDashSchedule singleton's schedule list. The nested
 * comparator maps each column index to a DocScheduleComparator sort key.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Gallerex.Sdk;
using Gallerex.Sdk.Forms;
using Gallerex.MonsterDash.Documents;
using Gallerex.MonsterDash.FormSub;
using Gallerex.MonsterDash.Tool;
using Gallerex.MonsterDash.Codes;
using Gallerex.Sdk.Tool;
using Gallerex.MonsterDash.Schedule;

namespace Gallerex.MonsterDash.Controls
{
	/// <summary>
	/// スケジュールリスト
	/// </summary>
	public partial class ScheduleList : UserControl
	{
		#region 定数
		/// <summary>
		/// スケジュールエンティティリストビューの列挙
		/// </summary>
		public enum ScheduleEntityListViewColumn
		{
			/// <summary>
			/// Members are declared in the same order as the columns added to listView_Schedule, so
			/// each value equals its column's index and is the key the comparator's dictionary is
			/// built on.
			/// </summary>
			SCHEDULE_ID,
			DATA_STATUS,
			SCHEDULE_NAME,
			SCHEDULE_KIND,
			SCHEDULE_DATE_START,
			SCHEDULE_DATE_END,
			SCHEDULE_DETAIL,
			SCHEDULE_SCHEDULE
		}
		#endregion

		#region メンバ変数
		/// <summary>
		/// リストビューアイテムの比較検索オブジェクト
		/// </summary>
		private DocScheduleEntityListViewItemComparator docScheduleEntityListViewItemComparator = null;
		/// <summary>
		/// ドキュメントスケジュールエンティティリストービューエージェント
		/// </summary>
		private DocScheduleEntityListViewAgent docScheduleEntityListViewAgent = null;
		/// <summary>
		/// マーキーの表示先
		/// </summary>
		private DisplayLocationCode marqueeDisplayLocationCode;
		#endregion

		#region メンバメソッド
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public ScheduleList( DisplayLocationCode marqueeDisplayLocationCode )
		{
			// Stored before SetupControl runs, because SetupControl passes it to the first agent.
			this.marqueeDisplayLocationCode = marqueeDisplayLocationCode;
			// コンポーネントの初期化
			InitializeComponent();
			// コントロールを構築する
			SetupControl();
		}
		#endregion

		#region アクセサ
		/// <summary>
		/// ドキュメントプロパリスト
		/// </summary>
		/// <param name="docScheduleList">ドキュメントスケジュールリスト</param>
		/// <param name="scheduleLayer">スケジュールレイヤー</param>
		/// <param name="scheduleKindCode">スケジュール種別コード</param>
		public void SetScheduleList( List<DocSchedule> docScheduleList, DocScheduleLayer.ScheduleLayer scheduleLayer, ScheduleKindCode scheduleKindCode )
		{
			// ソート
			docScheduleList.Sort( delegate( DocSchedule docScheduleA, DocSchedule docScheduleB )
			{
				// Sorts the caller's own list in place, ascending by Id, before it reaches the
				// agent, so the caller sees the new order too.
				return docScheduleA.Id.CompareTo( docScheduleB.Id );
			} );

			// ドキュメントスケジュールエンティティリストビューエージェントを作成する
			this.docScheduleEntityListViewAgent = new DocScheduleEntityListViewAgent( this.listView_Schedule, this.docScheduleEntityListViewItemComparator, scheduleLayer, scheduleKindCode, marqueeDisplayLocationCode );
			// リストビューを作成する
			this.docScheduleEntityListViewAgent.SetupListView( docScheduleList );
		}
		#endregion

		#region コントロール制御
		/// <summary>
		/// コントロールを構築する
		/// </summary>
		private void SetupControl()
		{
			// In design mode the method returns early, leaving the comparator and agent null.
			if( this.DesignMode )
			{
				return;
			}

			// リストビューアイテムの比較検索オブジェクトを作成する
			this.docScheduleEntityListViewItemComparator = new DocScheduleEntityListViewItemComparator();

			// ドキュメントスケジュールエンティティリストビューエージェントを作成する
			this.docScheduleEntityListViewAgent = new DocScheduleEntityListViewAgent( this.listView_Schedule, this.docScheduleEntityListViewItemComparator, DocScheduleLayer.ScheduleLayer.None, ScheduleKindCode.NONE, marqueeDisplayLocationCode );
			// リストビューを作成する
			this.docScheduleEntityListViewAgent.SetupListView( new List<DocSchedule>() );
		}
		#endregion

		#region イベントハンドラ
		/// <summary>
		/// リストビューカラムクリック時ハンドラ
		/// </summary>
		/// <param name="sender">イベント発生元</param>
		/// <param name="e">イベントデータ</param>
		private void listView_Schedule_ColumnClick( object sender, ColumnClickEventArgs e )
		{
			this.docScheduleEntityListViewAgent.OnListViewColumnClick( e );
		}
		/// <summary>
		/// リストビューアイテムダブルクリック時ハンドラ
		/// </summary>
		/// <param name="sender">イベント発生元</param>
		/// <param name="e">イベントデータ</param>
		private void listView_Schedule_DoubleClick( object sender, EventArgs e )
		{
			this.docScheduleEntityListViewAgent.OnListViewDoubleClick();
		}
		/// <summary>
		/// リストビューアイテム変更要求時ハンドラ
		/// </summary>
		/// <param name="sender">イベント発生元</param>
		/// <param name="e">イベントデータ</param>
		private void listView_Schedule_RetrieveVirtualItem( object sender, RetrieveVirtualItemEventArgs e )
		{
			// In virtual mode the ListView raises this for each row it needs to show, and the
			// agent supplies the item.
			this.docScheduleEntityListViewAgent.OnListViewRetrieveVirtualItem( e );
		}
		/// <summary>
		/// ドキュメント新規作成
		/// </summary>
		/// <param name="sender">イベント発生源</param>
		/// <param name="e">イベントデータ</param>
		public void NewDocument( object sender, EventArgs e )
		{
			// The sender is handed to the agent; e is not used.
			this.docScheduleEntityListViewAgent.OnNewDocument( sender );
		}
		/// <summary>
		/// ドキュメントコピー
		/// </summary>
		/// <param name="sender">イベント発生源</param>
		/// <param name="e">イベント引数</param>
		public void CopyDocument( object sender, EventArgs e )
		{
			this.docScheduleEntityListViewAgent.OnCopyDocument();
		}
		/// <summary>
		/// ドキュメント削除
		/// </summary>
		/// <param name="sender">イベント発生源</param>
		/// <param name="e">イベントデータ</param>
		public void RemoveDocument( object sender, EventArgs e )
		{
			this.docScheduleEntityListViewAgent.OnRemoveDocument();
		}
		#endregion

		#region リストビューアイテムの比較検索オブジェクトクラス
		/// <summary>
		/// リストビューアイテムの比較検索オブジェクトクラス
		/// </summary>
		private class DocScheduleEntityListViewItemComparator : ListViewItemComparator
		{
			#region メンバメソッド
			/// <summary>
			/// static コンストラクタ
			/// </summary>
			static DocScheduleEntityListViewItemComparator()
			{
				// カラムとドキュメントスケジュールのソートキー辞書を作成する
				sortDictionary = new Dictionary<int, DocScheduleComparator.Sort>
				{
					{ (int)ScheduleEntityListViewColumn.SCHEDULE_ID, DocScheduleComparator.Sort.ID },
					{ (int)ScheduleEntityListViewColumn.DATA_STATUS, DocScheduleComparator.Sort.DATA_STATUS },
					{ (int)ScheduleEntityListViewColumn.SCHEDULE_NAME, DocScheduleComparator.Sort.SCHEDULE_NAME },
					{ (int)ScheduleEntityListViewColumn.SCHEDULE_KIND, DocScheduleComparator.Sort.SCHEDULE_KIND },
					{ (int)ScheduleEntityListViewColumn.SCHEDULE_DATE_START, DocScheduleComparator.Sort.SCHEDULE_DATE_START },
					{ (int)ScheduleEntityListViewColumn.SCHEDULE_DATE_END, DocScheduleComparator.Sort.SCHEDULE_DATE_END },
					{ (int)ScheduleEntityListViewColumn.SCHEDULE_DETAIL, DocScheduleComparator.Sort.SCHEDULE_DETAIL },
					{ (int)ScheduleEntityListViewColumn.SCHEDULE_SCHEDULE, DocScheduleComparator.Sort.SCHEDULE_SCHEDULE }
				};
			}
			#endregion

			#region メンバ変数
			/// <summary>
			/// カラムとドキュメントスケジュールのソートキー辞書
			/// </summary>
			private static Dictionary<int, DocScheduleComparator.Sort> sortDictionary = null;
			#endregion

			#region オーバーライドメソッド
			/// <summary>
			/// 比較メソッド
			/// </summary>
			/// <param name="x">比較対象となるオブジェクトX</param>
			/// <param name="y">比較対象となるオブジェクトY</param>
			/// <returns>-1=X小,0=X=Y,1=X大</returns>
			public override int Compare( ListViewItem x, ListViewItem y )
			{
				// as yields null when a Tag is not a DocSchedule, and that null is passed on to
				// DocScheduleComparator.Compare unchanged.
				DocSchedule docScheduleX = x.Tag as DocSchedule;
				DocSchedule docScheduleY = y.Tag as DocSchedule;
				// Column is used directly as the dictionary key; every column has a sort key in
				// the static constructor.
				DocScheduleComparator.Sort sort = DocScheduleEntityListViewItemComparator.sortDictionary[ this.Column ];
				// Column and SortOrder come from the ListViewItemComparator base; the current
				// LanguageCode is passed alongside them.
				return DocScheduleComparator.Compare( docScheduleX, docScheduleY, sort, this.SortOrder, ToolDataContainer.LanguageCode );
			}
			#endregion
		}
		#endregion

		#region ドキュメントスケジュールエンティティリストビューエージェントクラス
		/// <summary>
		/// ドキュメントスケジュールエンティティリストビューエージェントクラス
		/// </summary>
		private class DocScheduleEntityListViewAgent : ListViewAgent<DocSchedule>
		{
			#region メンバ変数
			/// <summary>
			/// ドキュメントスケジュールレイヤー
			/// </summary>
			private DocScheduleLayer.ScheduleLayer scheduleLayer;
			/// <summary>
			/// スケジュール種別コード
			/// </summary>
			private ScheduleKindCode scheduleKindCode;
			/// <summary>
			/// マーキーの表示先
			/// </summary>
			private DisplayLocationCode marqueeDisplayLocationCode;
			#endregion

			#region メンバメソッド
			/// <summary>
			/// 構築子
			/// </summary>
			/// <param name="listView">リストビューコントロール</param>
			/// <param name="listViewItemComparator">リストビューアイテムの比較検索オブジェクト</param>
			/// <param name="scheduleLayer">ドキュメントスケジュールレイヤー</param>
			/// <param name="scheduleKindCode">スケジュール種別コード</param>
			/// <param name="marqueeDisplayLocationCode">マーキーの表示先</param>
			public DocScheduleEntityListViewAgent( ListView listView, ListViewItemComparator listViewItemComparator, DocScheduleLayer.ScheduleLayer scheduleLayer, ScheduleKindCode scheduleKindCode, DisplayLocationCode marqueeDisplayLocationCode )
				: base( listView, listViewItemComparator )
			{
				// These values are kept for NewDocument and for each FormSchedule the agent opens.
				this.scheduleLayer = scheduleLayer;
				this.scheduleKindCode = scheduleKindCode;
				this.marqueeDisplayLocationCode = marqueeDisplayLocationCode;
			}
			/// <summary>
			/// ドキュメント編集
			/// </summary>
			/// <param name="docSchedule">ドキュメントスケジュール</param>
			/// <returns>True(編集した)|False(編集しなかった)</returns>
			protected override bool EditDocument( DocSchedule docSchedule )
			{
				// The using block disposes the form once the dialog closes, whatever the result.
				using( FormSchedule formSchedule = new FormSchedule( docSchedule, marqueeDisplayLocationCode ) )
				{
					if( formSchedule.ShowDialog() == DialogResult.OK )
					{
						// On OK the form's DocSchedule is copied into docSchedule, so the instance
						// already in the list is updated rather than replaced.
						docSchedule.Copy( formSchedule.DocSchedule );
						return true;
					}
				}
				// False means the dialog ended with any result other than OK.
				return false;
			}
			/// <summary>
			/// ドキュメントスケジュールからドキュメントスケジュールリストビューの表示子アイテムを作成する
			/// </summary>
			/// <param name="docSchedule">ドキュメントスケジュール</param>
			/// <returns>ドキュメントスケジュールリストビューの表示子アイテム</returns>
			protected override string[] MakeListViewSubItem( DocSchedule docSchedule )
			{
				// There are eight texts in column order. Dates read as long date, a space, then
				// long time, both in the current culture's format, and DataId is padded to four
				// digits, so 7 with name X gives "0007:X".
				string[] subItems = new string[]
				{
					docSchedule.Id.ToString()
					,docSchedule.DataStatusCodeShortName
					,docSchedule.ScheduleName
					,docSchedule.ScheduleKindCodeName
					,docSchedule.ScheduleDateTime.StartDateTime.ToLongDateString() + " " + docSchedule.ScheduleDateTime.StartDateTime.ToLongTimeString()
					,docSchedule.ScheduleDateTime.EndDateTime.ToLongDateString() + " " + docSchedule.ScheduleDateTime.EndDateTime.ToLongTimeString()
					,string.Format( "{0:D4}", docSchedule.DataId ) + ":" + docSchedule.DataName
					,docSchedule.ScheduleString
				};
				return subItems;
			}
			/// <summary>
			/// 新規作成
			/// </summary>
			/// <param name="argument">引数</param>
			/// <returns>ドキュメントスケジュールリストビューアイテム</returns>
			protected override DocSchedule NewDocument( object argument )
			{
				// The agent's layer is passed as its int value, and the agent's kind is then set
				// on the new schedule.
				DocSchedule docSchedule = DocMonsterDashSchedule.Instance.CreateNewDocSchedule( (int)scheduleLayer );
				docSchedule.ScheduleKindCode = scheduleKindCode;
				// ShowMessage、ShowImageの場合、初期値としてSTARTを設定
				if( scheduleKindCode == ScheduleKindCode.ShowMessage
					|| scheduleKindCode == ScheduleKindCode.ShowImage )
				{
					// Only ShowMessage and ShowImage get START here; other kinds keep whatever
					// type CreateNewDocSchedule gave them.
					docSchedule.ScheduleTypeCode = ScheduleTypeCode.START;
				}

				using( FormSchedule formSchedule = new FormSchedule( docSchedule, marqueeDisplayLocationCode ) )
				{
					if( formSchedule.ShowDialog() == DialogResult.OK )
					{
						DocSchedule newSchedule = formSchedule.DocSchedule;
						// The form's DocSchedule, not necessarily the docSchedule passed in, is
						// the object added to the singleton's list and returned.
						DocMonsterDashSchedule.Instance.DocScheduleList.Add( newSchedule );
						return newSchedule;
					}
				}
				// Null means the dialog was not accepted and nothing was added to the list.
				return null;
			}
			/// <summary>
			/// ドキュメントスケジュールのコピーを作る
			/// </summary>
			/// <param name="docSchedule">ドキュメントスケジュール</param>
			/// <returns>新たに作られたドキュメントスケジュールプロパティ</returns>
			protected override DocSchedule CopyDocument( DocSchedule docSchedule )
			{
				// The copy comes from the singleton's CopyDocSchedule, and the flow then matches
				// NewDocument: open the form, and add and return its DocSchedule only on OK.
				DocSchedule newDocSchedule = DocMonsterDashSchedule.Instance.CopyDocSchedule( docSchedule );
				using( FormSchedule formSchedule = new FormSchedule( newDocSchedule, marqueeDisplayLocationCode ) )
				{
					if( formSchedule.ShowDialog() == DialogResult.OK )
					{
						DocSchedule newSchedule = formSchedule.DocSchedule;
						DocMonsterDashSchedule.Instance.DocScheduleList.Add( newSchedule );
						return newSchedule;
					}
				}
				// Null means the dialog was cancelled and no copy was added.
				return null;
			}
			/// <summary>
			/// インポート
			/// </summary>
			/// <param name="filename">インポートするファイル名</param>
			/// <param name="worksheetName">インポートするワークシート名</param>
			/// <returns>ドキュメントスケジュールリスト</returns>
			protected override List<DocSchedule> ImportDocument( string filename, string worksheetName )
			{
				// This returns null for any file and worksheet name.
				return null;
			}
			/// <summary>
			/// ドキュメントを削除する
			/// </summary>
			/// <param name="docSchedule">ドキュメントスケジュール</param>
			protected override void RemoveDocument( DocSchedule docSchedule )
			{
				// List.Remove drops the first element equal to docSchedule and does nothing when
				// it is absent.
				DocMonsterDashSchedule.Instance.DocScheduleList.Remove( docSchedule );
			}
			#endregion
		}
		#endregion
	}
}
