/*
 * Supplies the DocComboBoxProperty base with schedule layers. Candidates are filtered from the
 * DocMonsterDashSchedule singleton's layer list, and the invalid entry is
 * DocScheduleLayer.INVALID.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Gallerex.MonsterDash.Documents;
using Gallerex.Sdk;
using Gallerex.Sdk.Locale;
using Gallerex.Sdk.Documents;
using Gallerex.Sdk.Forms;
using Gallerex.Sdk.Tool;
using Gallerex.Sdk.Util;

namespace Gallerex.MonsterDash.Controls
{
	/// <summary>
	/// スケジュールレイヤーを表示するコンボボックス
	/// </summary>
	public class ScheduleLayerComboBoxProperty : DocComboBoxProperty<DocScheduleLayer>
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="comboBox"></param>
		public ScheduleLayerComboBoxProperty( ComboBox comboBox )
		: base( comboBox )
		{
		}

		/// <summary>
		/// コンボボックスに設定するDocScheduleLayerのリストを返す
		/// </summary>
		/// <param name="match">追いだしの条件式</param>
		/// <returns>DocScheduleLayerのリスト</returns>
		public override List<DocScheduleLayer> GetDocList( Predicate<DocScheduleLayer> match )
		{
			// FindAll builds a new list of the matching layers, which is empty when none match.
			return DocMonsterDashSchedule.Instance.DocScheduleLayerList.FindAll( match );
		}

		/// <summary>
		/// 無効値のDocScheduleLayerを返す
		/// </summary>
		/// <returns>無効値のDocScheduleLayer</returns>
		public override DocScheduleLayer GetInvalid()
		{
			// Hands back DocScheduleLayer.INVALID as this combo's invalid entry, the counterpart
			// of the layers from GetDocList.
			return DocScheduleLayer.INVALID;
		}
	}
}
