/*
 * Combo-box bindings for choosing a master data entity by Id. Each subclass supplies its list from
 * DocMonsterDash.Instance, and that list is read on each GetDocList call, so reloading the master
 * data changes the candidates. Constructors pass an optional filter on to DocComboBoxProperty.
 * GetInvalid makes a new entity with Id -1, the same value DocSchedule uses for DataId and
 * UserSegmentId when nothing is chosen.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Gallerex.Sdk.Tool;
using Gallerex.MonsterDash.Data;

namespace Gallerex.MonsterDash.MonsterDashUtil
{
	/// <summary>
	/// マスターデータ (DocMonsterDash.Instance) の一覧から選ぶコンボボックス
	/// </summary>
	public abstract class DocEntityComboBoxProperty<T> : DocComboBoxProperty<T> where T : DocEntity, new()
	{
		protected DocEntityComboBoxProperty(ComboBox comboBox, Predicate<T> match)
			: base(comboBox, match)
		{
		}

		/// <summary>
		/// マスターデータの一覧
		/// </summary>
		protected abstract List<T> DocEntityList { get; }

		public override List<T> GetDocList(Predicate<T> match)
		{
			// match must not be null here, because List.FindAll throws on a null predicate.
			return this.DocEntityList.FindAll(match);
		}

		public override T GetInvalid()
		{
			// A new entity is made on each call; its Name is null and any nested object has
			// default codes.
			return new T() { Id = -1 };
		}
	}

	public class StageComboBoxProperty : DocEntityComboBoxProperty<DocStageEntity>
	{
		/// <summary>
		/// With no filter, every stage in the master data is offered.
		/// </summary>
		public StageComboBoxProperty(ComboBox comboBox) : base(comboBox, null) { }
		/// <summary>
		/// The predicate can test DocStage fields such as PlayTypeCode, Friend or StageTypeCode.
		/// </summary>
		public StageComboBoxProperty(ComboBox comboBox, Predicate<DocStageEntity> match) : base(comboBox, match) { }
		/// <summary>
		/// DocMonsterDash.Instance must not be null when this is read; every subclass below reads
		/// its list the same way.
		/// </summary>
		protected override List<DocStageEntity> DocEntityList { get { return DocMonsterDash.Instance.DocStageEntityList; } }
	}

	public class CampaignComboBoxProperty : DocEntityComboBoxProperty<DocCampaignEntity>
	{
		public CampaignComboBoxProperty(ComboBox comboBox) : base(comboBox, null) { }
		/// <summary>
		/// Campaigns have only the unfiltered constructor.
		/// </summary>
		protected override List<DocCampaignEntity> DocEntityList { get { return DocMonsterDash.Instance.DocCampaignEntityList; } }
	}

	public class GachaComboBoxProperty : DocEntityComboBoxProperty<DocGachaEntity>
	{
		public GachaComboBoxProperty(ComboBox comboBox) : base(comboBox, null) { }
		/// <summary>
		/// The predicate can test DocGacha.GachaTypeCode, for example to match a layer's gacha
		/// type.
		/// </summary>
		public GachaComboBoxProperty(ComboBox comboBox, Predicate<DocGachaEntity> match) : base(comboBox, match) { }
		protected override List<DocGachaEntity> DocEntityList { get { return DocMonsterDash.Instance.DocGachaEntityList; } }
	}

	public class GameBalanceComboBoxProperty : DocEntityComboBoxProperty<DocGameBalanceEntity>
	{
		public GameBalanceComboBoxProperty(ComboBox comboBox) : base(comboBox, null) { }
		/// <summary>
		/// This is the filtered overload; game balance entities carry only Id and Name to test.
		/// </summary>
		public GameBalanceComboBoxProperty(ComboBox comboBox, Predicate<DocGameBalanceEntity> match) : base(comboBox, match) { }
		protected override List<DocGameBalanceEntity> DocEntityList { get { return DocMonsterDash.Instance.DocGameBalanceEntityList; } }
	}

	public class ItemShopComboBoxProperty : DocEntityComboBoxProperty<DocItemShopEntity>
	{
		public ItemShopComboBoxProperty(ComboBox comboBox) : base(comboBox, null) { }
		protected override List<DocItemShopEntity> DocEntityList { get { return DocMonsterDash.Instance.DocItemShopEntityList; } }
	}

	public class MissionComboBoxProperty : DocEntityComboBoxProperty<DocMissionEntity>
	{
		public MissionComboBoxProperty(ComboBox comboBox) : base(comboBox, null) { }
		/// <summary>
		/// The predicate can test DocMission.MissionTypeCode.
		/// </summary>
		public MissionComboBoxProperty(ComboBox comboBox, Predicate<DocMissionEntity> match) : base(comboBox, match) { }
		protected override List<DocMissionEntity> DocEntityList { get { return DocMonsterDash.Instance.DocMissionEntityList; } }
	}

	public class MailComboBoxProperty : DocEntityComboBoxProperty<DocMailEntity>
	{
		public MailComboBoxProperty(ComboBox comboBox) : base(comboBox, null) { }
		/// <summary>
		/// The predicate can test DocMail.MailTypeCode.
		/// </summary>
		public MailComboBoxProperty(ComboBox comboBox, Predicate<DocMailEntity> match) : base(comboBox, match) { }
		protected override List<DocMailEntity> DocEntityList { get { return DocMonsterDash.Instance.DocMailEntityList; } }
	}

	public class UserSegmentComboBoxProperty : DocEntityComboBoxProperty<DocUserSegmentEntity>
	{
		public UserSegmentComboBoxProperty(ComboBox comboBox) : base(comboBox, null) { }
		/// <summary>
		/// User segments fill DocSchedule.UserSegmentId rather than DataId.
		/// </summary>
		protected override List<DocUserSegmentEntity> DocEntityList { get { return DocMonsterDash.Instance.DocUserSegmentEntityList; } }
	}

	public class BannerComboBoxProperty : DocEntityComboBoxProperty<DocBannerEntity>
	{
		public BannerComboBoxProperty(ComboBox comboBox) : base(comboBox, null) { }
		/// <summary>
		/// The predicate can test DocBanner.DisplayLocationCode, for example to match a banner
		/// layer's display location.
		/// </summary>
		public BannerComboBoxProperty(ComboBox comboBox, Predicate<DocBannerEntity> match) : base(comboBox, match) { }
		protected override List<DocBannerEntity> DocEntityList { get { return DocMonsterDash.Instance.DocBannerEntityList; } }
	}

	public class MarqueeComboBoxProperty : DocEntityComboBoxProperty<DocMarqueeEntity>
	{
		public MarqueeComboBoxProperty(ComboBox comboBox) : base(comboBox, null) { }
		/// <summary>
		/// The predicate can test DocMarquee.DisplayLocationCode.
		/// </summary>
		public MarqueeComboBoxProperty(ComboBox comboBox, Predicate<DocMarqueeEntity> match) : base(comboBox, match) { }
		protected override List<DocMarqueeEntity> DocEntityList { get { return DocMonsterDash.Instance.DocMarqueeEntityList; } }
	}

	public class LoginBonusComboBoxProperty : DocEntityComboBoxProperty<DocLoginBonusEntity>
	{
		public LoginBonusComboBoxProperty(ComboBox comboBox) : base(comboBox, null) { }
		/// <summary>
		/// Login bonus entities are offered unfiltered.
		/// </summary>
		protected override List<DocLoginBonusEntity> DocEntityList { get { return DocMonsterDash.Instance.DocLoginBonusEntityList; } }
	}

	public class InviteFriendComboBoxProperty : DocEntityComboBoxProperty<DocInviteFriendEntity>
	{
		public InviteFriendComboBoxProperty(ComboBox comboBox) : base(comboBox, null) { }
		/// <summary>
		/// Invite-friend entities are offered unfiltered.
		/// </summary>
		protected override List<DocInviteFriendEntity> DocEntityList { get { return DocMonsterDash.Instance.DocInviteFriendEntityList; } }
	}
}
