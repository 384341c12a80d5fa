using Gallerex.MonsterDash.Codes;
using Gallerex.MonsterDash.Controls;
using Gallerex.MonsterDash.Data;
using Gallerex.MonsterDash.Documents;
using Gallerex.MonsterDash.SchdulerUtil;
using Gallerex.Sdk.Forms;
using Gallerex.Sdk.Message;
using Gallerex.Sdk.Rdb;
using Gallerex.Sdk.Util;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

namespace Gallerex.MonsterDash.FormMain
{
	partial class FormMain
	{
		/// <summary>
		/// 必要なデザイナー変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナーで生成されたコード

		/// <summary>
		/// デザイナー サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディターで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
			this.menuStrip = new System.Windows.Forms.MenuStrip();
			this.ToolStripMenuItem_File = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItem_NewDocument = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItem_OpenDocument = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItem_SaveDocument = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.ToolStripMenuItem_Exit = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItem_Data = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItem_UpdateDB = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItem_Setting = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItem_MonsterDashDocumentPath = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStrip = new System.Windows.Forms.ToolStrip();
			this.toolStripButton_NewDocument = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton_OpenDocument = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton_SaveDocument = new System.Windows.Forms.ToolStripButton();
			this.tabControl = new System.Windows.Forms.TabControl();
			this.tabPage_Schedule = new System.Windows.Forms.TabPage();
			this.tabPage_Schedule_GameBalance = new System.Windows.Forms.TabPage();
			this.tabPage_Schedule_Campaign = new System.Windows.Forms.TabPage();
			this.tabPage_Schedule_Gacha = new System.Windows.Forms.TabPage();
			this.tabControl_Schedule_Gacha = new System.Windows.Forms.TabControl();
			this.tabPage_Schedule_GachaNormal = new System.Windows.Forms.TabPage();
			this.tabPage_Schedule_GachaPremium = new System.Windows.Forms.TabPage();
			this.tabPage_Schedule_GachaEvent = new System.Windows.Forms.TabPage();
			this.tabPage_Schedule_ItemShop = new System.Windows.Forms.TabPage();
			this.tabPage_Schedule_LoginBonus = new System.Windows.Forms.TabPage();
			this.tabPage_Schedule_InviteFriend = new System.Windows.Forms.TabPage();
			this.tabPage_Schedule_Banner = new System.Windows.Forms.TabPage();
			this.tabControl_Schedule_Banner = new System.Windows.Forms.TabControl();
			this.tabPage_Schedule_BannerHome = new System.Windows.Forms.TabPage();
			this.tabPage_Schedule_BannerRaceTop = new System.Windows.Forms.TabPage();
			this.tabPage_Schedule_BannerMonsterTop = new System.Windows.Forms.TabPage();
			this.tabPage_Schedule_BannerShopTop = new System.Windows.Forms.TabPage();
			this.tabPage_Schedule_BannerGachaTop = new System.Windows.Forms.TabPage();
			this.tabPage_Schedule_BannerFriendTop = new System.Windows.Forms.TabPage();
			this.tabPage_Schedule_BannerOthersTop = new System.Windows.Forms.TabPage();
			this.tabPage_Schedule_Marquee = new System.Windows.Forms.TabPage();
			this.tabControl_Schedule_Marquee = new System.Windows.Forms.TabControl();
			this.tabPage_Schedule_MarqueeHome = new System.Windows.Forms.TabPage();
			this.tabPage_Schedule_MarqueeRaceTop = new System.Windows.Forms.TabPage();
			this.tabPage_Schedule_MarqueeMonsterTop = new System.Windows.Forms.TabPage();
			this.tabPage_Schedule_MarqueeShopTop = new System.Windows.Forms.TabPage();
			this.tabPage_Schedule_MarqueeGachaTop = new System.Windows.Forms.TabPage();
			this.tabPage_Schedule_MarqueeFriendTop = new System.Windows.Forms.TabPage();
			this.tabPage_Schedule_MarqueeOthersTop = new System.Windows.Forms.TabPage();
			this.tabPage_Schedule_Stage = new System.Windows.Forms.TabPage();
			this.tabControl_Schedule_Stage = new System.Windows.Forms.TabControl();
			this.tabPage_Schedule_StageSolo = new System.Windows.Forms.TabPage();
			this.tabPage_Schedule_StageMulti = new System.Windows.Forms.TabPage();
			this.tabPage_Schedule_StageFriend = new System.Windows.Forms.TabPage();
			this.tabPage_Schedule_Mission = new System.Windows.Forms.TabPage();
			this.tabPage_Schedule_Mail = new System.Windows.Forms.TabPage();
			this.splitContainer = new System.Windows.Forms.SplitContainer();
			this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.panel_Context = new System.Windows.Forms.Panel();
			this.panel_Layer = new System.Windows.Forms.Panel();
			this.contextMenuStrip_LayerPanel = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.ToolStripMenuItem_LayerPanel_AddLayer = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItem_AddStageLayer = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItem_AddMissionLayer = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItem_AddMailLayer = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton_NewEntity = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton_CopyEntity = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton_RemoveEntity = new System.Windows.Forms.ToolStripButton();
			this.scheduleList_GameBalance = new Gallerex.MonsterDash.Controls.ScheduleList(DisplayLocationCode.不定);
			this.scheduleList_Campaign = new Gallerex.MonsterDash.Controls.ScheduleList(DisplayLocationCode.不定);
			this.scheduleList_GachaNormal = new Gallerex.MonsterDash.Controls.ScheduleList(DisplayLocationCode.不定);
			this.scheduleList_GachaPremium = new Gallerex.MonsterDash.Controls.ScheduleList(DisplayLocationCode.不定);
			this.scheduleList_GachaEvent = new Gallerex.MonsterDash.Controls.ScheduleList(DisplayLocationCode.不定);
			this.scheduleList_ItemShop = new Gallerex.MonsterDash.Controls.ScheduleList(DisplayLocationCode.不定);
			this.scheduleList_LoginBonus = new Gallerex.MonsterDash.Controls.ScheduleList(DisplayLocationCode.不定);
			this.scheduleList_InviteFriend = new Gallerex.MonsterDash.Controls.ScheduleList(DisplayLocationCode.不定);
			this.scheduleList_BannerHome = new Gallerex.MonsterDash.Controls.ScheduleList(DisplayLocationCode.不定);
			this.scheduleList_BannerRaceTop = new Gallerex.MonsterDash.Controls.ScheduleList(DisplayLocationCode.不定);
			this.scheduleList_BannerMonsterTop = new Gallerex.MonsterDash.Controls.ScheduleList(DisplayLocationCode.不定);
			this.scheduleList_BannerShopTop = new Gallerex.MonsterDash.Controls.ScheduleList(DisplayLocationCode.不定);
			this.scheduleList_BannerGachaTop = new Gallerex.MonsterDash.Controls.ScheduleList(DisplayLocationCode.不定);
			this.scheduleList_BannerFriendTop = new Gallerex.MonsterDash.Controls.ScheduleList(DisplayLocationCode.不定);
			this.scheduleList_BannerOthersTop = new Gallerex.MonsterDash.Controls.ScheduleList(DisplayLocationCode.不定);
			this.scheduleList_MarqueeHome = new Gallerex.MonsterDash.Controls.ScheduleList(DisplayLocationCode.ホーム);
			this.scheduleList_MarqueeRaceTop = new Gallerex.MonsterDash.Controls.ScheduleList(DisplayLocationCode.レースTOP);
			this.scheduleList_MarqueeMonsterTop = new Gallerex.MonsterDash.Controls.ScheduleList(DisplayLocationCode.モンスターTOP);
			this.scheduleList_MarqueeShopTop = new Gallerex.MonsterDash.Controls.ScheduleList(DisplayLocationCode.ショップTOP);
			this.scheduleList_MarqueeGachaTop = new Gallerex.MonsterDash.Controls.ScheduleList(DisplayLocationCode.ガチャTOP);
			this.scheduleList_MarqueeFriendTop = new Gallerex.MonsterDash.Controls.ScheduleList(DisplayLocationCode.フレンドTOP);
			this.scheduleList_MarqueeOthersTop = new Gallerex.MonsterDash.Controls.ScheduleList(DisplayLocationCode.その他TOP);
			this.scheduleList_StageSolo = new Gallerex.MonsterDash.Controls.ScheduleList(DisplayLocationCode.不定);
			this.scheduleList_StageMulti = new Gallerex.MonsterDash.Controls.ScheduleList(DisplayLocationCode.不定);
			this.scheduleList_StageFriend = new Gallerex.MonsterDash.Controls.ScheduleList(DisplayLocationCode.不定);
			this.scheduleList_Mission = new Gallerex.MonsterDash.Controls.ScheduleList(DisplayLocationCode.不定);
			this.scheduleList_Mail = new Gallerex.MonsterDash.Controls.ScheduleList(DisplayLocationCode.不定);
			this.scheduleControl = new Gallerex.MonsterDash.Controls.ScheduleControl();
			this.ScheduleHeader = new Gallerex.MonsterDash.Controls.ScheduleHeader();
			this.menuStrip.SuspendLayout();
			this.toolStrip.SuspendLayout();
			this.tabControl.SuspendLayout();
			this.tabPage_Schedule_GameBalance.SuspendLayout();
			this.tabPage_Schedule_Campaign.SuspendLayout();
			this.tabPage_Schedule_Gacha.SuspendLayout();
			this.tabControl_Schedule_Gacha.SuspendLayout();
			this.tabPage_Schedule_GachaNormal.SuspendLayout();
			this.tabPage_Schedule_GachaPremium.SuspendLayout();
			this.tabPage_Schedule_GachaEvent.SuspendLayout();
			this.tabPage_Schedule_ItemShop.SuspendLayout();
			this.tabPage_Schedule_LoginBonus.SuspendLayout();
			this.tabPage_Schedule_InviteFriend.SuspendLayout();
			this.tabPage_Schedule_Banner.SuspendLayout();
			this.tabControl_Schedule_Banner.SuspendLayout();
			this.tabPage_Schedule_BannerHome.SuspendLayout();
			this.tabPage_Schedule_BannerRaceTop.SuspendLayout();
			this.tabPage_Schedule_BannerMonsterTop.SuspendLayout();
			this.tabPage_Schedule_BannerShopTop.SuspendLayout();
			this.tabPage_Schedule_BannerGachaTop.SuspendLayout();
			this.tabPage_Schedule_BannerFriendTop.SuspendLayout();
			this.tabPage_Schedule_BannerOthersTop.SuspendLayout();
			this.tabPage_Schedule_Marquee.SuspendLayout();
			this.tabControl_Schedule_Marquee.SuspendLayout();
			this.tabPage_Schedule_MarqueeHome.SuspendLayout();
			this.tabPage_Schedule_MarqueeRaceTop.SuspendLayout();
			this.tabPage_Schedule_MarqueeMonsterTop.SuspendLayout();
			this.tabPage_Schedule_MarqueeShopTop.SuspendLayout();
			this.tabPage_Schedule_MarqueeGachaTop.SuspendLayout();
			this.tabPage_Schedule_MarqueeFriendTop.SuspendLayout();
			this.tabPage_Schedule_MarqueeOthersTop.SuspendLayout();
			this.tabPage_Schedule_Stage.SuspendLayout();
			this.tabControl_Schedule_Stage.SuspendLayout();
			this.tabPage_Schedule_StageSolo.SuspendLayout();
			this.tabPage_Schedule_StageMulti.SuspendLayout();
			this.tabPage_Schedule_StageFriend.SuspendLayout();
			this.tabPage_Schedule_Mission.SuspendLayout();
			this.tabPage_Schedule_Mail.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
			this.splitContainer.Panel1.SuspendLayout();
			this.splitContainer.Panel2.SuspendLayout();
			this.splitContainer.SuspendLayout();
			this.tableLayoutPanel.SuspendLayout();
			this.contextMenuStrip_LayerPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// menuStrip
			// 
			this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_File,
            this.ToolStripMenuItem_Data,
            this.ToolStripMenuItem_Setting});
			this.menuStrip.Location = new System.Drawing.Point(0, 0);
			this.menuStrip.Name = "menuStrip";
			this.menuStrip.Size = new System.Drawing.Size(733, 26);
			this.menuStrip.TabIndex = 0;
			this.menuStrip.Text = "menuStrip1";
			// 
			// ToolStripMenuItem_File
			// 
			this.ToolStripMenuItem_File.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_NewDocument,
            this.ToolStripMenuItem_OpenDocument,
            this.ToolStripMenuItem_SaveDocument,
            this.toolStripSeparator1,
            this.ToolStripMenuItem_Exit});
			this.ToolStripMenuItem_File.Name = "ToolStripMenuItem_File";
			this.ToolStripMenuItem_File.Size = new System.Drawing.Size(85, 22);
			this.ToolStripMenuItem_File.Text = "ファイル(&F)";
			// 
			// ToolStripMenuItem_NewDocument
			// 
			this.ToolStripMenuItem_NewDocument.Name = "ToolStripMenuItem_NewDocument";
			this.ToolStripMenuItem_NewDocument.Size = new System.Drawing.Size(143, 22);
			this.ToolStripMenuItem_NewDocument.Text = "新規作成(&N)";
			this.ToolStripMenuItem_NewDocument.Click += new System.EventHandler(this.ToolStripMenuItem_NewDocument_Click);
			// 
			// ToolStripMenuItem_OpenDocument
			// 
			this.ToolStripMenuItem_OpenDocument.Name = "ToolStripMenuItem_OpenDocument";
			this.ToolStripMenuItem_OpenDocument.Size = new System.Drawing.Size(143, 22);
			this.ToolStripMenuItem_OpenDocument.Text = "開く(&O)";
			this.ToolStripMenuItem_OpenDocument.Click += new System.EventHandler(this.ToolStripMenuItem_OpenDocument_Click);
			// 
			// ToolStripMenuItem_SaveDocument
			// 
			this.ToolStripMenuItem_SaveDocument.Name = "ToolStripMenuItem_SaveDocument";
			this.ToolStripMenuItem_SaveDocument.Size = new System.Drawing.Size(143, 22);
			this.ToolStripMenuItem_SaveDocument.Text = "保存(&S)";
			this.ToolStripMenuItem_SaveDocument.Click += new System.EventHandler(this.ToolStripMenuItem_SaveDocument_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(140, 6);
			// 
			// ToolStripMenuItem_Exit
			// 
			this.ToolStripMenuItem_Exit.Name = "ToolStripMenuItem_Exit";
			this.ToolStripMenuItem_Exit.Size = new System.Drawing.Size(143, 22);
			this.ToolStripMenuItem_Exit.Text = "終了(&X)";
			this.ToolStripMenuItem_Exit.Click += new System.EventHandler(this.ToolStripMenuItem_Exit_Click);
			// 
			// ToolStripMenuItem_Data
			// 
			this.ToolStripMenuItem_Data.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_UpdateDB});
			this.ToolStripMenuItem_Data.Name = "ToolStripMenuItem_Data";
			this.ToolStripMenuItem_Data.Size = new System.Drawing.Size(75, 22);
			this.ToolStripMenuItem_Data.Text = "データ(&D)";
			// 
			// ToolStripMenuItem_UpdateDB
			// 
			this.ToolStripMenuItem_UpdateDB.Name = "ToolStripMenuItem_UpdateDB";
			this.ToolStripMenuItem_UpdateDB.Size = new System.Drawing.Size(117, 22);
			this.ToolStripMenuItem_UpdateDB.Text = "DB更新";
			this.ToolStripMenuItem_UpdateDB.Click += new System.EventHandler(this.ToolStripMenuItem_UpdateDB_Click);
			// 
			// ToolStripMenuItem_Setting
			// 
			this.ToolStripMenuItem_Setting.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_MonsterDashDocumentPath});
			this.ToolStripMenuItem_Setting.Name = "ToolStripMenuItem_Setting";
			this.ToolStripMenuItem_Setting.Size = new System.Drawing.Size(61, 22);
			this.ToolStripMenuItem_Setting.Text = "設定(&P)";
			// 
			// ToolStripMenuItem_MonsterDashDocumentPath
			// 
			this.ToolStripMenuItem_MonsterDashDocumentPath.Name = "ToolStripMenuItem_MonsterDashDocumentPath";
			this.ToolStripMenuItem_MonsterDashDocumentPath.Size = new System.Drawing.Size(256, 22);
			this.ToolStripMenuItem_MonsterDashDocumentPath.Text = "モンスターダッシュドキュメント";
			this.ToolStripMenuItem_MonsterDashDocumentPath.Click += new System.EventHandler(this.ToolStripMenuItem_MonsterDashDocumentPath_Click);
			// 
			// toolStrip
			// 
			this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_NewDocument,
            this.toolStripButton_OpenDocument,
            this.toolStripButton_SaveDocument,
            this.toolStripSeparator2,
            this.toolStripButton_NewEntity,
            this.toolStripButton_CopyEntity,
            this.toolStripSeparator3,
            this.toolStripButton_RemoveEntity});
			this.toolStrip.Location = new System.Drawing.Point(0, 26);
			this.toolStrip.Name = "toolStrip";
			this.toolStrip.Size = new System.Drawing.Size(733, 25);
			this.toolStrip.TabIndex = 1;
			this.toolStrip.Text = "toolStrip1";
			// 
			// toolStripButton_NewDocument
			// 
			this.toolStripButton_NewDocument.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton_NewDocument.Image = global::Gallerex.MonsterDash.Properties.Resources.Document;
			this.toolStripButton_NewDocument.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton_NewDocument.Name = "toolStripButton_NewDocument";
			this.toolStripButton_NewDocument.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton_NewDocument.Text = "新規ドキュメント作成";
			this.toolStripButton_NewDocument.Click += new System.EventHandler(this.toolStripButton_NewDocument_Click);
			// 
			// toolStripButton_OpenDocument
			// 
			this.toolStripButton_OpenDocument.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton_OpenDocument.Image = global::Gallerex.MonsterDash.Properties.Resources.Open;
			this.toolStripButton_OpenDocument.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton_OpenDocument.Name = "toolStripButton_OpenDocument";
			this.toolStripButton_OpenDocument.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton_OpenDocument.Text = "ドキュメントを開く";
			this.toolStripButton_OpenDocument.Click += new System.EventHandler(this.toolStripButton_OpenDocument_Click);
			// 
			// toolStripButton_SaveDocument
			// 
			this.toolStripButton_SaveDocument.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton_SaveDocument.Image = global::Gallerex.MonsterDash.Properties.Resources.Save;
			this.toolStripButton_SaveDocument.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton_SaveDocument.Name = "toolStripButton_SaveDocument";
			this.toolStripButton_SaveDocument.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton_SaveDocument.Text = "ドキュメントを保存";
			this.toolStripButton_SaveDocument.Click += new System.EventHandler(this.toolStripButton_SaveDocument_Click);
			// 
			// tabControl
			// 
			this.tabControl.Controls.Add(this.tabPage_Schedule);
			this.tabControl.Controls.Add(this.tabPage_Schedule_GameBalance);
			this.tabControl.Controls.Add(this.tabPage_Schedule_Campaign);
			this.tabControl.Controls.Add(this.tabPage_Schedule_Gacha);
			this.tabControl.Controls.Add(this.tabPage_Schedule_ItemShop);
			this.tabControl.Controls.Add(this.tabPage_Schedule_LoginBonus);
			this.tabControl.Controls.Add(this.tabPage_Schedule_InviteFriend);
			this.tabControl.Controls.Add(this.tabPage_Schedule_Banner);
			this.tabControl.Controls.Add(this.tabPage_Schedule_Marquee);
			this.tabControl.Controls.Add(this.tabPage_Schedule_Stage);
			this.tabControl.Controls.Add(this.tabPage_Schedule_Mission);
			this.tabControl.Controls.Add(this.tabPage_Schedule_Mail);
			this.tabControl.DataBindings.Add(new System.Windows.Forms.Binding("SelectedIndex", global::Gallerex.MonsterDash.Properties.Settings.Default, "SelectedTabPageIndex", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl.Location = new System.Drawing.Point(0, 51);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = global::Gallerex.MonsterDash.Properties.Settings.Default.SelectedTabPageIndex;
			this.tabControl.Size = new System.Drawing.Size(733, 527);
			this.tabControl.TabIndex = 0;
			// 
			// tabPage_Schedule
			// 
			this.tabPage_Schedule.Controls.Add(this.splitContainer);
			this.tabPage_Schedule.Location = new System.Drawing.Point(4, 22);
			this.tabPage_Schedule.Name = "tabPage_Schedule";
			this.tabPage_Schedule.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage_Schedule.Size = new System.Drawing.Size(725, 501);
			this.tabPage_Schedule.Text = "スケジュール";
			this.tabPage_Schedule.UseVisualStyleBackColor = true;
			// 
			// tabPage_Schedule_GameBalance
			// 
			this.tabPage_Schedule_GameBalance.Controls.Add(this.scheduleList_GameBalance);
			this.tabPage_Schedule_GameBalance.Location = new System.Drawing.Point(4, 22);
			this.tabPage_Schedule_GameBalance.Name = "tabPage_Schedule_GameBalance";
			this.tabPage_Schedule_GameBalance.Size = new System.Drawing.Size(725, 501);
			this.tabPage_Schedule_GameBalance.TabIndex = 0;
			this.tabPage_Schedule_GameBalance.Text = "ゲームバランス";
			this.tabPage_Schedule_GameBalance.UseVisualStyleBackColor = true;
			// 
			// tabPage_Schedule_Campaign
			// 
			this.tabPage_Schedule_Campaign.Controls.Add(this.scheduleList_Campaign);
			this.tabPage_Schedule_Campaign.Location = new System.Drawing.Point(4, 22);
			this.tabPage_Schedule_Campaign.Name = "tabPage_Schedule_Campaign";
			this.tabPage_Schedule_Campaign.Size = new System.Drawing.Size(725, 501);
			this.tabPage_Schedule_Campaign.TabIndex = 0;
			this.tabPage_Schedule_Campaign.Text = "キャンペーン";
			this.tabPage_Schedule_Campaign.UseVisualStyleBackColor = true;
			// 
			// tabPage_Schedule_Gacha
			// 
			this.tabPage_Schedule_Gacha.Controls.Add(this.tabControl_Schedule_Gacha);
			this.tabPage_Schedule_Gacha.Location = new System.Drawing.Point(4, 22);
			this.tabPage_Schedule_Gacha.Name = "tabPage_Schedule_Gacha";
			this.tabPage_Schedule_Gacha.Size = new System.Drawing.Size(725, 501);
			this.tabPage_Schedule_Gacha.TabIndex = 0;
			this.tabPage_Schedule_Gacha.Text = "ガチャ";
			this.tabPage_Schedule_Gacha.UseVisualStyleBackColor = true;
			// 
			// tabControl_Schedule_Gacha
			// 
			this.tabControl_Schedule_Gacha.Controls.Add(this.tabPage_Schedule_GachaNormal);
			this.tabControl_Schedule_Gacha.Controls.Add(this.tabPage_Schedule_GachaPremium);
			this.tabControl_Schedule_Gacha.Controls.Add(this.tabPage_Schedule_GachaEvent);
			this.tabControl_Schedule_Gacha.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl_Schedule_Gacha.Location = new System.Drawing.Point(0, 0);
			this.tabControl_Schedule_Gacha.Name = "tabControl_Schedule_Gacha";
			this.tabControl_Schedule_Gacha.SelectedIndex = 0;
			this.tabControl_Schedule_Gacha.Size = new System.Drawing.Size(725, 501);
			this.tabControl_Schedule_Gacha.TabIndex = 0;
			// 
			// tabPage_Schedule_GachaNormal
			// 
			this.tabPage_Schedule_GachaNormal.Controls.Add(this.scheduleList_GachaNormal);
			this.tabPage_Schedule_GachaNormal.Location = new System.Drawing.Point(4, 22);
			this.tabPage_Schedule_GachaNormal.Name = "tabPage_Schedule_GachaNormal";
			this.tabPage_Schedule_GachaNormal.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage_Schedule_GachaNormal.Size = new System.Drawing.Size(717, 475);
			this.tabPage_Schedule_GachaNormal.TabIndex = 0;
			this.tabPage_Schedule_GachaNormal.Text = "ノーマル";
			this.tabPage_Schedule_GachaNormal.UseVisualStyleBackColor = true;
			// 
			// tabPage_Schedule_GachaPremium
			// 
			this.tabPage_Schedule_GachaPremium.Controls.Add(this.scheduleList_GachaPremium);
			this.tabPage_Schedule_GachaPremium.Location = new System.Drawing.Point(4, 22);
			this.tabPage_Schedule_GachaPremium.Name = "tabPage_Schedule_GachaPremium";
			this.tabPage_Schedule_GachaPremium.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage_Schedule_GachaPremium.Size = new System.Drawing.Size(717, 475);
			this.tabPage_Schedule_GachaPremium.TabIndex = 0;
			this.tabPage_Schedule_GachaPremium.Text = "プレミアム";
			this.tabPage_Schedule_GachaPremium.UseVisualStyleBackColor = true;
			// 
			// tabPage_Schedule_GachaEvent
			// 
			this.tabPage_Schedule_GachaEvent.Controls.Add(this.scheduleList_GachaEvent);
			this.tabPage_Schedule_GachaEvent.Location = new System.Drawing.Point(4, 22);
			this.tabPage_Schedule_GachaEvent.Name = "tabPage_Schedule_GachaEvent";
			this.tabPage_Schedule_GachaEvent.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage_Schedule_GachaEvent.Size = new System.Drawing.Size(717, 475);
			this.tabPage_Schedule_GachaEvent.TabIndex = 0;
			this.tabPage_Schedule_GachaEvent.Text = "イベント";
			this.tabPage_Schedule_GachaEvent.UseVisualStyleBackColor = true;
			// 
			// tabPage_Schedule_ItemShop
			// 
			this.tabPage_Schedule_ItemShop.Controls.Add(this.scheduleList_ItemShop);
			this.tabPage_Schedule_ItemShop.Location = new System.Drawing.Point(4, 22);
			this.tabPage_Schedule_ItemShop.Name = "tabPage_Schedule_ItemShop";
			this.tabPage_Schedule_ItemShop.Size = new System.Drawing.Size(725, 501);
			this.tabPage_Schedule_ItemShop.TabIndex = 0;
			this.tabPage_Schedule_ItemShop.Text = "アイテムショップ";
			this.tabPage_Schedule_ItemShop.UseVisualStyleBackColor = true;
			// 
			// tabPage_Schedule_LoginBonus
			// 
			this.tabPage_Schedule_LoginBonus.Controls.Add(this.scheduleList_LoginBonus);
			this.tabPage_Schedule_LoginBonus.Location = new System.Drawing.Point(4, 22);
			this.tabPage_Schedule_LoginBonus.Name = "tabPage_Schedule_LoginBonus";
			this.tabPage_Schedule_LoginBonus.Size = new System.Drawing.Size(725, 501);
			this.tabPage_Schedule_LoginBonus.TabIndex = 0;
			this.tabPage_Schedule_LoginBonus.Text = "ログインボーナス";
			this.tabPage_Schedule_LoginBonus.UseVisualStyleBackColor = true;
			// 
			// tabPage_Schedule_InviteFriend
			// 
			this.tabPage_Schedule_InviteFriend.Controls.Add(this.scheduleList_InviteFriend);
			this.tabPage_Schedule_InviteFriend.Location = new System.Drawing.Point(4, 22);
			this.tabPage_Schedule_InviteFriend.Name = "tabPage_Schedule_InviteFriend";
			this.tabPage_Schedule_InviteFriend.Size = new System.Drawing.Size(725, 501);
			this.tabPage_Schedule_InviteFriend.TabIndex = 0;
			this.tabPage_Schedule_InviteFriend.Text = "友達招待";
			this.tabPage_Schedule_InviteFriend.UseVisualStyleBackColor = true;
			// 
			// tabPage_Schedule_Banner
			// 
			this.tabPage_Schedule_Banner.Controls.Add(this.tabControl_Schedule_Banner);
			this.tabPage_Schedule_Banner.Location = new System.Drawing.Point(4, 22);
			this.tabPage_Schedule_Banner.Name = "tabPage_Schedule_Banner";
			this.tabPage_Schedule_Banner.Size = new System.Drawing.Size(725, 501);
			this.tabPage_Schedule_Banner.TabIndex = 0;
			this.tabPage_Schedule_Banner.Text = "バナー";
			this.tabPage_Schedule_Banner.UseVisualStyleBackColor = true;
			// 
			// tabControl_Schedule_Banner
			// 
			this.tabControl_Schedule_Banner.Controls.Add(this.tabPage_Schedule_BannerHome);
			this.tabControl_Schedule_Banner.Controls.Add(this.tabPage_Schedule_BannerRaceTop);
			this.tabControl_Schedule_Banner.Controls.Add(this.tabPage_Schedule_BannerMonsterTop);
			this.tabControl_Schedule_Banner.Controls.Add(this.tabPage_Schedule_BannerShopTop);
			this.tabControl_Schedule_Banner.Controls.Add(this.tabPage_Schedule_BannerGachaTop);
			this.tabControl_Schedule_Banner.Controls.Add(this.tabPage_Schedule_BannerFriendTop);
			this.tabControl_Schedule_Banner.Controls.Add(this.tabPage_Schedule_BannerOthersTop);
			this.tabControl_Schedule_Banner.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl_Schedule_Banner.Location = new System.Drawing.Point(0, 0);
			this.tabControl_Schedule_Banner.Name = "tabControl_Schedule_Banner";
			this.tabControl_Schedule_Banner.SelectedIndex = 0;
			this.tabControl_Schedule_Banner.Size = new System.Drawing.Size(725, 501);
			this.tabControl_Schedule_Banner.TabIndex = 0;
			// 
			// tabPage_Schedule_BannerHome
			// 
			this.tabPage_Schedule_BannerHome.Controls.Add(this.scheduleList_BannerHome);
			this.tabPage_Schedule_BannerHome.Location = new System.Drawing.Point(4, 22);
			this.tabPage_Schedule_BannerHome.Name = "tabPage_Schedule_BannerHome";
			this.tabPage_Schedule_BannerHome.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage_Schedule_BannerHome.Size = new System.Drawing.Size(717, 475);
			this.tabPage_Schedule_BannerHome.TabIndex = 0;
			this.tabPage_Schedule_BannerHome.Text = "ホーム";
			this.tabPage_Schedule_BannerHome.UseVisualStyleBackColor = true;
			// 
			// tabPage_Schedule_BannerRaceTop
			// 
			this.tabPage_Schedule_BannerRaceTop.Controls.Add(this.scheduleList_BannerRaceTop);
			this.tabPage_Schedule_BannerRaceTop.Location = new System.Drawing.Point(4, 22);
			this.tabPage_Schedule_BannerRaceTop.Name = "tabPage_Schedule_BannerRaceTop";
			this.tabPage_Schedule_BannerRaceTop.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage_Schedule_BannerRaceTop.Size = new System.Drawing.Size(717, 475);
			this.tabPage_Schedule_BannerRaceTop.TabIndex = 0;
			this.tabPage_Schedule_BannerRaceTop.Text = "レース";
			this.tabPage_Schedule_BannerRaceTop.UseVisualStyleBackColor = true;
			// 
			// tabPage_Schedule_BannerMonsterTop
			// 
			this.tabPage_Schedule_BannerMonsterTop.Controls.Add(this.scheduleList_BannerMonsterTop);
			this.tabPage_Schedule_BannerMonsterTop.Location = new System.Drawing.Point(4, 22);
			this.tabPage_Schedule_BannerMonsterTop.Name = "tabPage_Schedule_BannerMonsterTop";
			this.tabPage_Schedule_BannerMonsterTop.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage_Schedule_BannerMonsterTop.Size = new System.Drawing.Size(717, 475);
			this.tabPage_Schedule_BannerMonsterTop.TabIndex = 0;
			this.tabPage_Schedule_BannerMonsterTop.Text = "モンスター";
			this.tabPage_Schedule_BannerMonsterTop.UseVisualStyleBackColor = true;
			// 
			// tabPage_Schedule_BannerShopTop
			// 
			this.tabPage_Schedule_BannerShopTop.Controls.Add(this.scheduleList_BannerShopTop);
			this.tabPage_Schedule_BannerShopTop.Location = new System.Drawing.Point(4, 22);
			this.tabPage_Schedule_BannerShopTop.Name = "tabPage_Schedule_BannerShopTop";
			this.tabPage_Schedule_BannerShopTop.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage_Schedule_BannerShopTop.Size = new System.Drawing.Size(717, 475);
			this.tabPage_Schedule_BannerShopTop.TabIndex = 0;
			this.tabPage_Schedule_BannerShopTop.Text = "ショップ";
			this.tabPage_Schedule_BannerShopTop.UseVisualStyleBackColor = true;
			// 
			// tabPage_Schedule_BannerGachaTop
			// 
			this.tabPage_Schedule_BannerGachaTop.Controls.Add(this.scheduleList_BannerGachaTop);
			this.tabPage_Schedule_BannerGachaTop.Location = new System.Drawing.Point(4, 22);
			this.tabPage_Schedule_BannerGachaTop.Name = "tabPage_Schedule_BannerGachaTop";
			this.tabPage_Schedule_BannerGachaTop.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage_Schedule_BannerGachaTop.Size = new System.Drawing.Size(717, 475);
			this.tabPage_Schedule_BannerGachaTop.TabIndex = 0;
			this.tabPage_Schedule_BannerGachaTop.Text = "ガチャ";
			this.tabPage_Schedule_BannerGachaTop.UseVisualStyleBackColor = true;
			// 
			// tabPage_Schedule_BannerFriendTop
			// 
			this.tabPage_Schedule_BannerFriendTop.Controls.Add(this.scheduleList_BannerFriendTop);
			this.tabPage_Schedule_BannerFriendTop.Location = new System.Drawing.Point(4, 22);
			this.tabPage_Schedule_BannerFriendTop.Name = "tabPage_Schedule_BannerFriendTop";
			this.tabPage_Schedule_BannerFriendTop.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage_Schedule_BannerFriendTop.Size = new System.Drawing.Size(717, 475);
			this.tabPage_Schedule_BannerFriendTop.TabIndex = 0;
			this.tabPage_Schedule_BannerFriendTop.Text = "フレンド";
			this.tabPage_Schedule_BannerFriendTop.UseVisualStyleBackColor = true;
			// 
			// tabPage_Schedule_BannerOthersTop
			// 
			this.tabPage_Schedule_BannerOthersTop.Controls.Add(this.scheduleList_BannerOthersTop);
			this.tabPage_Schedule_BannerOthersTop.Location = new System.Drawing.Point(4, 22);
			this.tabPage_Schedule_BannerOthersTop.Name = "tabPage_Schedule_BannerOthersTop";
			this.tabPage_Schedule_BannerOthersTop.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage_Schedule_BannerOthersTop.Size = new System.Drawing.Size(717, 475);
			this.tabPage_Schedule_BannerOthersTop.TabIndex = 0;
			this.tabPage_Schedule_BannerOthersTop.Text = "その他";
			this.tabPage_Schedule_BannerOthersTop.UseVisualStyleBackColor = true;
			// 
			// tabPage_Schedule_Marquee
			// 
			this.tabPage_Schedule_Marquee.Controls.Add(this.tabControl_Schedule_Marquee);
			this.tabPage_Schedule_Marquee.Location = new System.Drawing.Point(4, 22);
			this.tabPage_Schedule_Marquee.Name = "tabPage_Schedule_Marquee";
			this.tabPage_Schedule_Marquee.Size = new System.Drawing.Size(725, 501);
			this.tabPage_Schedule_Marquee.TabIndex = 0;
			this.tabPage_Schedule_Marquee.Text = "告知";
			this.tabPage_Schedule_Marquee.UseVisualStyleBackColor = true;
			// 
			// tabControl_Schedule_Marquee
			// 
			this.tabControl_Schedule_Marquee.Controls.Add(this.tabPage_Schedule_MarqueeHome);
			this.tabControl_Schedule_Marquee.Controls.Add(this.tabPage_Schedule_MarqueeRaceTop);
			this.tabControl_Schedule_Marquee.Controls.Add(this.tabPage_Schedule_MarqueeMonsterTop);
			this.tabControl_Schedule_Marquee.Controls.Add(this.tabPage_Schedule_MarqueeShopTop);
			this.tabControl_Schedule_Marquee.Controls.Add(this.tabPage_Schedule_MarqueeGachaTop);
			this.tabControl_Schedule_Marquee.Controls.Add(this.tabPage_Schedule_MarqueeFriendTop);
			this.tabControl_Schedule_Marquee.Controls.Add(this.tabPage_Schedule_MarqueeOthersTop);
			this.tabControl_Schedule_Marquee.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl_Schedule_Marquee.Location = new System.Drawing.Point(0, 0);
			this.tabControl_Schedule_Marquee.Name = "tabControl_Schedule_Marquee";
			this.tabControl_Schedule_Marquee.SelectedIndex = 0;
			this.tabControl_Schedule_Marquee.Size = new System.Drawing.Size(725, 501);
			this.tabControl_Schedule_Marquee.TabIndex = 0;
			// 
			// tabPage_Schedule_MarqueeHome
			// 
			this.tabPage_Schedule_MarqueeHome.Controls.Add(this.scheduleList_MarqueeHome);
			this.tabPage_Schedule_MarqueeHome.Location = new System.Drawing.Point(4, 22);
			this.tabPage_Schedule_MarqueeHome.Name = "tabPage_Schedule_MarqueeHome";
			this.tabPage_Schedule_MarqueeHome.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage_Schedule_MarqueeHome.Size = new System.Drawing.Size(717, 475);
			this.tabPage_Schedule_MarqueeHome.TabIndex = 0;
			this.tabPage_Schedule_MarqueeHome.Text = "ホーム";
			this.tabPage_Schedule_MarqueeHome.UseVisualStyleBackColor = true;
			// 
			// tabPage_Schedule_MarqueeRaceTop
			// 
			this.tabPage_Schedule_MarqueeRaceTop.Controls.Add(this.scheduleList_MarqueeRaceTop);
			this.tabPage_Schedule_MarqueeRaceTop.Location = new System.Drawing.Point(4, 22);
			this.tabPage_Schedule_MarqueeRaceTop.Name = "tabPage_Schedule_MarqueeRaceTop";
			this.tabPage_Schedule_MarqueeRaceTop.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage_Schedule_MarqueeRaceTop.Size = new System.Drawing.Size(717, 475);
			this.tabPage_Schedule_MarqueeRaceTop.TabIndex = 0;
			this.tabPage_Schedule_MarqueeRaceTop.Text = "レース";
			this.tabPage_Schedule_MarqueeRaceTop.UseVisualStyleBackColor = true;
			// 
			// tabPage_Schedule_MarqueeMonsterTop
			// 
			this.tabPage_Schedule_MarqueeMonsterTop.Controls.Add(this.scheduleList_MarqueeMonsterTop);
			this.tabPage_Schedule_MarqueeMonsterTop.Location = new System.Drawing.Point(4, 22);
			this.tabPage_Schedule_MarqueeMonsterTop.Name = "tabPage_Schedule_MarqueeMonsterTop";
			this.tabPage_Schedule_MarqueeMonsterTop.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage_Schedule_MarqueeMonsterTop.Size = new System.Drawing.Size(717, 475);
			this.tabPage_Schedule_MarqueeMonsterTop.TabIndex = 0;
			this.tabPage_Schedule_MarqueeMonsterTop.Text = "モンスター";
			this.tabPage_Schedule_MarqueeMonsterTop.UseVisualStyleBackColor = true;
			// 
			// tabPage_Schedule_MarqueeShopTop
			// 
			this.tabPage_Schedule_MarqueeShopTop.Controls.Add(this.scheduleList_MarqueeShopTop);
			this.tabPage_Schedule_MarqueeShopTop.Location = new System.Drawing.Point(4, 22);
			this.tabPage_Schedule_MarqueeShopTop.Name = "tabPage_Schedule_MarqueeShopTop";
			this.tabPage_Schedule_MarqueeShopTop.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage_Schedule_MarqueeShopTop.Size = new System.Drawing.Size(717, 475);
			this.tabPage_Schedule_MarqueeShopTop.TabIndex = 0;
			this.tabPage_Schedule_MarqueeShopTop.Text = "ショップ";
			this.tabPage_Schedule_MarqueeShopTop.UseVisualStyleBackColor = true;
			// 
			// tabPage_Schedule_MarqueeGachaTop
			// 
			this.tabPage_Schedule_MarqueeGachaTop.Controls.Add(this.scheduleList_MarqueeGachaTop);
			this.tabPage_Schedule_MarqueeGachaTop.Location = new System.Drawing.Point(4, 22);
			this.tabPage_Schedule_MarqueeGachaTop.Name = "tabPage_Schedule_MarqueeGachaTop";
			this.tabPage_Schedule_MarqueeGachaTop.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage_Schedule_MarqueeGachaTop.Size = new System.Drawing.Size(717, 475);
			this.tabPage_Schedule_MarqueeGachaTop.TabIndex = 0;
			this.tabPage_Schedule_MarqueeGachaTop.Text = "ガチャ";
			this.tabPage_Schedule_MarqueeGachaTop.UseVisualStyleBackColor = true;
			// 
			// tabPage_Schedule_MarqueeFriendTop
			// 
			this.tabPage_Schedule_MarqueeFriendTop.Controls.Add(this.scheduleList_MarqueeFriendTop);
			this.tabPage_Schedule_MarqueeFriendTop.Location = new System.Drawing.Point(4, 22);
			this.tabPage_Schedule_MarqueeFriendTop.Name = "tabPage_Schedule_MarqueeFriendTop";
			this.tabPage_Schedule_MarqueeFriendTop.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage_Schedule_MarqueeFriendTop.Size = new System.Drawing.Size(717, 475);
			this.tabPage_Schedule_MarqueeFriendTop.TabIndex = 0;
			this.tabPage_Schedule_MarqueeFriendTop.Text = "フレンド";
			this.tabPage_Schedule_MarqueeFriendTop.UseVisualStyleBackColor = true;
			// 
			// tabPage_Schedule_MarqueeOthersTop
			// 
			this.tabPage_Schedule_MarqueeOthersTop.Controls.Add(this.scheduleList_MarqueeOthersTop);
			this.tabPage_Schedule_MarqueeOthersTop.Location = new System.Drawing.Point(4, 22);
			this.tabPage_Schedule_MarqueeOthersTop.Name = "tabPage_Schedule_MarqueeOthersTop";
			this.tabPage_Schedule_MarqueeOthersTop.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage_Schedule_MarqueeOthersTop.Size = new System.Drawing.Size(717, 475);
			this.tabPage_Schedule_MarqueeOthersTop.TabIndex = 0;
			this.tabPage_Schedule_MarqueeOthersTop.Text = "その他";
			this.tabPage_Schedule_MarqueeOthersTop.UseVisualStyleBackColor = true;
			// 
			// tabPage_Schedule_Stage
			// 
			this.tabPage_Schedule_Stage.Controls.Add(this.tabControl_Schedule_Stage);
			this.tabPage_Schedule_Stage.Location = new System.Drawing.Point(4, 22);
			this.tabPage_Schedule_Stage.Name = "tabPage_Schedule_Stage";
			this.tabPage_Schedule_Stage.Size = new System.Drawing.Size(725, 501);
			this.tabPage_Schedule_Stage.TabIndex = 0;
			this.tabPage_Schedule_Stage.Text = "ステージ";
			this.tabPage_Schedule_Stage.UseVisualStyleBackColor = true;
			// 
			// tabControl_Schedule_Stage
			// 
			this.tabControl_Schedule_Stage.Controls.Add(this.tabPage_Schedule_StageSolo);
			this.tabControl_Schedule_Stage.Controls.Add(this.tabPage_Schedule_StageMulti);
			this.tabControl_Schedule_Stage.Controls.Add(this.tabPage_Schedule_StageFriend);
			this.tabControl_Schedule_Stage.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl_Schedule_Stage.Location = new System.Drawing.Point(0, 0);
			this.tabControl_Schedule_Stage.Name = "tabControl_Schedule_Stage";
			this.tabControl_Schedule_Stage.SelectedIndex = 0;
			this.tabControl_Schedule_Stage.Size = new System.Drawing.Size(725, 501);
			this.tabControl_Schedule_Stage.TabIndex = 0;
			// 
			// tabPage_Schedule_StageSolo
			// 
			this.tabPage_Schedule_StageSolo.Controls.Add(this.scheduleList_StageSolo);
			this.tabPage_Schedule_StageSolo.Location = new System.Drawing.Point(4, 22);
			this.tabPage_Schedule_StageSolo.Name = "tabPage_Schedule_StageSolo";
			this.tabPage_Schedule_StageSolo.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage_Schedule_StageSolo.Size = new System.Drawing.Size(717, 475);
			this.tabPage_Schedule_StageSolo.TabIndex = 0;
			this.tabPage_Schedule_StageSolo.Text = "ソロ";
			this.tabPage_Schedule_StageSolo.UseVisualStyleBackColor = true;
			// 
			// tabPage_Schedule_StageMulti
			// 
			this.tabPage_Schedule_StageMulti.Controls.Add(this.scheduleList_StageMulti);
			this.tabPage_Schedule_StageMulti.Location = new System.Drawing.Point(4, 22);
			this.tabPage_Schedule_StageMulti.Name = "tabPage_Schedule_StageMulti";
			this.tabPage_Schedule_StageMulti.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage_Schedule_StageMulti.Size = new System.Drawing.Size(717, 475);
			this.tabPage_Schedule_StageMulti.TabIndex = 0;
			this.tabPage_Schedule_StageMulti.Text = "マルチ";
			this.tabPage_Schedule_StageMulti.UseVisualStyleBackColor = true;
			// 
			// tabPage_Schedule_StageFriend
			// 
			this.tabPage_Schedule_StageFriend.Controls.Add(this.scheduleList_StageFriend);
			this.tabPage_Schedule_StageFriend.Location = new System.Drawing.Point(4, 22);
			this.tabPage_Schedule_StageFriend.Name = "tabPage_Schedule_StageFriend";
			this.tabPage_Schedule_StageFriend.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage_Schedule_StageFriend.Size = new System.Drawing.Size(717, 475);
			this.tabPage_Schedule_StageFriend.TabIndex = 0;
			this.tabPage_Schedule_StageFriend.Text = "フレンド";
			this.tabPage_Schedule_StageFriend.UseVisualStyleBackColor = true;
			// 
			// tabPage_Schedule_Mission
			// 
			this.tabPage_Schedule_Mission.Controls.Add(this.scheduleList_Mission);
			this.tabPage_Schedule_Mission.Location = new System.Drawing.Point(4, 22);
			this.tabPage_Schedule_Mission.Name = "tabPage_Schedule_Mission";
			this.tabPage_Schedule_Mission.Size = new System.Drawing.Size(725, 501);
			this.tabPage_Schedule_Mission.TabIndex = 0;
			this.tabPage_Schedule_Mission.Text = "ミッション";
			this.tabPage_Schedule_Mission.UseVisualStyleBackColor = true;
			// 
			// tabPage_Schedule_Mail
			// 
			this.tabPage_Schedule_Mail.Controls.Add(this.scheduleList_Mail);
			this.tabPage_Schedule_Mail.Location = new System.Drawing.Point(4, 22);
			this.tabPage_Schedule_Mail.Name = "tabPage_Schedule_Mail";
			this.tabPage_Schedule_Mail.Size = new System.Drawing.Size(725, 501);
			this.tabPage_Schedule_Mail.TabIndex = 0;
			this.tabPage_Schedule_Mail.Text = "メール";
			this.tabPage_Schedule_Mail.UseVisualStyleBackColor = true;
			// 
			// splitContainer
			// 
			this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitContainer.Location = new System.Drawing.Point(3, 3);
			this.splitContainer.Name = "splitContainer";
			// 
			// splitContainer.Panel1
			// 
			this.splitContainer.Panel1.Controls.Add(this.scheduleControl);
			// 
			// splitContainer.Panel2
			// 
			this.splitContainer.Panel2.Controls.Add(this.tableLayoutPanel);
			this.splitContainer.Size = new System.Drawing.Size(733, 527);
			this.splitContainer.SplitterDistance = 485;
			this.splitContainer.TabIndex = 2;
			// 
			// tableLayoutPanel
			// 
			this.tableLayoutPanel.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
			this.tableLayoutPanel.ColumnCount = 2;
			this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
			this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel.Controls.Add(this.ScheduleHeader, 1, 0);
			this.tableLayoutPanel.Controls.Add(this.panel_Context, 1, 1);
			this.tableLayoutPanel.Controls.Add(this.panel_Layer, 0, 1);
			this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanel.Name = "tableLayoutPanel";
			this.tableLayoutPanel.RowCount = 2;
			this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel.Size = new System.Drawing.Size(244, 527);
			this.tableLayoutPanel.TabIndex = 0;
			// 
			// panel_Context
			// 
			this.panel_Context.AutoScroll = true;
			this.panel_Context.BackColor = System.Drawing.SystemColors.Control;
			this.panel_Context.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel_Context.Location = new System.Drawing.Point(154, 44);
			this.panel_Context.Margin = new System.Windows.Forms.Padding(0);
			this.panel_Context.Name = "panel_Context";
			this.panel_Context.Size = new System.Drawing.Size(88, 481);
			this.panel_Context.TabIndex = 1;
			this.panel_Context.Scroll += new System.Windows.Forms.ScrollEventHandler(this.panel_Scroll);
			// 
			// panel_Layer
			// 
			this.panel_Layer.ContextMenuStrip = this.contextMenuStrip_LayerPanel;
			this.panel_Layer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel_Layer.Location = new System.Drawing.Point(2, 44);
			this.panel_Layer.Margin = new System.Windows.Forms.Padding(0);
			this.panel_Layer.Name = "panel_Layer";
			this.panel_Layer.Size = new System.Drawing.Size(150, 481);
			this.panel_Layer.TabIndex = 2;
			// 
			// contextMenuStrip_LayerPanel
			// 
			this.contextMenuStrip_LayerPanel.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_LayerPanel_AddLayer});
			this.contextMenuStrip_LayerPanel.Name = "contextMenuStrip_ScheduleLayer";
			this.contextMenuStrip_LayerPanel.Size = new System.Drawing.Size(161, 26);
			// 
			// ToolStripMenuItem_LayerPanel_AddLayer
			// 
			this.ToolStripMenuItem_LayerPanel_AddLayer.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_AddStageLayer,
            this.ToolStripMenuItem_AddMissionLayer,
            this.ToolStripMenuItem_AddMailLayer});
			this.ToolStripMenuItem_LayerPanel_AddLayer.Name = "ToolStripMenuItem_LayerPanel_AddLayer";
			this.ToolStripMenuItem_LayerPanel_AddLayer.Size = new System.Drawing.Size(160, 22);
			this.ToolStripMenuItem_LayerPanel_AddLayer.Text = "レイヤーを追加";
			// 
			// ToolStripMenuItem_AddStageLayer
			// 
			this.ToolStripMenuItem_AddStageLayer.Name = "ToolStripMenuItem_AddStageLayer";
			this.ToolStripMenuItem_AddStageLayer.Size = new System.Drawing.Size(136, 22);
			this.ToolStripMenuItem_AddStageLayer.Text = "ステージ";
			this.ToolStripMenuItem_AddStageLayer.Click += new System.EventHandler(this.ToolStripMenuItem_AddStageLayer_Click);
			// 
			// ToolStripMenuItem_AddMissionLayer
			// 
			this.ToolStripMenuItem_AddMissionLayer.Name = "ToolStripMenuItem_AddMissionLayer";
			this.ToolStripMenuItem_AddMissionLayer.Size = new System.Drawing.Size(136, 22);
			this.ToolStripMenuItem_AddMissionLayer.Text = "ミッション";
			this.ToolStripMenuItem_AddMissionLayer.Click += new System.EventHandler(this.ToolStripMenuItem_AddMissionLayer_Click);
			// 
			// ToolStripMenuItem_AddMailLayer
			// 
			this.ToolStripMenuItem_AddMailLayer.Name = "ToolStripMenuItem_AddMailLayer";
			this.ToolStripMenuItem_AddMailLayer.Size = new System.Drawing.Size(136, 22);
			this.ToolStripMenuItem_AddMailLayer.Text = "メール";
			this.ToolStripMenuItem_AddMailLayer.Click += new System.EventHandler(this.ToolStripMenuItem_AddMailLayer_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripButton_NewEntity
			// 
			this.toolStripButton_NewEntity.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton_NewEntity.Image = global::Gallerex.MonsterDash.Properties.Resources.NewEntity;
			this.toolStripButton_NewEntity.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton_NewEntity.Name = "toolStripButton_NewEntity";
			this.toolStripButton_NewEntity.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton_NewEntity.Text = "データを追加";
			this.toolStripButton_NewEntity.Click += new System.EventHandler(this.toolStripButton_NewEntity_Click);
			// 
			// toolStripButton_CopyEntity
			// 
			this.toolStripButton_CopyEntity.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton_CopyEntity.Image = global::Gallerex.MonsterDash.Properties.Resources.Copy;
			this.toolStripButton_CopyEntity.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton_CopyEntity.Name = "toolStripButton_CopyEntity";
			this.toolStripButton_CopyEntity.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton_CopyEntity.Text = "データを複製";
			this.toolStripButton_CopyEntity.Click += new System.EventHandler(this.toolStripButton_CopyEntity_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripButton_RemoveEntity
			// 
			this.toolStripButton_RemoveEntity.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton_RemoveEntity.Image = global::Gallerex.MonsterDash.Properties.Resources.Remove;
			this.toolStripButton_RemoveEntity.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton_RemoveEntity.Name = "toolStripButton_RemoveEntity";
			this.toolStripButton_RemoveEntity.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton_RemoveEntity.Text = "データを削除";
			this.toolStripButton_RemoveEntity.Click += new System.EventHandler(this.toolStripButton_RemoveEntity_Click);
			// 
			// scheduleList_GameBalance
			// 
			this.scheduleList_GameBalance.Dock = System.Windows.Forms.DockStyle.Fill;
			this.scheduleList_GameBalance.Location = new System.Drawing.Point(0, 0);
			this.scheduleList_GameBalance.Margin = new System.Windows.Forms.Padding(0);
			this.scheduleList_GameBalance.Name = "scheduleList_GameBalance";
			this.scheduleList_GameBalance.Size = new System.Drawing.Size(725, 501);
			this.scheduleList_GameBalance.TabIndex = 0;
			// 
			// scheduleList_Campaign
			// 
			this.scheduleList_Campaign.Dock = System.Windows.Forms.DockStyle.Fill;
			this.scheduleList_Campaign.Location = new System.Drawing.Point(0, 0);
			this.scheduleList_Campaign.Margin = new System.Windows.Forms.Padding(0);
			this.scheduleList_Campaign.Name = "scheduleList_Campaign";
			this.scheduleList_Campaign.Size = new System.Drawing.Size(725, 501);
			this.scheduleList_Campaign.TabIndex = 0;
			// 
			// scheduleList_GachaNormal
			// 
			this.scheduleList_GachaNormal.Dock = System.Windows.Forms.DockStyle.Fill;
			this.scheduleList_GachaNormal.Location = new System.Drawing.Point(3, 3);
			this.scheduleList_GachaNormal.Margin = new System.Windows.Forms.Padding(0);
			this.scheduleList_GachaNormal.Name = "scheduleList_GachaNormal";
			this.scheduleList_GachaNormal.Size = new System.Drawing.Size(711, 469);
			this.scheduleList_GachaNormal.TabIndex = 0;
			// 
			// scheduleList_GachaPremium
			// 
			this.scheduleList_GachaPremium.Dock = System.Windows.Forms.DockStyle.Fill;
			this.scheduleList_GachaPremium.Location = new System.Drawing.Point(3, 3);
			this.scheduleList_GachaPremium.Margin = new System.Windows.Forms.Padding(0);
			this.scheduleList_GachaPremium.Name = "scheduleList_GachaPremium";
			this.scheduleList_GachaPremium.Size = new System.Drawing.Size(711, 469);
			this.scheduleList_GachaPremium.TabIndex = 0;
			// 
			// scheduleList_GachaEvent
			// 
			this.scheduleList_GachaEvent.Dock = System.Windows.Forms.DockStyle.Fill;
			this.scheduleList_GachaEvent.Location = new System.Drawing.Point(3, 3);
			this.scheduleList_GachaEvent.Margin = new System.Windows.Forms.Padding(0);
			this.scheduleList_GachaEvent.Name = "scheduleList_GachaEvent";
			this.scheduleList_GachaEvent.Size = new System.Drawing.Size(711, 469);
			this.scheduleList_GachaEvent.TabIndex = 0;
			// 
			// scheduleList_ItemShop
			// 
			this.scheduleList_ItemShop.Dock = System.Windows.Forms.DockStyle.Fill;
			this.scheduleList_ItemShop.Location = new System.Drawing.Point(0, 0);
			this.scheduleList_ItemShop.Margin = new System.Windows.Forms.Padding(0);
			this.scheduleList_ItemShop.Name = "scheduleList_ItemShop";
			this.scheduleList_ItemShop.Size = new System.Drawing.Size(725, 501);
			this.scheduleList_ItemShop.TabIndex = 0;
			// 
			// scheduleList_LoginBonus
			// 
			this.scheduleList_LoginBonus.Dock = System.Windows.Forms.DockStyle.Fill;
			this.scheduleList_LoginBonus.Location = new System.Drawing.Point(0, 0);
			this.scheduleList_LoginBonus.Margin = new System.Windows.Forms.Padding(0);
			this.scheduleList_LoginBonus.Name = "scheduleList_LoginBonus";
			this.scheduleList_LoginBonus.Size = new System.Drawing.Size(725, 501);
			this.scheduleList_LoginBonus.TabIndex = 0;
			// 
			// scheduleList_InviteFriend
			// 
			this.scheduleList_InviteFriend.Dock = System.Windows.Forms.DockStyle.Fill;
			this.scheduleList_InviteFriend.Location = new System.Drawing.Point(0, 0);
			this.scheduleList_InviteFriend.Margin = new System.Windows.Forms.Padding(0);
			this.scheduleList_InviteFriend.Name = "scheduleList_InviteFriend";
			this.scheduleList_InviteFriend.Size = new System.Drawing.Size(725, 501);
			this.scheduleList_InviteFriend.TabIndex = 0;
			// 
			// scheduleList_BannerHome
			// 
			this.scheduleList_BannerHome.Dock = System.Windows.Forms.DockStyle.Fill;
			this.scheduleList_BannerHome.Location = new System.Drawing.Point(3, 3);
			this.scheduleList_BannerHome.Margin = new System.Windows.Forms.Padding(0);
			this.scheduleList_BannerHome.Name = "scheduleList_BannerHome";
			this.scheduleList_BannerHome.Size = new System.Drawing.Size(711, 469);
			this.scheduleList_BannerHome.TabIndex = 0;
			// 
			// scheduleList_BannerRaceTop
			// 
			this.scheduleList_BannerRaceTop.Dock = System.Windows.Forms.DockStyle.Fill;
			this.scheduleList_BannerRaceTop.Location = new System.Drawing.Point(3, 3);
			this.scheduleList_BannerRaceTop.Margin = new System.Windows.Forms.Padding(0);
			this.scheduleList_BannerRaceTop.Name = "scheduleList_BannerRaceTop";
			this.scheduleList_BannerRaceTop.Size = new System.Drawing.Size(711, 469);
			this.scheduleList_BannerRaceTop.TabIndex = 0;
			// 
			// scheduleList_BannerMonsterTop
			// 
			this.scheduleList_BannerMonsterTop.Dock = System.Windows.Forms.DockStyle.Fill;
			this.scheduleList_BannerMonsterTop.Location = new System.Drawing.Point(3, 3);
			this.scheduleList_BannerMonsterTop.Margin = new System.Windows.Forms.Padding(0);
			this.scheduleList_BannerMonsterTop.Name = "scheduleList_BannerMonsterTop";
			this.scheduleList_BannerMonsterTop.Size = new System.Drawing.Size(711, 469);
			this.scheduleList_BannerMonsterTop.TabIndex = 0;
			// 
			// scheduleList_BannerShopTop
			// 
			this.scheduleList_BannerShopTop.Dock = System.Windows.Forms.DockStyle.Fill;
			this.scheduleList_BannerShopTop.Location = new System.Drawing.Point(3, 3);
			this.scheduleList_BannerShopTop.Margin = new System.Windows.Forms.Padding(0);
			this.scheduleList_BannerShopTop.Name = "scheduleList_BannerShopTop";
			this.scheduleList_BannerShopTop.Size = new System.Drawing.Size(711, 469);
			this.scheduleList_BannerShopTop.TabIndex = 0;
			// 
			// scheduleList_BannerGachaTop
			// 
			this.scheduleList_BannerGachaTop.Dock = System.Windows.Forms.DockStyle.Fill;
			this.scheduleList_BannerGachaTop.Location = new System.Drawing.Point(3, 3);
			this.scheduleList_BannerGachaTop.Margin = new System.Windows.Forms.Padding(0);
			this.scheduleList_BannerGachaTop.Name = "scheduleList_BannerGachaTop";
			this.scheduleList_BannerGachaTop.Size = new System.Drawing.Size(711, 469);
			this.scheduleList_BannerGachaTop.TabIndex = 0;
			// 
			// scheduleList_BannerFriendTop
			// 
			this.scheduleList_BannerFriendTop.Dock = System.Windows.Forms.DockStyle.Fill;
			this.scheduleList_BannerFriendTop.Location = new System.Drawing.Point(3, 3);
			this.scheduleList_BannerFriendTop.Margin = new System.Windows.Forms.Padding(0);
			this.scheduleList_BannerFriendTop.Name = "scheduleList_BannerFriendTop";
			this.scheduleList_BannerFriendTop.Size = new System.Drawing.Size(711, 469);
			this.scheduleList_BannerFriendTop.TabIndex = 0;
			// 
			// scheduleList_BannerOthersTop
			// 
			this.scheduleList_BannerOthersTop.Dock = System.Windows.Forms.DockStyle.Fill;
			this.scheduleList_BannerOthersTop.Location = new System.Drawing.Point(3, 3);
			this.scheduleList_BannerOthersTop.Margin = new System.Windows.Forms.Padding(0);
			this.scheduleList_BannerOthersTop.Name = "scheduleList_BannerOthersTop";
			this.scheduleList_BannerOthersTop.Size = new System.Drawing.Size(711, 469);
			this.scheduleList_BannerOthersTop.TabIndex = 0;
			// 
			// scheduleList_MarqueeHome
			// 
			this.scheduleList_MarqueeHome.Dock = System.Windows.Forms.DockStyle.Fill;
			this.scheduleList_MarqueeHome.Location = new System.Drawing.Point(3, 3);
			this.scheduleList_MarqueeHome.Margin = new System.Windows.Forms.Padding(0);
			this.scheduleList_MarqueeHome.Name = "scheduleList_MarqueeHome";
			this.scheduleList_MarqueeHome.Size = new System.Drawing.Size(711, 469);
			this.scheduleList_MarqueeHome.TabIndex = 0;
			// 
			// scheduleList_MarqueeRaceTop
			// 
			this.scheduleList_MarqueeRaceTop.Dock = System.Windows.Forms.DockStyle.Fill;
			this.scheduleList_MarqueeRaceTop.Location = new System.Drawing.Point(3, 3);
			this.scheduleList_MarqueeRaceTop.Margin = new System.Windows.Forms.Padding(0);
			this.scheduleList_MarqueeRaceTop.Name = "scheduleList_MarqueeRaceTop";
			this.scheduleList_MarqueeRaceTop.Size = new System.Drawing.Size(711, 469);
			this.scheduleList_MarqueeRaceTop.TabIndex = 0;
			// 
			// scheduleList_MarqueeMonsterTop
			// 
			this.scheduleList_MarqueeMonsterTop.Dock = System.Windows.Forms.DockStyle.Fill;
			this.scheduleList_MarqueeMonsterTop.Location = new System.Drawing.Point(3, 3);
			this.scheduleList_MarqueeMonsterTop.Margin = new System.Windows.Forms.Padding(0);
			this.scheduleList_MarqueeMonsterTop.Name = "scheduleList_MarqueeMonsterTop";
			this.scheduleList_MarqueeMonsterTop.Size = new System.Drawing.Size(711, 469);
			this.scheduleList_MarqueeMonsterTop.TabIndex = 0;
			// 
			// scheduleList_MarqueeShopTop
			// 
			this.scheduleList_MarqueeShopTop.Dock = System.Windows.Forms.DockStyle.Fill;
			this.scheduleList_MarqueeShopTop.Location = new System.Drawing.Point(3, 3);
			this.scheduleList_MarqueeShopTop.Margin = new System.Windows.Forms.Padding(0);
			this.scheduleList_MarqueeShopTop.Name = "scheduleList_MarqueeShopTop";
			this.scheduleList_MarqueeShopTop.Size = new System.Drawing.Size(711, 469);
			this.scheduleList_MarqueeShopTop.TabIndex = 0;
			// 
			// scheduleList_MarqueeGachaTop
			// 
			this.scheduleList_MarqueeGachaTop.Dock = System.Windows.Forms.DockStyle.Fill;
			this.scheduleList_MarqueeGachaTop.Location = new System.Drawing.Point(3, 3);
			this.scheduleList_MarqueeGachaTop.Margin = new System.Windows.Forms.Padding(0);
			this.scheduleList_MarqueeGachaTop.Name = "scheduleList_MarqueeGachaTop";
			this.scheduleList_MarqueeGachaTop.Size = new System.Drawing.Size(711, 469);
			this.scheduleList_MarqueeGachaTop.TabIndex = 0;
			// 
			// scheduleList_MarqueeFriendTop
			// 
			this.scheduleList_MarqueeFriendTop.Dock = System.Windows.Forms.DockStyle.Fill;
			this.scheduleList_MarqueeFriendTop.Location = new System.Drawing.Point(3, 3);
			this.scheduleList_MarqueeFriendTop.Margin = new System.Windows.Forms.Padding(0);
			this.scheduleList_MarqueeFriendTop.Name = "scheduleList_MarqueeFriendTop";
			this.scheduleList_MarqueeFriendTop.Size = new System.Drawing.Size(711, 469);
			this.scheduleList_MarqueeFriendTop.TabIndex = 0;
			// 
			// scheduleList_MarqueeOthersTop
			// 
			this.scheduleList_MarqueeOthersTop.Dock = System.Windows.Forms.DockStyle.Fill;
			this.scheduleList_MarqueeOthersTop.Location = new System.Drawing.Point(3, 3);
			this.scheduleList_MarqueeOthersTop.Margin = new System.Windows.Forms.Padding(0);
			this.scheduleList_MarqueeOthersTop.Name = "scheduleList_MarqueeOthersTop";
			this.scheduleList_MarqueeOthersTop.Size = new System.Drawing.Size(711, 469);
			this.scheduleList_MarqueeOthersTop.TabIndex = 0;
			// 
			// scheduleList_StageSolo
			// 
			this.scheduleList_StageSolo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.scheduleList_StageSolo.Location = new System.Drawing.Point(3, 3);
			this.scheduleList_StageSolo.Margin = new System.Windows.Forms.Padding(0);
			this.scheduleList_StageSolo.Name = "scheduleList_StageSolo";
			this.scheduleList_StageSolo.Size = new System.Drawing.Size(711, 469);
			this.scheduleList_StageSolo.TabIndex = 0;
			// 
			// scheduleList_StageMulti
			// 
			this.scheduleList_StageMulti.Dock = System.Windows.Forms.DockStyle.Fill;
			this.scheduleList_StageMulti.Location = new System.Drawing.Point(3, 3);
			this.scheduleList_StageMulti.Margin = new System.Windows.Forms.Padding(0);
			this.scheduleList_StageMulti.Name = "scheduleList_StageMulti";
			this.scheduleList_StageMulti.Size = new System.Drawing.Size(711, 469);
			this.scheduleList_StageMulti.TabIndex = 0;
			// 
			// scheduleList_StageFriend
			// 
			this.scheduleList_StageFriend.Dock = System.Windows.Forms.DockStyle.Fill;
			this.scheduleList_StageFriend.Location = new System.Drawing.Point(3, 3);
			this.scheduleList_StageFriend.Margin = new System.Windows.Forms.Padding(0);
			this.scheduleList_StageFriend.Name = "scheduleList_StageFriend";
			this.scheduleList_StageFriend.Size = new System.Drawing.Size(711, 469);
			this.scheduleList_StageFriend.TabIndex = 0;
			// 
			// scheduleList_Mission
			// 
			this.scheduleList_Mission.Dock = System.Windows.Forms.DockStyle.Fill;
			this.scheduleList_Mission.Location = new System.Drawing.Point(0, 0);
			this.scheduleList_Mission.Margin = new System.Windows.Forms.Padding(0);
			this.scheduleList_Mission.Name = "scheduleList_Mission";
			this.scheduleList_Mission.Size = new System.Drawing.Size(725, 501);
			this.scheduleList_Mission.TabIndex = 0;
			// 
			// scheduleList_Mail
			// 
			this.scheduleList_Mail.Dock = System.Windows.Forms.DockStyle.Fill;
			this.scheduleList_Mail.Location = new System.Drawing.Point(0, 0);
			this.scheduleList_Mail.Margin = new System.Windows.Forms.Padding(0);
			this.scheduleList_Mail.Name = "scheduleList_Mail";
			this.scheduleList_Mail.Size = new System.Drawing.Size(725, 501);
			this.scheduleList_Mail.TabIndex = 0;
			// 
			// scheduleControl
			// 
			this.scheduleControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.scheduleControl.Location = new System.Drawing.Point(0, 0);
			this.scheduleControl.Margin = new System.Windows.Forms.Padding(0);
			this.scheduleControl.Name = "scheduleControl";
			this.scheduleControl.Padding = new System.Windows.Forms.Padding(3);
			this.scheduleControl.Size = new System.Drawing.Size(485, 527);
			this.scheduleControl.TabIndex = 1;
			// 
			// ScheduleHeader
			// 
			this.ScheduleHeader.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ScheduleHeader.EndDateTime = new System.DateTime(2014, 10, 31, 23, 59, 59, 999);
			this.ScheduleHeader.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.ScheduleHeader.Location = new System.Drawing.Point(154, 2);
			this.ScheduleHeader.Margin = new System.Windows.Forms.Padding(0);
			this.ScheduleHeader.Name = "ScheduleHeader";
			this.ScheduleHeader.Origin = 0;
			this.ScheduleHeader.Size = new System.Drawing.Size(88, 40);
			this.ScheduleHeader.StartDateTime = new System.DateTime(2014, 8, 1, 0, 0, 0, 0);
			this.ScheduleHeader.TabIndex = 0;
			// 
			// FormMain
			// 
			this.AllowDrop = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = global::Gallerex.MonsterDash.Properties.Settings.Default.FormSize;
			this.Controls.Add(this.tabControl);
			this.Controls.Add(this.toolStrip);
			this.Controls.Add(this.menuStrip);
			this.DataBindings.Add(new System.Windows.Forms.Binding("Location", global::Gallerex.MonsterDash.Properties.Settings.Default, "FormPosition", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.DataBindings.Add(new System.Windows.Forms.Binding("ClientSize", global::Gallerex.MonsterDash.Properties.Settings.Default, "FormSize", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Location = global::Gallerex.MonsterDash.Properties.Settings.Default.FormPosition;
			this.MainMenuStrip = this.menuStrip;
			this.Name = "FormMain";
			this.Text = "モンスターダッシュスケジューラ";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
			this.DragDrop += new System.Windows.Forms.DragEventHandler(this.FormMain_DragDrop);
			this.DragEnter += new System.Windows.Forms.DragEventHandler(this.FormMain_DragEnter);
			this.menuStrip.ResumeLayout(false);
			this.menuStrip.PerformLayout();
			this.toolStrip.ResumeLayout(false);
			this.toolStrip.PerformLayout();
			this.tabControl.ResumeLayout(false);
			this.tabPage_Schedule_GameBalance.ResumeLayout(false);
			this.tabPage_Schedule_Campaign.ResumeLayout(false);
			this.tabPage_Schedule_Gacha.ResumeLayout(false);
			this.tabControl_Schedule_Gacha.ResumeLayout(false);
			this.tabPage_Schedule_GachaNormal.ResumeLayout(false);
			this.tabPage_Schedule_GachaPremium.ResumeLayout(false);
			this.tabPage_Schedule_GachaEvent.ResumeLayout(false);
			this.tabPage_Schedule_ItemShop.ResumeLayout(false);
			this.tabPage_Schedule_LoginBonus.ResumeLayout(false);
			this.tabPage_Schedule_InviteFriend.ResumeLayout(false);
			this.tabPage_Schedule_Banner.ResumeLayout(false);
			this.tabControl_Schedule_Banner.ResumeLayout(false);
			this.tabPage_Schedule_BannerHome.ResumeLayout(false);
			this.tabPage_Schedule_BannerRaceTop.ResumeLayout(false);
			this.tabPage_Schedule_BannerMonsterTop.ResumeLayout(false);
			this.tabPage_Schedule_BannerShopTop.ResumeLayout(false);
			this.tabPage_Schedule_BannerGachaTop.ResumeLayout(false);
			this.tabPage_Schedule_BannerFriendTop.ResumeLayout(false);
			this.tabPage_Schedule_BannerOthersTop.ResumeLayout(false);
			this.tabPage_Schedule_Marquee.ResumeLayout(false);
			this.tabControl_Schedule_Marquee.ResumeLayout(false);
			this.tabPage_Schedule_MarqueeHome.ResumeLayout(false);
			this.tabPage_Schedule_MarqueeRaceTop.ResumeLayout(false);
			this.tabPage_Schedule_MarqueeMonsterTop.ResumeLayout(false);
			this.tabPage_Schedule_MarqueeShopTop.ResumeLayout(false);
			this.tabPage_Schedule_MarqueeGachaTop.ResumeLayout(false);
			this.tabPage_Schedule_MarqueeFriendTop.ResumeLayout(false);
			this.tabPage_Schedule_MarqueeOthersTop.ResumeLayout(false);
			this.tabPage_Schedule_Stage.ResumeLayout(false);
			this.tabControl_Schedule_Stage.ResumeLayout(false);
			this.tabPage_Schedule_StageSolo.ResumeLayout(false);
			this.tabPage_Schedule_StageMulti.ResumeLayout(false);
			this.tabPage_Schedule_StageFriend.ResumeLayout(false);
			this.tabPage_Schedule_Mission.ResumeLayout(false);
			this.tabPage_Schedule_Mail.ResumeLayout(false);
			this.splitContainer.Panel1.ResumeLayout(false);
			this.splitContainer.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
			this.splitContainer.ResumeLayout(false);
			this.tableLayoutPanel.ResumeLayout(false);
			this.contextMenuStrip_LayerPanel.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
		private System.Windows.Forms.MenuStrip menuStrip;
		private System.Windows.Forms.ToolStrip toolStrip;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_File;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_NewDocument;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_OpenDocument;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_SaveDocument;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Exit;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Data;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_UpdateDB;
		private System.Windows.Forms.ToolStripButton toolStripButton_NewDocument;
		private System.Windows.Forms.ToolStripButton toolStripButton_OpenDocument;
		private System.Windows.Forms.ToolStripButton toolStripButton_SaveDocument;
		private System.Windows.Forms.SplitContainer splitContainer;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
		private ScheduleHeader ScheduleHeader;
		private Panel panel_Context;
		private Panel panel_Layer;
		private ContextMenuStrip contextMenuStrip_LayerPanel;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_LayerPanel_AddLayer;
		private ScheduleControl scheduleControl;
		private ToolStripMenuItem ToolStripMenuItem_Setting;
		private ToolStripMenuItem ToolStripMenuItem_MonsterDashDocumentPath;
		private ToolStripMenuItem ToolStripMenuItem_AddStageLayer;
		private ToolStripMenuItem ToolStripMenuItem_AddMissionLayer;
		private ToolStripMenuItem ToolStripMenuItem_AddMailLayer;
		private TabControl tabControl;
		private TabPage tabPage_Schedule;
		private TabPage tabPage_Schedule_GameBalance;
		private ScheduleList scheduleList_GameBalance;
		private TabPage tabPage_Schedule_Campaign;
		private ScheduleList scheduleList_Campaign;
		private TabPage tabPage_Schedule_Gacha;
		private TabControl tabControl_Schedule_Gacha;
		private TabPage tabPage_Schedule_GachaNormal;
		private ScheduleList scheduleList_GachaNormal;
		private TabPage tabPage_Schedule_GachaPremium;
		private ScheduleList scheduleList_GachaPremium;
		private TabPage tabPage_Schedule_GachaEvent;
		private ScheduleList scheduleList_GachaEvent;
		private TabPage tabPage_Schedule_ItemShop;
		private ScheduleList scheduleList_ItemShop;
		private TabPage tabPage_Schedule_LoginBonus;
		private ScheduleList scheduleList_LoginBonus;
		private TabPage tabPage_Schedule_InviteFriend;
		private ScheduleList scheduleList_InviteFriend;
		private TabPage tabPage_Schedule_Banner;
		private TabControl tabControl_Schedule_Banner;
		private TabPage tabPage_Schedule_BannerHome;
		private ScheduleList scheduleList_BannerHome;
		private TabPage tabPage_Schedule_BannerRaceTop;
		private ScheduleList scheduleList_BannerRaceTop;
		private TabPage tabPage_Schedule_BannerMonsterTop;
		private ScheduleList scheduleList_BannerMonsterTop;
		private TabPage tabPage_Schedule_BannerShopTop;
		private ScheduleList scheduleList_BannerShopTop;
		private TabPage tabPage_Schedule_BannerGachaTop;
		private ScheduleList scheduleList_BannerGachaTop;
		private TabPage tabPage_Schedule_BannerFriendTop;
		private ScheduleList scheduleList_BannerFriendTop;
		private TabPage tabPage_Schedule_BannerOthersTop;
		private ScheduleList scheduleList_BannerOthersTop;
		private TabPage tabPage_Schedule_Marquee;
		private TabControl tabControl_Schedule_Marquee;
		private TabPage tabPage_Schedule_MarqueeHome;
		private ScheduleList scheduleList_MarqueeHome;
		private TabPage tabPage_Schedule_MarqueeRaceTop;
		private ScheduleList scheduleList_MarqueeRaceTop;
		private TabPage tabPage_Schedule_MarqueeMonsterTop;
		private ScheduleList scheduleList_MarqueeMonsterTop;
		private TabPage tabPage_Schedule_MarqueeShopTop;
		private ScheduleList scheduleList_MarqueeShopTop;
		private TabPage tabPage_Schedule_MarqueeGachaTop;
		private ScheduleList scheduleList_MarqueeGachaTop;
		private TabPage tabPage_Schedule_MarqueeFriendTop;
		private ScheduleList scheduleList_MarqueeFriendTop;
		private TabPage tabPage_Schedule_MarqueeOthersTop;
		private ScheduleList scheduleList_MarqueeOthersTop;
		private TabPage tabPage_Schedule_Stage;
		private TabControl tabControl_Schedule_Stage;
		private TabPage tabPage_Schedule_StageSolo;
		private ScheduleList scheduleList_StageSolo;
		private TabPage tabPage_Schedule_StageMulti;
		private ScheduleList scheduleList_StageMulti;
		private TabPage tabPage_Schedule_StageFriend;
		private ScheduleList scheduleList_StageFriend;
		private TabPage tabPage_Schedule_Mission;
		private ScheduleList scheduleList_Mission;
		private TabPage tabPage_Schedule_Mail;
		private ScheduleList scheduleList_Mail;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripButton toolStripButton_NewEntity;
		private System.Windows.Forms.ToolStripButton toolStripButton_CopyEntity;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripButton toolStripButton_RemoveEntity;

		#region モンスターダッシュDBを更新する
		/// <summary>
		/// モンスターダッシュDBを更新する
		/// </summary>
		private void UpdateDB()
		{
			FormDBConnection formDBConnection = new FormDBConnection(Server, User, Password, Database);
			formDBConnection.DatabaseName = "md_master_db";
			if (DialogResult.OK == formDBConnection.ShowDialog())
			{
				Server = formDBConnection.Server;
				User = formDBConnection.User;
				Password = formDBConnection.Password;
				Database = formDBConnection.DatabaseName;
				//	共通データ以外を更新
				ScheduleTableMappingConfig tableMappingConfig = new ScheduleTableMappingConfig();

				FormUpdateDB formUpdateDB = new FormUpdateDB();
				formUpdateDB.SetupCheckedListBox(tableMappingConfig.DataNameDictionary);
				if (DialogResult.OK == formUpdateDB.ShowDialog())
				{
					var isRemoveRecord = formUpdateDB.IsRemoveRecord;
					var typeList = formUpdateDB.UpdateTableTypeList;
					var comment = formUpdateDB.Comment;

					if (0 < typeList.Count)
					{
						DBUpdater dbUpdater = new DBUpdater()
									{
										Comment = comment,
										DBName = Database,
										IsRemoveRecord = isRemoveRecord,
										Server = Server,
										User = User,
										Password = Password,
										TableMappingConfig = tableMappingConfig,
										TypeList = typeList
									};
						dbUpdater.OnGetDataList += GetDataList;
						dbUpdater.OnReportUpdateDBError += ReportUpdateDBError;
						dbUpdater.OnReportUpdateDBProgressChanged += ReportUpdateDBProgressChanged;
						dbUpdater.OnReportUpdateDBProgressComplete += ReportUpdateDBProgressComplete;
						
						string message = ToolMessageContainer.Instance.GetMessage(ToolMessageCode.SchdulerDBUpdate);
						FormProgress formProgress =
							new FormProgress(message,
																new DoWorkEventHandler(dbUpdater.UpdateDBDoWork), null)
																{ IsSelfClose = false };
						formProgress.ShowDialog();
						formProgress.Dispose();
					}
				}
				formUpdateDB.Dispose();
			}
			formDBConnection.Dispose();
		}

		private List<object> GetDataList(Type type)
		{
			return DocMonsterDashSchedule.Instance.GetDataList(type);
		}

		private void ReportUpdateDBError(BackgroundWorker backgroundWorker, int percent, string message)
		{
			ProgressReport progressReport = ProgressReport.CreateErrorReport(message, null);
			backgroundWorker.ReportProgress(percent, progressReport);
		}

		private void ReportUpdateDBProgressChanged(BackgroundWorker backgroundWorker, int percent, string message)
		{
			ProgressReport progressReport = ProgressReport.CreateProgressChangedReport(percent, message, null);
			backgroundWorker.ReportProgress(percent, progressReport);
		}

		private void ReportUpdateDBProgressComplete(BackgroundWorker backgroundWorker)
		{
			int PROGRESS_COMPLETE = 100;
			ProgressReport progressReport = ProgressReport.CreateProgressChangedReport(PROGRESS_COMPLETE, null);
			backgroundWorker.ReportProgress(PROGRESS_COMPLETE, progressReport);
		}

		// ユーザ情報保持
		public static string Server { get; set; }

		public static string User { get; set; }

		public static string Password { get; set; }

		public static string Database { get; set; }
		#endregion モンスターダッシュDBを更新する
	}
}
