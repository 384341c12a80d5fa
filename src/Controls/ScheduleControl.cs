/*
 * Windows Forms control that shows and edits one schedule record. Setup copies a DocSchedule into
 * the designer controls through typed property wrappers, and the DocSchedule getter reads those
 * controls back into a new object. SetupControl, which Setup calls, rebuilds one data-ID combo box
 * per target kind at the position of a hidden template box, each limited to matching records, and
 * the kind-change handler shows the box for the current kind. The gachaTypeCode and
 * displayLocationCode fields, resolved at the start of Setup, choose which gacha box is used and
 * filter the banner and marquee choices. Extra split periods are shown in a virtual list view
 * driven by a nested list agent that opens a date dialog to add or edit an entry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Gallerex.Sdk.Forms;
using Gallerex.Sdk.Util;
using Gallerex.MonsterDash.Codes;
using Gallerex.MonsterDash.Data;
using Gallerex.MonsterDash.Documents;
using Gallerex.MonsterDash.FormSub;
using Gallerex.MonsterDash.MonsterDashUtil;

namespace Gallerex.MonsterDash.Controls
{
  public class ScheduleControl : UserControl
  {
    /// <summary>
    /// VIEW makes SetupControl disable the input controls, including those nested in group boxes;
    /// EDIT leaves every Enabled flag as it is.
    /// </summary>
    public enum Mode
    {
      VIEW,
      EDIT
    }

    /// <summary>
    /// Builds only the designer layout. The property wrappers, data-ID boxes and list agent do not
    /// exist until Setup runs, so the event handlers and the DocSchedule getter need Setup to have
    /// been called first.
    /// </summary>
    public ScheduleControl()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Adapts ScheduleDateTime entries to the base ListViewAgent, which calls these overrides to
    /// build rows and to create or edit entries; the DocSchedule getter later reads each row's Tag
    /// back as a ScheduleDateTime.
    /// </summary>
    private class ScheduleDateTimeListViewAgent : ListViewAgent<ScheduleDateTime>
    {
      public ScheduleDateTimeListViewAgent(ListView listView, ListViewItemComparator listViewItemComparator)
        : base(listView, listViewItemComparator)
      {
      }

      /// <summary>
      /// Edits in place: the dialog is opened for the given entry, and only on OK are its start and
      /// end copied back onto that same object, so the instance held by the row is updated rather
      /// than replaced. True reports a change; on cancel the entry is left untouched and false is
      /// returned.
      /// </summary>
      protected override bool EditDocument(ScheduleDateTime scheduleDateTime)
      {
        FormScheduleDateTime formScheduleDateTime = new FormScheduleDateTime(scheduleDateTime);

        if (formScheduleDateTime.ShowDialog() == DialogResult.OK)
        {
          ScheduleDateTime newScheduleDateTime = formScheduleDateTime.ScheduleDateTime;
          // Both fields are copied one by one, so any other member of the entry keeps its old
          // value.
          scheduleDateTime.StartDateTime = newScheduleDateTime.StartDateTime;
          scheduleDateTime.EndDateTime = newScheduleDateTime.EndDateTime;

          return true;
        }
        else
        {
          return false;
        }
      }

      /// <summary>
      /// Returns the two cells in column order, start then end, matching columnHeader_StartDateTime
      /// and columnHeader_EndDateTime. DateTime.ToString formats with the current culture, not with
      /// the pickers' custom format.
      /// </summary>
      protected override string[] MakeListViewSubItem(ScheduleDateTime scheduleDateTime)
      {
        string[] subItems =
          {
            scheduleDateTime.StartDateTime.ToString(),
            scheduleDateTime.EndDateTime.ToString()
          };

        return subItems;
      }

      /// <summary>
      /// Seeds the dialog with an entry whose start and end are both the current time. The argument
      /// is not used.
      /// </summary>
      protected override ScheduleDateTime NewDocument(object argument)
      {
        ScheduleDateTime scheduleDateTime = new ScheduleDateTime()
        {
          StartDateTime = DateTime.Now,
          EndDateTime = DateTime.Now
        };

        FormScheduleDateTime formScheduleDateTime = new FormScheduleDateTime(scheduleDateTime);

        if (formScheduleDateTime.ShowDialog() == DialogResult.OK)
        {
          ScheduleDateTime newScheduleDateTime = formScheduleDateTime.ScheduleDateTime;
          // The dialog's own ScheduleDateTime is returned, not the seed built above; on cancel the
          // result is null.
          return newScheduleDateTime;
        }
        else
        {
          return null;
        }
      }

      protected override ScheduleDateTime CopyDocument(ScheduleDateTime scheduleDateTime)
      {
        return null;
      }

      protected override List<ScheduleDateTime> ImportDocument(string filename, string worksheetName)
      {
        return new List<ScheduleDateTime>();
      }

      protected override void RemoveDocument(ScheduleDateTime scheduleDateTime)
      {
      }
    }

    //このデータを入力する場合は、GachaTypeの値を-1以外に設定する必要がある
    GachaTypeCode gachaTypeCode = (GachaTypeCode)(-1);

    //このデータを入力する場合は、DisplayLocationの値を-1以外に設定する必要がある
    DisplayLocationCode displayLocationCode = (DisplayLocationCode)(-1);

    /// <summary>
    /// Order matters. gachaTypeCode and displayLocationCode are resolved first, because the banner
    /// and marquee filters built by SetupControl read displayLocationCode, and the gacha branches
    /// below and the kind handler pick a box by gachaTypeCode. Only then are the wrappers built and
    /// filled, and the list view is set up last. For kinds other than GACHA, BANNER and MARQUEE,
    /// both fields keep whatever value they already hold.
    /// </summary>
    public void Setup(DocSchedule docSchedule, Mode mode, DisplayLocationCode marqueeDisplayLocationCode)
    {
      if (docSchedule.ScheduleKindCode == ScheduleKindCode.GACHA)
      {
        //開催区分がガチャのとき
        if (docSchedule.ScheduleLayerId >= DocMonsterDashSchedule.NEW_SCHEDULE_LAYER_ID_MIN)
        {
          //スケジュールレイヤーIDが400000以上のとき、ガチャタイプは必ずイベントガチャであることに注意
          gachaTypeCode = GachaTypeCode.EVENT;
        }
        else
        {
          //スケジュールレイヤーIDが400000未満のときはレイヤーからガチャタイプを取得
          DocScheduleLayer docScheduleLayer = DocMonsterDashSchedule.Instance.DocScheduleLayerList
          .Find(_docScheduleLayer => _docScheduleLayer.ScheduleLayerId == docSchedule.ScheduleLayerId);

          // The layer found by matching the schedule's layer id supplies the gacha type, which
          // decides which of the three gacha boxes holds the data ID.
          gachaTypeCode = docScheduleLayer.GachaTypeCode;
        }
      }
      else if (docSchedule.ScheduleKindCode == ScheduleKindCode.BANNER)
      {
        //開催区分がバナーのとき

        //バナーの場合は、スケジュールレイヤーIDから表示位置IDを取得
        DocScheduleLayer docScheduleLayer = DocMonsterDashSchedule.Instance.DocScheduleLayerList
          .Find(_docScheduleLayer => _docScheduleLayer.ScheduleLayerId == docSchedule.ScheduleLayerId);

        // The bannerId filter keeps only banners whose display location equals this value. For
        // example, a layer with location L leaves only banners at L in the list.
        displayLocationCode = docScheduleLayer.DisplayLocationCode;
      }
      else if (docSchedule.ScheduleKindCode == ScheduleKindCode.MARQUEE)
      {
        //開催区分がテロップのとき

        //テロップのときは、スケジュールレイヤーは絞られていないので、表示位置IDは引数から取得
        displayLocationCode = marqueeDisplayLocationCode;
      }

      // Rebuilds the wrappers over fresh combo boxes before any value is written, so the values
      // below go to this call's controls and not to those of an earlier Setup.
      SetupControl(mode);

      scheduleId.Id = docSchedule.ScheduleId;
      dataStatusCode.Code = docSchedule.DataStatusCode;
      scheduleName.Value = docSchedule.ScheduleName;
      scheduleLayerId.Id = docSchedule.ScheduleLayerId;
      // When the kind combo box's selection changes, comboBox_ScheduleKind_SelectedIndexChanged
      // shows the data-ID box for that kind, reading gachaTypeCode, which is set above.
      scheduleKindCode.Code = docSchedule.ScheduleKindCode;

      //データIDの設定
      //※初期化はissue1533で作成したメソッド「SetupControl」内で行う
      if (docSchedule.ScheduleKindCode == ScheduleKindCode.STAGE)
      {
        // The same kind-to-box mapping appears in the DocSchedule getter and in
        // comboBox_ScheduleKind_SelectedIndexChanged, so a kind added here needs a matching branch
        // in all three places. A kind with no branch writes no data ID.
        stageId.Id = docSchedule.DataId;
      }
      else if (docSchedule.ScheduleKindCode == ScheduleKindCode.CAMPAIGN)
      {
        campaignId.Id = docSchedule.DataId;
      }
      else if (docSchedule.ScheduleKindCode == ScheduleKindCode.GACHA)
      {
        // For GACHA, the type resolved above chooses the box. For example, a layer id at or above
        // the new-layer minimum gives EVENT, so DataId goes to gachaEventId. If gachaTypeCode is
        // still -1, no branch matches and the ID is not written.
        if (gachaTypeCode == GachaTypeCode.NORMAL)
        {
          gachaNormalId.Id = docSchedule.DataId;
        }
        else if (gachaTypeCode == GachaTypeCode.PREMIUM)
        {
          gachaPremiumId.Id = docSchedule.DataId;
        }
        else if (gachaTypeCode == GachaTypeCode.EVENT)
        {
          gachaEventId.Id = docSchedule.DataId;
        }
      }
      else if (docSchedule.ScheduleKindCode == ScheduleKindCode.GAME_BALANCE)
      {
        gameBalanceId.Id = docSchedule.DataId;
      }
      else if (docSchedule.ScheduleKindCode == ScheduleKindCode.MISSION)
      {
        missionId.Id = docSchedule.DataId;
      }
      else if (docSchedule.ScheduleKindCode == ScheduleKindCode.MAIL)
      {
        mailId.Id = docSchedule.DataId;
      }
      else if (docSchedule.ScheduleKindCode == ScheduleKindCode.ITEM_SHOP)
      {
        itemShopId.Id = docSchedule.DataId;
      }
      else if (docSchedule.ScheduleKindCode == ScheduleKindCode.BANNER)
      {
        bannerId.Id = docSchedule.DataId;
      }
      else if (docSchedule.ScheduleKindCode == ScheduleKindCode.LOGIN_BONUS)
      {
        loginBonusId.Id = docSchedule.DataId;
      }
      else if (docSchedule.ScheduleKindCode == ScheduleKindCode.MARQUEE)
      {
        marqueeId.Id = docSchedule.DataId;
      }
      else if (docSchedule.ScheduleKindCode == ScheduleKindCode.INVITE_FRIEND)
      {
        inviteFriendId.Id = docSchedule.DataId;
      }

      scheduleTypeCode.Code = docSchedule.ScheduleTypeCode;
      // The main period comes from ScheduleDateTime. The extra split periods come from
      // ScheduleDateTimeList and are loaded into the list view at the end of Setup.
      startDateTime.DateTime = docSchedule.ScheduleDateTime.StartDateTime;
      endDateTime.DateTime = docSchedule.ScheduleDateTime.EndDateTime;
      dayOfWeekCode.CheckedList = docSchedule.DayOfWeekCodeList;
      userSegmentId.Id = docSchedule.UserSegmentId;
      mailDeliveryTypeCode.Code = docSchedule.MailDeliveryTypeCode;
      memo.Value = docSchedule.Memo;

      // Doc is null when the layer combo box has no entry for the layer id just written. A layer
      // is created automatically only for the kinds listed; for BANNER, GAME_BALANCE, ITEM_SHOP,
      // LOGIN_BONUS, INVITE_FRIEND and non-event gacha, the combo box is left empty.
      if (scheduleLayerId.Doc == null)
      {
        //スケジュールレイヤーIDのコンボボックスが空の状態の場合は、
        //スケジュールレイヤーを新規作成して、スケジュールレイヤーIDのコンボボックスにセットするようにしている。
        if (scheduleKindCode.Code == ScheduleKindCode.STAGE ||
            scheduleKindCode.Code == ScheduleKindCode.MISSION ||
            scheduleKindCode.Code == ScheduleKindCode.MAIL ||
            (scheduleKindCode.Code == ScheduleKindCode.GACHA && gachaTypeCode == GachaTypeCode.EVENT) ||
            scheduleKindCode.Code == ScheduleKindCode.CAMPAIGN ||
            scheduleKindCode.Code == ScheduleKindCode.MARQUEE)
        {
          // The new layer is added to the shared DocMonsterDashSchedule list before
          // changeScheduleLayerId rebuilds the wrapper, so the rebuilt combo box can find and
          // select the new layer's id.
          DocScheduleLayer newDocScheduleLayer = DocMonsterDashSchedule.Instance.CreateNewDocScheduleLayer(scheduleKindCode.Code);
          DocMonsterDashSchedule.Instance.DocScheduleLayerList.Add(newDocScheduleLayer);

          changeScheduleLayerId(newDocScheduleLayer.ScheduleLayerId);
        }
      }

      // Last step: builds a new list agent over the split periods. Until this runs, the list
      // view's handlers have no agent.
      SetupListView(docSchedule.ScheduleDateTimeList);
    }

    /// <summary>
    /// Typed wrappers over the designer controls, exposing Id, Code, Value, DateTime or
    /// CheckedList. All of them are replaced on each SetupControl call; changeScheduleLayerId
    /// replaces scheduleLayerId on its own.
    /// </summary>
    private Gallerex.MonsterDash.MonsterDashUtil.DataStatusCodeProperty dataStatusCode;
    private IdProperty scheduleId;
    private Gallerex.Sdk.Util.TextProperty scheduleName;
    private ScheduleLayerComboBoxProperty scheduleLayerId;
    private Gallerex.MonsterDash.MonsterDashUtil.ScheduleKindCodeProperty scheduleKindCode;
    private Gallerex.MonsterDash.MonsterDashUtil.StageComboBoxProperty stageId;
    private Gallerex.MonsterDash.MonsterDashUtil.CampaignComboBoxProperty campaignId;
    private Gallerex.MonsterDash.MonsterDashUtil.GachaComboBoxProperty gachaNormalId;
    private Gallerex.MonsterDash.MonsterDashUtil.GachaComboBoxProperty gachaPremiumId;
    private Gallerex.MonsterDash.MonsterDashUtil.GachaComboBoxProperty gachaEventId;
    private Gallerex.MonsterDash.MonsterDashUtil.GameBalanceComboBoxProperty gameBalanceId;
    private Gallerex.MonsterDash.MonsterDashUtil.ItemShopComboBoxProperty itemShopId;
    private Gallerex.MonsterDash.MonsterDashUtil.MissionComboBoxProperty missionId;
    private Gallerex.MonsterDash.MonsterDashUtil.MailComboBoxProperty mailId;
    private Gallerex.MonsterDash.MonsterDashUtil.ScheduleTypeCodeProperty scheduleTypeCode;
    private Gallerex.MonsterDash.MonsterDashUtil.DateTimeProperty startDateTime;
    private Gallerex.MonsterDash.MonsterDashUtil.DateTimeProperty endDateTime;
    private Gallerex.MonsterDash.MonsterDashUtil.DayOfWeekCodeCheckedListBoxProperty dayOfWeekCode;
    private Gallerex.MonsterDash.MonsterDashUtil.UserSegmentComboBoxProperty userSegmentId;
    private Gallerex.MonsterDash.MonsterDashUtil.MailDeliveryTypeCodeProperty mailDeliveryTypeCode;
    private Gallerex.MonsterDash.MonsterDashUtil.BannerComboBoxProperty bannerId;
    private Gallerex.MonsterDash.MonsterDashUtil.MarqueeComboBoxProperty marqueeId;
    private Gallerex.MonsterDash.MonsterDashUtil.LoginBonusComboBoxProperty loginBonusId;
    private Gallerex.MonsterDash.MonsterDashUtil.InviteFriendComboBoxProperty inviteFriendId;
    private Gallerex.Sdk.Util.TextProperty memo;

    /// <summary>
    /// Runtime data-ID boxes, one per target kind, stacked in the same slot of groupBox_Data. The
    /// kind handler chooses which one is shown, and SetupControl recreates each of them.
    /// </summary>
    private ComboBox comboBox_StageId;
    private ComboBox comboBox_CampaignId;
    private ComboBox comboBox_GachaNormalId;
    private ComboBox comboBox_GachaPremiumId;
    private ComboBox comboBox_GachaEventId;
    private ComboBox comboBox_GameBalanceId;
    private ComboBox comboBox_ItemShopId;
    private ComboBox comboBox_MissionId;
    private ComboBox comboBox_MailId;
    private ComboBox comboBox_BannerId;
    private ComboBox comboBox_MarqueeId;
    private ComboBox comboBox_LoginBonusId;
    private ComboBox comboBox_InviteFriendId;

    /// <summary>
    /// Copies the style, position, size and tab index of the hidden designer box comboBox_DataId,
    /// so every kind's box occupies the same slot. The Name set here is the key the next call uses
    /// to find and remove this box in groupBox_Data.Controls.
    /// </summary>
    private ComboBox CreateDataIdComboBox(string name)
    {
      // 前回の SetupControl で作ったコンボボックスを取り除く
      groupBox_Data.Controls[name]?.Dispose();
      ComboBox comboBox = new ComboBox();
      comboBox.DropDownStyle = comboBox_DataId.DropDownStyle;
      comboBox.FormattingEnabled = comboBox_DataId.FormattingEnabled;
      comboBox.Location = comboBox_DataId.Location;
      comboBox.Name = name;
      comboBox.Size = comboBox_DataId.Size;
      comboBox.TabIndex = comboBox_DataId.TabIndex;
      // Starts hidden; only the kind handler makes it visible.
      comboBox.Visible = false;

      groupBox_Data.Controls.Add(comboBox);

      return comboBox;
    }

    /// <summary>
    /// Each call replaces the thirteen data-ID combo boxes of the previous call in groupBox_Data,
    /// so Setup can run once per selection.
    /// </summary>
    public virtual void SetupControl(Mode mode)
    {
      //issue1533 データ種類ごとに作成していた「DataIDのコンボボックス」を追加
      //「DataIDのコンボボックス」は初期化タイミングが「SetupControl」内であるものとそうでない物があるため、
      //ここで一部のみ初期化を行って、後ほどの処理の中でIdListボックスに登録したコンボボックスとしての初期化を行うようにしている
      comboBox_StageId = CreateDataIdComboBox("ComboBox_StageId");
      comboBox_CampaignId = CreateDataIdComboBox("ComboBox_CampaignId");
      comboBox_GachaNormalId = CreateDataIdComboBox("ComboBox_GachaNormalId");
      comboBox_GachaPremiumId = CreateDataIdComboBox("ComboBox_GachaPremiumId");
      comboBox_GachaEventId = CreateDataIdComboBox("ComboBox_GachaEventId");
      comboBox_GameBalanceId = CreateDataIdComboBox("ComboBox_GameBalanceId");
      comboBox_ItemShopId = CreateDataIdComboBox("ComboBox_ItemShopId");
      comboBox_MissionId = CreateDataIdComboBox("ComboBox_MissionId");
      comboBox_MailId = CreateDataIdComboBox("ComboBox_MailId");
      comboBox_BannerId = CreateDataIdComboBox("ComboBox_BannerId");
      comboBox_LoginBonusId = CreateDataIdComboBox("ComboBox_LoginBonusId");
      comboBox_MarqueeId = CreateDataIdComboBox("ComboBox_MarqueeId");
      comboBox_InviteFriendId = CreateDataIdComboBox("ComboBox_InviteFriendId");

      //データIDコンボボックスの表示状態にかかわらず、デザイナーから生成したコンボボックスは非表示にする
      comboBox_DataId.Visible = false;

      // Each wrapper is built after the control it wraps exists. The data-ID wrappers below wrap
      // the boxes created just above, not comboBox_DataId.
      scheduleId = new IdProperty(numericUpDown_ScheduleId);
      dataStatusCode = new DataStatusCodeProperty(comboBox_DataStatusCode);
      scheduleName = new TextProperty(textBox_ScheduleName);
      scheduleLayerId = new ScheduleLayerComboBoxProperty(comboBox_ScheduleLayerId);
      scheduleKindCode = new ScheduleKindCodeProperty(comboBox_ScheduleKind);

      //ドロップダウンリスト「データID」の対象を絞る
      stageId = new StageComboBoxProperty(comboBox_StageId, docStageEntity => docStageEntity.DocStage.StageTypeCode == StageTypeCode.GACHA);
      campaignId = new CampaignComboBoxProperty(comboBox_CampaignId);
      // The three gacha boxes each list only gachas of one type (NORMAL, PREMIUM or EVENT), so a
      // gacha appears in exactly one of them.
      gachaNormalId = new GachaComboBoxProperty(comboBox_GachaNormalId, docGachaEntity => docGachaEntity.DocGacha.GachaTypeCode == GachaTypeCode.NORMAL);
      gachaPremiumId = new GachaComboBoxProperty(comboBox_GachaPremiumId, docGachaEntity => docGachaEntity.DocGacha.GachaTypeCode == GachaTypeCode.PREMIUM);
      gachaEventId = new GachaComboBoxProperty(comboBox_GachaEventId, docGachaEntity => docGachaEntity.DocGacha.GachaTypeCode == GachaTypeCode.EVENT);
      // Only game balance records with an Id above 0 are offered.
      gameBalanceId = new GameBalanceComboBoxProperty(comboBox_GameBalanceId, _docGameBalanceEntity => _docGameBalanceEntity.Id > 0);
      itemShopId = new ItemShopComboBoxProperty(comboBox_ItemShopId);
      // Stages are limited to type GACHA, missions to type GACHA and mails to type SCHEDULE;
      // campaign, item shop, login bonus and invite-friend boxes have no filter.
      missionId = new MissionComboBoxProperty(comboBox_MissionId, docMissionEntity => docMissionEntity.DocMission.MissionTypeCode == MissionTypeCode.GACHA);
      mailId = new MailComboBoxProperty(comboBox_MailId, docMailEntity => docMailEntity.DocMail.MailTypeCode == MailTypeCode.SCHEDULE);

      scheduleTypeCode = new ScheduleTypeCodeProperty(comboBox_ScheduleType);
      startDateTime = new DateTimeProperty(dateTimePicker_StartDate);
      endDateTime = new DateTimeProperty(dateTimePicker_EndDate);
      dayOfWeekCode = new DayOfWeekCodeCheckedListBoxProperty(checkedListBox_DayOfWeek);
      userSegmentId = new UserSegmentComboBoxProperty(comboBox_UserSegmentId);
      mailDeliveryTypeCode = new MailDeliveryTypeCodeProperty(comboBox_MailDeliveryType);
      // The banner and marquee filters read the displayLocationCode field each time they are
      // evaluated, not when the wrapper is built, so they see the value Setup resolved before this
      // call.
      bannerId = new BannerComboBoxProperty(comboBox_BannerId, docBannerEntity => docBannerEntity.DocBanner.DisplayLocationCode == displayLocationCode);
      loginBonusId = new LoginBonusComboBoxProperty(comboBox_LoginBonusId);
      marqueeId = new MarqueeComboBoxProperty(comboBox_MarqueeId, docMarqueeEntity => docMarqueeEntity.DocMarquee.DisplayLocationCode == displayLocationCode);
      inviteFriendId = new InviteFriendComboBoxProperty(comboBox_InviteFriendId);
      memo = new TextProperty(textBox_Memo);

      //issue1533 先にドロップダウンリストの対象を絞ってから、IDを初期化
      stageId.Id = -1;
      // After this reset, Setup writes the schedule's DataId into the one box that matches its
      // kind.
      campaignId.Id = -1;
      gachaNormalId.Id = -1;
      gachaPremiumId.Id = -1;
      gachaEventId.Id = -1;
      gameBalanceId.Id = -1;
      itemShopId.Id = -1;
      missionId.Id = -1;

      //閲覧モードでは、編集できてはいけないので、すべてのコントロールを使用禁止にする
      if (mode == Mode.VIEW)
      {
        // Walks only this control's direct children. Group boxes go to SetupGroupBoxControlEnable,
        // which leaves their labels enabled, while top-level labels such as label_ScheduleId fall
        // to the else branch and are disabled.
        foreach (Control control in Controls)
        {
          if (control is GroupBox)
          {
            SetupGroupBoxControlEnable((GroupBox)control, false);
          }
          else
          {
            control.Enabled = false;
          }
        }
      }

      this.mode = mode;
    }

    /// <summary>
    /// Recurses into nested group boxes (groupBox_ScheduleType holds groupBox_DayOfWeek and
    /// groupBox_ScheduleDateTime) and sets Enabled on every non-label child, including the runtime
    /// data-ID boxes in groupBox_Data. The group boxes themselves keep their own Enabled flag.
    /// </summary>
    private void SetupGroupBoxControlEnable(GroupBox groupBox, bool isEnable)
    {
      foreach (Control control in groupBox.Controls)
      {
        if (control is GroupBox)
        {
          SetupGroupBoxControlEnable((GroupBox)control, isEnable);
        }
        else if (control is Label)
        {
          //ラベルは設定変更しない
        }
        else
        {
          control.Enabled = isEnable;
        }
      }
    }

    /// <summary>
    /// Builds a new DocSchedule from the current control values each time it is read; nothing is
    /// cached, so two reads give two separate objects.
    /// </summary>
    public DocSchedule DocSchedule
    {
      get
      {
        // -1 remains the result for a kind with no branch below, or for GACHA when gachaTypeCode
        // matches none of the three types. For example, kind GACHA with type PREMIUM gives
        // gachaPremiumId.Id.
        int dataId = -1;

        if (scheduleKindCode.Code == ScheduleKindCode.STAGE)
        {
          dataId = stageId.Id;
        }
        else if (scheduleKindCode.Code == ScheduleKindCode.CAMPAIGN)
        {
          dataId = campaignId.Id;
        }
        else if (scheduleKindCode.Code == ScheduleKindCode.GACHA)
        {
          if (gachaTypeCode == GachaTypeCode.NORMAL)
          {
            dataId = gachaNormalId.Id;
          }
          else if (gachaTypeCode == GachaTypeCode.PREMIUM)
          {
            dataId = gachaPremiumId.Id;
          }
          else if (gachaTypeCode == GachaTypeCode.EVENT)
          {
            dataId = gachaEventId.Id;
          }
        }
        else if (scheduleKindCode.Code == ScheduleKindCode.GAME_BALANCE)
        {
          dataId = gameBalanceId.Id;
        }
        else if (scheduleKindCode.Code == ScheduleKindCode.MISSION)
        {
          dataId = missionId.Id;
        }
        else if (scheduleKindCode.Code == ScheduleKindCode.MAIL)
        {
          dataId = mailId.Id;
        }
        else if (scheduleKindCode.Code == ScheduleKindCode.ITEM_SHOP)
        {
          dataId = itemShopId.Id;
        }
        else if (scheduleKindCode.Code == ScheduleKindCode.BANNER)
        {
          dataId = bannerId.Id;
        }
        else if (scheduleKindCode.Code == ScheduleKindCode.LOGIN_BONUS)
        {
          dataId = loginBonusId.Id;
        }
        else if (scheduleKindCode.Code == ScheduleKindCode.MARQUEE)
        {
          dataId = marqueeId.Id;
        }
        else if (scheduleKindCode.Code == ScheduleKindCode.INVITE_FRIEND)
        {
          dataId = inviteFriendId.Id;
        }

        List<ScheduleDateTime> scheduleDateTimeList = new List<ScheduleDateTime>();

        // Rows are taken from the agent's BaseListViewItemList, which backs the virtual-mode list
        // view. Each Tag is cast with as, so a row whose Tag is not a ScheduleDateTime adds null.
        foreach (ListViewItem listViewItem in scheduleDateTimeListViewAgent.BaseListViewItemList)
        {
          scheduleDateTimeList.Add(listViewItem.Tag as ScheduleDateTime);
        }

        // ScheduleDateTime is a fresh object holding the two picker values, separate from the
        // split periods in ScheduleDateTimeList.
        DocSchedule docSchedule = new DocSchedule()
        {
          ScheduleId = scheduleId.Id,
          DataStatusCode = dataStatusCode.Code,
          ScheduleLayerId = scheduleLayerId.Id,
          ScheduleName = scheduleName.Value,
          ScheduleKindCode = scheduleKindCode.Code,
          DataId = dataId,
          ScheduleTypeCode = scheduleTypeCode.Code,
          ScheduleDateTime = new ScheduleDateTime()
          {
            StartDateTime = startDateTime.DateTime,
            EndDateTime = endDateTime.DateTime
          },
          DayOfWeekCodeList = dayOfWeekCode.CheckedList,
          ScheduleDateTimeList = scheduleDateTimeList,
          UserSegmentId = userSegmentId.Id,
          MailDeliveryTypeCode = mailDeliveryTypeCode.Code,
          Memo = memo.Value
        };

        return docSchedule;
      }
    }

    private Mode mode;

    /// <summary>
    /// Replaces any agent from an earlier Setup with a new one that has no comparator, then hands
    /// it the period list.
    /// </summary>
    private void SetupListView(List<ScheduleDateTime> scheduleDateTimeList)
    {
      scheduleDateTimeListViewAgent = new ScheduleDateTimeListViewAgent(listView_ScheduleDateTime, null);
      scheduleDateTimeListViewAgent.SetupListView(scheduleDateTimeList);
    }

    private ScheduleDateTimeListViewAgent scheduleDateTimeListViewAgent;

    /// <summary>
    /// The list view is in VirtualMode, so it requests each row through this event and the agent
    /// answers it.
    /// </summary>
    private void listView_ScheduleDateTime_RetrieveVirtualItem(object sender, RetrieveVirtualItemEventArgs e)
    {
      scheduleDateTimeListViewAgent.OnListViewRetrieveVirtualItem(e);
    }

    /// <summary>
    /// Like the menu handlers below, this needs Setup to have run first, because the agent is
    /// created there.
    /// </summary>
    private void listView_ScheduleDateTime_DoubleClick(object sender, EventArgs e)
    {
      scheduleDateTimeListViewAgent.OnListViewDoubleClick();
    }

    /// <summary>
    /// Hides the data-ID boxes, then shows the one that matches the selected kind. For GACHA the
    /// box follows gachaTypeCode; when that is -1, no gacha box is shown. The mail group and the
    /// schedule-type group are switched afterwards.
    /// </summary>
    private void comboBox_ScheduleKind_SelectedIndexChanged(object sender, EventArgs e)
    {
      ScheduleKindCode code = scheduleKindCode.Code;

      //issue1533 ScheduleKind選択当に見えるべきでないコンボボックスを非表示にしておく
      stageId.Visible = false;
      campaignId.Visible = false;
      gachaNormalId.Visible = false;
      gachaPremiumId.Visible = false;
      gachaEventId.Visible = false;
      gameBalanceId.Visible = false;
      itemShopId.Visible = false;
      missionId.Visible = false;
      bannerId.Visible = false;
      loginBonusId.Visible = false;
      marqueeId.Visible = false;
      inviteFriendId.Visible = false;

      if (code == ScheduleKindCode.STAGE)
      {
        stageId.Visible = true;
      }
      else if (code == ScheduleKindCode.CAMPAIGN)
      {
        campaignId.Visible = true;
      }
      else if (code == ScheduleKindCode.GACHA)
      {
        //ガチャの時は、ガチャ種類に応じて選択肢を出す
        if (gachaTypeCode == GachaTypeCode.NORMAL)
        {
          gachaNormalId.Visible = true;
        }
        else if (gachaTypeCode == GachaTypeCode.PREMIUM)
        {
          gachaPremiumId.Visible = true;
        }
        else if (gachaTypeCode == GachaTypeCode.EVENT)
        {
          gachaEventId.Visible = true;
        }
      }
      else if (code == ScheduleKindCode.GAME_BALANCE)
      {
        gameBalanceId.Visible = true;
      }
      else if (code == ScheduleKindCode.MISSION)
      {
        missionId.Visible = true;
      }
      else if (code == ScheduleKindCode.MAIL)
      {
        mailId.Visible = true;
      }
      else if (code == ScheduleKindCode.ITEM_SHOP)
      {
        itemShopId.Visible = true;
      }
      else if (code == ScheduleKindCode.BANNER)
      {
        bannerId.Visible = true;
      }
      else if (code == ScheduleKindCode.LOGIN_BONUS)
      {
        loginBonusId.Visible = true;
      }
      else if (code == ScheduleKindCode.MARQUEE)
      {
        marqueeId.Visible = true;
      }
      else if (code == ScheduleKindCode.INVITE_FRIEND)
      {
        inviteFriendId.Visible = true;
      }

      //メール以外の時は「メール」グループボックスは使用不可
      if (code == ScheduleKindCode.MAIL)
      {
        // User segment and delivery type can be edited only for MAIL.
        groupBox_Mail.Enabled = true;
      }
      else
      {
        groupBox_Mail.Enabled = false;
      }

      // Disabling groupBox_ScheduleType also disables everything inside it in WinForms: the type
      // box, the weekday list and the split-period list.
      if (code == ScheduleKindCode.MAIL ||
          code == ScheduleKindCode.ITEM_SHOP)
      {
        //メール、アイテムショップはスケジュールタイプが固定されているので、選択できないようにする
        groupBox_ScheduleType.Enabled = false;
      }
      else
      {
        groupBox_ScheduleType.Enabled = true;
      }
    }

    private void comboBox_ScheduleType_SelectedIndexChanged(object sender, EventArgs e)
    {
      // The local shadows the field of the same name, hence this. on the right-hand side.
      ScheduleTypeCode scheduleTypeCode = this.scheduleTypeCode.Code;

      // Only PERIODICITY enables the weekday list and the split-period list; every other type
      // disables both.
      bool enabled = (scheduleTypeCode == ScheduleTypeCode.PERIODICITY);

      checkedListBox_DayOfWeek.Enabled = enabled;
      listView_ScheduleDateTime.Enabled = enabled;
    }

    private void ToolStripMenuItem_AddScheduleDateTime_Click(object sender, EventArgs e)
    {
      // NewDocument ignores its argument, so null is passed.
      scheduleDateTimeListViewAgent.OnNewDocument(null);
    }

    private void ToolStripMenuItem_RemoveScheduleDateTime_Click(object sender, EventArgs e)
    {
      scheduleDateTimeListViewAgent.OnRemoveDocument();
    }

    private void ToolStripMenuItem_EditScheduleDateTime_Click(object sender, EventArgs e)
    {
      scheduleDateTimeListViewAgent.OnEditDocument();
    }

    /// <summary>
    /// Builds a fresh wrapper over comboBox_ScheduleLayerId, replacing the one from SetupControl,
    /// then selects the given layer id. Setup calls this after adding a new layer to the shared
    /// list.
    /// </summary>
    public void changeScheduleLayerId(int changeLayerId)
    {
      scheduleLayerId = new ScheduleLayerComboBoxProperty(comboBox_ScheduleLayerId);
      scheduleLayerId.Id = changeLayerId;
    }

    /// <summary>
    /// Owns contextMenuStrip_ScheduleDateTime, which InitializeComponent creates with this
    /// container, so Dispose releases it.
    /// </summary>
    private IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout. comboBox_DataId is only a template whose position and style the runtime
    /// data-ID boxes copy. The layer and kind combo boxes start disabled, so their values are set
    /// in code only. The ID box is read-only, and both date pickers have fixed MinDate and MaxDate
    /// bounds. The split list runs in VirtualMode, so its rows come only through
    /// RetrieveVirtualItem.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new Container();
      this.label_ScheduleId = new Label();
      this.numericUpDown_ScheduleId = new NumericUpDown();
      this.comboBox_DataStatusCode = new ComboBox();
      this.groupBox = new GroupBox();
      this.label_EndDate = new Label();
      this.dateTimePicker_EndDate = new DateTimePicker();
      this.label_StartDate = new Label();
      this.dateTimePicker_StartDate = new DateTimePicker();
      this.label_ScheduleLayerId = new Label();
      this.comboBox_ScheduleLayerId = new ComboBox();
      this.textBox_ScheduleName = new TextBox();
      this.label_ScheduleName = new Label();
      this.label_ScheduleType = new Label();
      this.comboBox_ScheduleType = new ComboBox();
      this.groupBox_Data = new GroupBox();
      this.comboBox_DataId = new ComboBox();
      this.label_DataId = new Label();
      this.label_ScheduleKind = new Label();
      this.comboBox_ScheduleKind = new ComboBox();
      this.groupBox_ScheduleType = new GroupBox();
      this.groupBox_ScheduleDateTime = new GroupBox();
      this.listView_ScheduleDateTime = new ListView();
      this.columnHeader_StartDateTime = new ColumnHeader();
      this.columnHeader_EndDateTime = new ColumnHeader();
      this.contextMenuStrip_ScheduleDateTime = new ContextMenuStrip(this.components);
      this.ToolStripMenuItem_AddScheduleDateTime = new ToolStripMenuItem();
      this.ToolStripMenuItem_RemoveScheduleDateTime = new ToolStripMenuItem();
      this.ToolStripMenuItem_EditScheduleDateTime = new ToolStripMenuItem();
      this.groupBox_DayOfWeek = new GroupBox();
      this.checkedListBox_DayOfWeek = new CheckedListBox();
      this.groupBox_Memo = new GroupBox();
      this.textBox_Memo = new TextBox();
      this.groupBox_Mail = new GroupBox();
      this.label_MailDeliveryType = new Label();
      this.comboBox_MailDeliveryType = new ComboBox();
      this.label_UserSegmentId = new Label();
      this.comboBox_UserSegmentId = new ComboBox();
      ((ISupportInitialize)(this.numericUpDown_ScheduleId)).BeginInit();
      this.groupBox.SuspendLayout();
      this.groupBox_Data.SuspendLayout();
      this.groupBox_ScheduleType.SuspendLayout();
      this.groupBox_ScheduleDateTime.SuspendLayout();
      this.contextMenuStrip_ScheduleDateTime.SuspendLayout();
      this.groupBox_DayOfWeek.SuspendLayout();
      this.groupBox_Memo.SuspendLayout();
      this.groupBox_Mail.SuspendLayout();
      this.SuspendLayout();
      //
      // label_ScheduleId
      //
      this.label_ScheduleId.AutoSize = true;
      this.label_ScheduleId.Location = new Point(3, 5);
      this.label_ScheduleId.Name = "label_ScheduleId";
      this.label_ScheduleId.Size = new Size(18, 12);
      this.label_ScheduleId.TabIndex = 0;
      this.label_ScheduleId.Text = "ID:";
      //
      // numericUpDown_ScheduleId
      //
      this.numericUpDown_ScheduleId.Enabled = false;
      this.numericUpDown_ScheduleId.Location = new Point(27, 3);
      this.numericUpDown_ScheduleId.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
      this.numericUpDown_ScheduleId.Name = "numericUpDown_ScheduleId";
      this.numericUpDown_ScheduleId.ReadOnly = true;
      this.numericUpDown_ScheduleId.Size = new Size(92, 19);
      this.numericUpDown_ScheduleId.TabIndex = 1;
      this.numericUpDown_ScheduleId.TextAlign = HorizontalAlignment.Right;
      this.numericUpDown_ScheduleId.Value = new decimal(new int[] { 1, 0, 0, 0 });
      //
      // comboBox_DataStatusCode
      //
      this.comboBox_DataStatusCode.DropDownStyle = ComboBoxStyle.DropDownList;
      this.comboBox_DataStatusCode.FormattingEnabled = true;
      this.comboBox_DataStatusCode.Location = new Point(369, 5);
      this.comboBox_DataStatusCode.Name = "comboBox_DataStatusCode";
      this.comboBox_DataStatusCode.Size = new Size(110, 20);
      this.comboBox_DataStatusCode.TabIndex = 5;
      //
      // groupBox
      //
      this.groupBox.Controls.Add(this.label_EndDate);
      this.groupBox.Controls.Add(this.dateTimePicker_EndDate);
      this.groupBox.Controls.Add(this.label_StartDate);
      this.groupBox.Controls.Add(this.dateTimePicker_StartDate);
      this.groupBox.Controls.Add(this.label_ScheduleLayerId);
      this.groupBox.Controls.Add(this.comboBox_ScheduleLayerId);
      this.groupBox.Controls.Add(this.textBox_ScheduleName);
      this.groupBox.Controls.Add(this.label_ScheduleName);
      this.groupBox.Location = new Point(3, 28);
      this.groupBox.Name = "groupBox";
      this.groupBox.Size = new Size(239, 119);
      this.groupBox.TabIndex = 6;
      this.groupBox.TabStop = false;
      //
      // label_EndDate
      //
      this.label_EndDate.AutoSize = true;
      this.label_EndDate.Location = new Point(6, 99);
      this.label_EndDate.Name = "label_EndDate";
      this.label_EndDate.Size = new Size(53, 12);
      this.label_EndDate.TabIndex = 9;
      this.label_EndDate.Text = "終了時間";
      //
      // dateTimePicker_EndDate
      //
      this.dateTimePicker_EndDate.CustomFormat = "yyyy/MM/dd HH:mm:ss";
      this.dateTimePicker_EndDate.Format = DateTimePickerFormat.Custom;
      this.dateTimePicker_EndDate.Location = new Point(85, 94);
      this.dateTimePicker_EndDate.MaxDate = new DateTime(2100, 12, 31, 0, 0, 0, 0);
      this.dateTimePicker_EndDate.MinDate = new DateTime(2014, 1, 1, 0, 0, 0, 0);
      this.dateTimePicker_EndDate.Name = "dateTimePicker_EndDate";
      this.dateTimePicker_EndDate.Size = new Size(148, 19);
      this.dateTimePicker_EndDate.TabIndex = 8;
      this.dateTimePicker_EndDate.Value = new DateTime(2014, 1, 1, 0, 0, 0, 0);
      //
      // label_StartDate
      //
      this.label_StartDate.AutoSize = true;
      this.label_StartDate.Location = new Point(6, 74);
      this.label_StartDate.Name = "label_StartDate";
      this.label_StartDate.Size = new Size(53, 12);
      this.label_StartDate.TabIndex = 7;
      this.label_StartDate.Text = "開始時間";
      //
      // dateTimePicker_StartDate
      //
      this.dateTimePicker_StartDate.CustomFormat = "yyyy/MM/dd HH:mm:ss";
      this.dateTimePicker_StartDate.Format = DateTimePickerFormat.Custom;
      this.dateTimePicker_StartDate.Location = new Point(85, 69);
      this.dateTimePicker_StartDate.MaxDate = new DateTime(2100, 12, 31, 0, 0, 0, 0);
      this.dateTimePicker_StartDate.MinDate = new DateTime(2014, 1, 1, 0, 0, 0, 0);
      this.dateTimePicker_StartDate.Name = "dateTimePicker_StartDate";
      this.dateTimePicker_StartDate.Size = new Size(148, 19);
      this.dateTimePicker_StartDate.TabIndex = 6;
      this.dateTimePicker_StartDate.Value = new DateTime(2014, 1, 1, 0, 0, 0, 0);
      //
      // label_ScheduleLayerId
      //
      this.label_ScheduleLayerId.AutoSize = true;
      this.label_ScheduleLayerId.Location = new Point(6, 46);
      this.label_ScheduleLayerId.Name = "label_ScheduleLayerId";
      this.label_ScheduleLayerId.Size = new Size(43, 12);
      this.label_ScheduleLayerId.TabIndex = 5;
      this.label_ScheduleLayerId.Text = "レイヤー";
      //
      // comboBox_ScheduleLayerId
      //
      this.comboBox_ScheduleLayerId.DropDownStyle = ComboBoxStyle.DropDownList;
      this.comboBox_ScheduleLayerId.Enabled = false;
      this.comboBox_ScheduleLayerId.FormattingEnabled = true;
      this.comboBox_ScheduleLayerId.Location = new Point(85, 43);
      this.comboBox_ScheduleLayerId.Name = "comboBox_ScheduleLayerId";
      this.comboBox_ScheduleLayerId.Size = new Size(146, 20);
      this.comboBox_ScheduleLayerId.TabIndex = 4;
      //
      // textBox_ScheduleName
      //
      this.textBox_ScheduleName.Location = new Point(85, 18);
      this.textBox_ScheduleName.Name = "textBox_ScheduleName";
      this.textBox_ScheduleName.Size = new Size(146, 19);
      this.textBox_ScheduleName.TabIndex = 3;
      //
      // label_ScheduleName
      //
      this.label_ScheduleName.AutoSize = true;
      this.label_ScheduleName.Location = new Point(6, 21);
      this.label_ScheduleName.Name = "label_ScheduleName";
      this.label_ScheduleName.Size = new Size(73, 12);
      this.label_ScheduleName.TabIndex = 2;
      this.label_ScheduleName.Text = "スケジュール名";
      //
      // label_ScheduleType
      //
      this.label_ScheduleType.AutoSize = true;
      this.label_ScheduleType.Location = new Point(6, 21);
      this.label_ScheduleType.Name = "label_ScheduleType";
      this.label_ScheduleType.Size = new Size(87, 12);
      this.label_ScheduleType.TabIndex = 0;
      this.label_ScheduleType.Text = "スケジュールタイプ";
      //
      // comboBox_ScheduleType
      //
      this.comboBox_ScheduleType.DropDownStyle = ComboBoxStyle.DropDownList;
      this.comboBox_ScheduleType.FormattingEnabled = true;
      this.comboBox_ScheduleType.Location = new Point(107, 18);
      this.comboBox_ScheduleType.Name = "comboBox_ScheduleType";
      this.comboBox_ScheduleType.Size = new Size(121, 20);
      this.comboBox_ScheduleType.TabIndex = 1;
      this.comboBox_ScheduleType.SelectedIndexChanged += new EventHandler(this.comboBox_ScheduleType_SelectedIndexChanged);
      //
      // groupBox_Data
      //
      this.groupBox_Data.Controls.Add(this.comboBox_DataId);
      this.groupBox_Data.Controls.Add(this.label_DataId);
      this.groupBox_Data.Controls.Add(this.label_ScheduleKind);
      this.groupBox_Data.Controls.Add(this.comboBox_ScheduleKind);
      this.groupBox_Data.Location = new Point(3, 153);
      this.groupBox_Data.Name = "groupBox_Data";
      this.groupBox_Data.Size = new Size(239, 73);
      this.groupBox_Data.TabIndex = 6;
      this.groupBox_Data.TabStop = false;
      this.groupBox_Data.Text = "対象データ";
      //
      // comboBox_DataId
      //
      this.comboBox_DataId.DropDownStyle = ComboBoxStyle.DropDownList;
      this.comboBox_DataId.FormattingEnabled = true;
      this.comboBox_DataId.Location = new Point(71, 44);
      this.comboBox_DataId.Name = "comboBox_DataId";
      this.comboBox_DataId.Size = new Size(156, 20);
      this.comboBox_DataId.TabIndex = 9;
      //
      // label_DataId
      //
      this.label_DataId.AutoSize = true;
      this.label_DataId.Location = new Point(6, 46);
      this.label_DataId.Name = "label_DataId";
      this.label_DataId.Size = new Size(44, 12);
      this.label_DataId.TabIndex = 8;
      this.label_DataId.Text = "データID";
      //
      // label_ScheduleKind
      //
      this.label_ScheduleKind.AutoSize = true;
      this.label_ScheduleKind.Location = new Point(6, 21);
      this.label_ScheduleKind.Name = "label_ScheduleKind";
      this.label_ScheduleKind.Size = new Size(59, 12);
      this.label_ScheduleKind.TabIndex = 7;
      this.label_ScheduleKind.Text = "データタイプ";
      //
      // comboBox_ScheduleKind
      //
      this.comboBox_ScheduleKind.DropDownStyle = ComboBoxStyle.DropDownList;
      this.comboBox_ScheduleKind.Enabled = false;
      this.comboBox_ScheduleKind.FormattingEnabled = true;
      this.comboBox_ScheduleKind.Location = new Point(71, 18);
      this.comboBox_ScheduleKind.Name = "comboBox_ScheduleKind";
      this.comboBox_ScheduleKind.Size = new Size(156, 20);
      this.comboBox_ScheduleKind.TabIndex = 7;
      this.comboBox_ScheduleKind.SelectedIndexChanged += new EventHandler(this.comboBox_ScheduleKind_SelectedIndexChanged);
      //
      // groupBox_ScheduleType
      //
      this.groupBox_ScheduleType.Controls.Add(this.groupBox_ScheduleDateTime);
      this.groupBox_ScheduleType.Controls.Add(this.groupBox_DayOfWeek);
      this.groupBox_ScheduleType.Controls.Add(this.comboBox_ScheduleType);
      this.groupBox_ScheduleType.Controls.Add(this.label_ScheduleType);
      this.groupBox_ScheduleType.Location = new Point(248, 37);
      this.groupBox_ScheduleType.Name = "groupBox_ScheduleType";
      this.groupBox_ScheduleType.Size = new Size(234, 392);
      this.groupBox_ScheduleType.TabIndex = 7;
      this.groupBox_ScheduleType.TabStop = false;
      this.groupBox_ScheduleType.Text = "スケジュールタイプ";
      //
      // groupBox_ScheduleDateTime
      //
      this.groupBox_ScheduleDateTime.Controls.Add(this.listView_ScheduleDateTime);
      this.groupBox_ScheduleDateTime.Location = new Point(6, 231);
      this.groupBox_ScheduleDateTime.Name = "groupBox_ScheduleDateTime";
      this.groupBox_ScheduleDateTime.Size = new Size(222, 155);
      this.groupBox_ScheduleDateTime.TabIndex = 3;
      this.groupBox_ScheduleDateTime.TabStop = false;
      this.groupBox_ScheduleDateTime.Text = "分割時間";
      //
      // listView_ScheduleDateTime
      //
      this.listView_ScheduleDateTime.Columns.AddRange(new ColumnHeader[] {
        this.columnHeader_StartDateTime,
        this.columnHeader_EndDateTime});
      this.listView_ScheduleDateTime.ContextMenuStrip = this.contextMenuStrip_ScheduleDateTime;
      this.listView_ScheduleDateTime.Dock = DockStyle.Fill;
      this.listView_ScheduleDateTime.FullRowSelect = true;
      this.listView_ScheduleDateTime.GridLines = true;
      this.listView_ScheduleDateTime.Location = new Point(3, 15);
      this.listView_ScheduleDateTime.MultiSelect = false;
      this.listView_ScheduleDateTime.Name = "listView_ScheduleDateTime";
      this.listView_ScheduleDateTime.Size = new Size(216, 137);
      this.listView_ScheduleDateTime.TabIndex = 4;
      this.listView_ScheduleDateTime.UseCompatibleStateImageBehavior = false;
      this.listView_ScheduleDateTime.View = View.Details;
      this.listView_ScheduleDateTime.VirtualMode = true;
      this.listView_ScheduleDateTime.RetrieveVirtualItem += new RetrieveVirtualItemEventHandler(this.listView_ScheduleDateTime_RetrieveVirtualItem);
      this.listView_ScheduleDateTime.DoubleClick += new EventHandler(this.listView_ScheduleDateTime_DoubleClick);
      //
      // columnHeader_StartDateTime
      //
      this.columnHeader_StartDateTime.Text = "開始日時";
      this.columnHeader_StartDateTime.Width = 105;
      //
      // columnHeader_EndDateTime
      //
      this.columnHeader_EndDateTime.Text = "終了日時";
      this.columnHeader_EndDateTime.Width = 105;
      //
      // contextMenuStrip_ScheduleDateTime
      //
      this.contextMenuStrip_ScheduleDateTime.Items.AddRange(new ToolStripItem[] {
        this.ToolStripMenuItem_AddScheduleDateTime,
        this.ToolStripMenuItem_RemoveScheduleDateTime,
        this.ToolStripMenuItem_EditScheduleDateTime});
      this.contextMenuStrip_ScheduleDateTime.Name = "contextMenuStrip_ScheduleDateTime";
      this.contextMenuStrip_ScheduleDateTime.Size = new Size(137, 70);
      //
      // ToolStripMenuItem_AddScheduleDateTime
      //
      this.ToolStripMenuItem_AddScheduleDateTime.Name = "ToolStripMenuItem_AddScheduleDateTime";
      this.ToolStripMenuItem_AddScheduleDateTime.Size = new Size(136, 22);
      this.ToolStripMenuItem_AddScheduleDateTime.Text = "分割を追加";
      this.ToolStripMenuItem_AddScheduleDateTime.Click += new EventHandler(this.ToolStripMenuItem_AddScheduleDateTime_Click);
      //
      // ToolStripMenuItem_RemoveScheduleDateTime
      //
      this.ToolStripMenuItem_RemoveScheduleDateTime.Name = "ToolStripMenuItem_RemoveScheduleDateTime";
      this.ToolStripMenuItem_RemoveScheduleDateTime.Size = new Size(136, 22);
      this.ToolStripMenuItem_RemoveScheduleDateTime.Text = "分割を削除";
      this.ToolStripMenuItem_RemoveScheduleDateTime.Click += new EventHandler(this.ToolStripMenuItem_RemoveScheduleDateTime_Click);
      //
      // ToolStripMenuItem_EditScheduleDateTime
      //
      this.ToolStripMenuItem_EditScheduleDateTime.Name = "ToolStripMenuItem_EditScheduleDateTime";
      this.ToolStripMenuItem_EditScheduleDateTime.Size = new Size(136, 22);
      this.ToolStripMenuItem_EditScheduleDateTime.Text = "分割を編集";
      this.ToolStripMenuItem_EditScheduleDateTime.Click += new EventHandler(this.ToolStripMenuItem_EditScheduleDateTime_Click);
      //
      // groupBox_DayOfWeek
      //
      this.groupBox_DayOfWeek.Controls.Add(this.checkedListBox_DayOfWeek);
      this.groupBox_DayOfWeek.Location = new Point(6, 44);
      this.groupBox_DayOfWeek.Name = "groupBox_DayOfWeek";
      this.groupBox_DayOfWeek.Size = new Size(222, 181);
      this.groupBox_DayOfWeek.TabIndex = 2;
      this.groupBox_DayOfWeek.TabStop = false;
      this.groupBox_DayOfWeek.Text = "曜日";
      //
      // checkedListBox_DayOfWeek
      //
      this.checkedListBox_DayOfWeek.CheckOnClick = true;
      this.checkedListBox_DayOfWeek.Dock = DockStyle.Fill;
      this.checkedListBox_DayOfWeek.FormattingEnabled = true;
      this.checkedListBox_DayOfWeek.Location = new Point(3, 15);
      this.checkedListBox_DayOfWeek.Name = "checkedListBox_DayOfWeek";
      this.checkedListBox_DayOfWeek.Size = new Size(216, 163);
      this.checkedListBox_DayOfWeek.TabIndex = 2;
      //
      // groupBox_Memo
      //
      this.groupBox_Memo.Controls.Add(this.textBox_Memo);
      this.groupBox_Memo.Location = new Point(3, 435);
      this.groupBox_Memo.Name = "groupBox_Memo";
      this.groupBox_Memo.Size = new Size(479, 124);
      this.groupBox_Memo.TabIndex = 8;
      this.groupBox_Memo.TabStop = false;
      this.groupBox_Memo.Text = "メモ";
      //
      // textBox_Memo
      //
      this.textBox_Memo.Dock = DockStyle.Fill;
      this.textBox_Memo.Location = new Point(3, 15);
      this.textBox_Memo.Multiline = true;
      this.textBox_Memo.Name = "textBox_Memo";
      this.textBox_Memo.Size = new Size(473, 106);
      this.textBox_Memo.TabIndex = 0;
      //
      // groupBox_Mail
      //
      this.groupBox_Mail.Controls.Add(this.label_MailDeliveryType);
      this.groupBox_Mail.Controls.Add(this.comboBox_MailDeliveryType);
      this.groupBox_Mail.Controls.Add(this.label_UserSegmentId);
      this.groupBox_Mail.Controls.Add(this.comboBox_UserSegmentId);
      this.groupBox_Mail.Location = new Point(3, 232);
      this.groupBox_Mail.Name = "groupBox_Mail";
      this.groupBox_Mail.Size = new Size(238, 197);
      this.groupBox_Mail.TabIndex = 9;
      this.groupBox_Mail.TabStop = false;
      this.groupBox_Mail.Text = "メール";
      //
      // label_MailDeliveryType
      //
      this.label_MailDeliveryType.AutoSize = true;
      this.label_MailDeliveryType.Location = new Point(6, 65);
      this.label_MailDeliveryType.Name = "label_MailDeliveryType";
      this.label_MailDeliveryType.Size = new Size(55, 12);
      this.label_MailDeliveryType.TabIndex = 12;
      this.label_MailDeliveryType.Text = "配信タイプ";
      //
      // comboBox_MailDeliveryType
      //
      this.comboBox_MailDeliveryType.DropDownStyle = ComboBoxStyle.DropDownList;
      this.comboBox_MailDeliveryType.FormattingEnabled = true;
      this.comboBox_MailDeliveryType.Location = new Point(71, 62);
      this.comboBox_MailDeliveryType.Name = "comboBox_MailDeliveryType";
      this.comboBox_MailDeliveryType.Size = new Size(156, 20);
      this.comboBox_MailDeliveryType.TabIndex = 11;
      //
      // label_UserSegmentId
      //
      this.label_UserSegmentId.AutoSize = true;
      this.label_UserSegmentId.Location = new Point(6, 21);
      this.label_UserSegmentId.Name = "label_UserSegmentId";
      this.label_UserSegmentId.Size = new Size(100, 12);
      this.label_UserSegmentId.TabIndex = 10;
      this.label_UserSegmentId.Text = "ユーザーセグメントID";
      //
      // comboBox_UserSegmentId
      //
      this.comboBox_UserSegmentId.DropDownStyle = ComboBoxStyle.DropDownList;
      this.comboBox_UserSegmentId.FormattingEnabled = true;
      this.comboBox_UserSegmentId.Location = new Point(71, 36);
      this.comboBox_UserSegmentId.Name = "comboBox_UserSegmentId";
      this.comboBox_UserSegmentId.Size = new Size(156, 20);
      this.comboBox_UserSegmentId.TabIndex = 10;
      //
      // ScheduleControl
      //
      this.AutoScaleDimensions = new SizeF(6F, 12F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.Controls.Add(this.groupBox_Mail);
      this.Controls.Add(this.groupBox_Memo);
      this.Controls.Add(this.groupBox);
      this.Controls.Add(this.groupBox_Data);
      this.Controls.Add(this.groupBox_ScheduleType);
      this.Controls.Add(this.comboBox_DataStatusCode);
      this.Controls.Add(this.numericUpDown_ScheduleId);
      this.Controls.Add(this.label_ScheduleId);
      this.Margin = new Padding(0);
      this.Name = "ScheduleControl";
      this.Size = new Size(488, 564);
      ((ISupportInitialize)(this.numericUpDown_ScheduleId)).EndInit();
      this.groupBox.ResumeLayout(false);
      this.groupBox.PerformLayout();
      this.groupBox_Data.ResumeLayout(false);
      this.groupBox_Data.PerformLayout();
      this.groupBox_ScheduleType.ResumeLayout(false);
      this.groupBox_ScheduleType.PerformLayout();
      this.groupBox_ScheduleDateTime.ResumeLayout(false);
      this.contextMenuStrip_ScheduleDateTime.ResumeLayout(false);
      this.groupBox_DayOfWeek.ResumeLayout(false);
      this.groupBox_Memo.ResumeLayout(false);
      this.groupBox_Memo.PerformLayout();
      this.groupBox_Mail.ResumeLayout(false);
      this.groupBox_Mail.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private Label label_ScheduleId;
    private NumericUpDown numericUpDown_ScheduleId;
    private ComboBox comboBox_DataStatusCode;
    private GroupBox groupBox;
    private ComboBox comboBox_ScheduleType;
    private Label label_ScheduleType;
    private Label label_ScheduleLayerId;
    private ComboBox comboBox_ScheduleLayerId;
    private TextBox textBox_ScheduleName;
    private Label label_ScheduleName;
    private GroupBox groupBox_Data;
    private Label label_ScheduleKind;
    private ComboBox comboBox_ScheduleKind;
    private GroupBox groupBox_ScheduleType;
    private GroupBox groupBox_DayOfWeek;
    private CheckedListBox checkedListBox_DayOfWeek;
    /// <summary>
    /// Serves only as a template: SetupControl copies its geometry to the runtime boxes and hides
    /// it.
    /// </summary>
    private ComboBox comboBox_DataId;
    private Label label_DataId;
    private GroupBox groupBox_ScheduleDateTime;
    /// <summary>
    /// Virtual-mode list whose rows are supplied by scheduleDateTimeListViewAgent.
    /// </summary>
    private ListView listView_ScheduleDateTime;
    private ColumnHeader columnHeader_StartDateTime;
    private ColumnHeader columnHeader_EndDateTime;
    private GroupBox groupBox_Memo;
    private TextBox textBox_Memo;
    private DateTimePicker dateTimePicker_StartDate;
    private Label label_EndDate;
    private DateTimePicker dateTimePicker_EndDate;
    private Label label_StartDate;
    private ContextMenuStrip contextMenuStrip_ScheduleDateTime;
    private ToolStripMenuItem ToolStripMenuItem_AddScheduleDateTime;
    private ToolStripMenuItem ToolStripMenuItem_RemoveScheduleDateTime;
    private ToolStripMenuItem ToolStripMenuItem_EditScheduleDateTime;
    private GroupBox groupBox_Mail;
    private Label label_UserSegmentId;
    private ComboBox comboBox_UserSegmentId;
    private Label label_MailDeliveryType;
    private ComboBox comboBox_MailDeliveryType;
  }
}
