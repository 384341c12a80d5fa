/*
 * Holds master data read from a file and shares it through the static Instance, which the schedule
 * display strings and the entity combo boxes read. It keeps one entity list per schedule kind plus
 * a list of user segments. Every entity has an Id and a Name through DocEntity, and kinds with
 * extra attributes wrap them in a nested object: gacha type, display location, stage play and
 * stage type, mission type or mail type. Instance starts as an empty document with every list
 * empty, so lookups before a load find nothing.
 */
using System.Collections.Generic;
using Gallerex.Sdk.Documents;
using Gallerex.MonsterDash.Codes;

namespace Gallerex.MonsterDash.Data
{
	/// <summary>
	/// マスターデータ (monster-dash.xml)
	/// </summary>
	public class DocMonsterDash
	{
		/// <summary>
		/// 読み込んだマスターデータ (読み込む前は空のマスターデータ)
		/// </summary>
		public static DocMonsterDash Instance { get; set; } = new DocMonsterDash();

		/// <summary>
		/// マスターデータを読み込む
		/// </summary>
		/// <returns>マスターデータ、読めなければ null</returns>
		public static DocMonsterDash Load(string filename)
		{
			// This does not touch Instance; the caller decides whether to assign the result, which
			// is null when the file cannot be read.
			return DocTool.Load<DocMonsterDash>(filename);
		}

		/// <summary>
		/// Each list starts empty, so a new instance never holds a null list. DocSchedule.DataName
		/// picks one of these lists by ScheduleKindCode.
		/// </summary>
		public List<DocGameBalanceEntity> DocGameBalanceEntityList { get; set; } = new List<DocGameBalanceEntity>();
		public List<DocCampaignEntity> DocCampaignEntityList { get; set; } = new List<DocCampaignEntity>();
		public List<DocGachaEntity> DocGachaEntityList { get; set; } = new List<DocGachaEntity>();
		public List<DocItemShopEntity> DocItemShopEntityList { get; set; } = new List<DocItemShopEntity>();
		public List<DocLoginBonusEntity> DocLoginBonusEntityList { get; set; } = new List<DocLoginBonusEntity>();
		public List<DocInviteFriendEntity> DocInviteFriendEntityList { get; set; } = new List<DocInviteFriendEntity>();
		public List<DocBannerEntity> DocBannerEntityList { get; set; } = new List<DocBannerEntity>();
		public List<DocMarqueeEntity> DocMarqueeEntityList { get; set; } = new List<DocMarqueeEntity>();
		public List<DocStageEntity> DocStageEntityList { get; set; } = new List<DocStageEntity>();
		public List<DocMissionEntity> DocMissionEntityList { get; set; } = new List<DocMissionEntity>();
		public List<DocMailEntity> DocMailEntityList { get; set; } = new List<DocMailEntity>();
		/// <summary>
		/// User segments are not a schedule kind; a schedule refers to them through UserSegmentId,
		/// not DataId.
		/// </summary>
		public List<DocUserSegmentEntity> DocUserSegmentEntityList { get; set; } = new List<DocUserSegmentEntity>();
	}

	/// <summary>
	/// マスターデータの一件 (ID と名前)
	/// </summary>
	public class DocEntity : IDocEntity
	{
		/// <summary>
		/// DocSchedule.DataId and UserSegmentId refer to this Id. DocEntityComboBoxProperty uses Id
		/// -1 for its invalid entry.
		/// </summary>
		public int Id { get; set; }
		public string Name { get; set; }
	}

	/// <summary>
	/// These kinds carry nothing beyond Id and Name.
	/// </summary>
	public class DocGameBalanceEntity : DocEntity { }
	public class DocCampaignEntity : DocEntity { }
	public class DocItemShopEntity : DocEntity { }
	public class DocLoginBonusEntity : DocEntity { }
	public class DocInviteFriendEntity : DocEntity { }
	public class DocUserSegmentEntity : DocEntity { }

	public class DocGachaEntity : DocEntity
	{
		/// <summary>
		/// The nested object is created with the entity, so a new instance never has a null
		/// DocGacha.
		/// </summary>
		public DocGacha DocGacha { get; set; } = new DocGacha();
	}

	public class DocGacha
	{
		public GachaTypeCode GachaTypeCode { get; set; }
	}

	public class DocBannerEntity : DocEntity
	{
		public DocBanner DocBanner { get; set; } = new DocBanner();
	}

	public class DocBanner
	{
		public DisplayLocationCode DisplayLocationCode { get; set; }
	}

	public class DocMarqueeEntity : DocEntity
	{
		public DocMarquee DocMarquee { get; set; } = new DocMarquee();
	}

	public class DocMarquee
	{
		public DisplayLocationCode DisplayLocationCode { get; set; }
	}

	public class DocStageEntity : DocEntity
	{
		public DocStage DocStage { get; set; } = new DocStage();
	}

	public class DocStage
	{
		public PlayTypeCode PlayTypeCode { get; set; }
		public bool Friend { get; set; }
		public StageTypeCode StageTypeCode { get; set; }
	}

	public class DocMissionEntity : DocEntity
	{
		public DocMission DocMission { get; set; } = new DocMission();
	}

	public class DocMission
	{
		public MissionTypeCode MissionTypeCode { get; set; }
	}

	public class DocMailEntity : DocEntity
	{
		public DocMail DocMail { get; set; } = new DocMail();
	}

	public class DocMail
	{
		public MailTypeCode MailTypeCode { get; set; }
	}
}
