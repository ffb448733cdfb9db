using LoggerNET.Controls;
using LoggerNET.Resources;
using LoggerNET.Properties;
using RsDesign.Controls.Menu;
using RsDesign.Controls.Popup;
namespace LoggerNET.Forms {
    partial class LogForm {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            RsDesign.Controls.Popup.RsToolTip rsToolTip1 = new RsDesign.Controls.Popup.RsToolTip();
            RsDesign.Controls.Popup.RsToolTip rsToolTip2 = new RsDesign.Controls.Popup.RsToolTip();
            RsDesign.Controls.Popup.RsToolTip rsToolTip3 = new RsDesign.Controls.Popup.RsToolTip();
            RsDesign.Controls.Popup.RsToolTip rsToolTip4 = new RsDesign.Controls.Popup.RsToolTip();
            RsDesign.Controls.Popup.RsToolTip rsToolTip5 = new RsDesign.Controls.Popup.RsToolTip();
            RsDesign.Controls.Popup.RsToolTip rsToolTip6 = new RsDesign.Controls.Popup.RsToolTip();
            RsDesign.Controls.Popup.RsToolTip rsToolTip7 = new RsDesign.Controls.Popup.RsToolTip();
            RsDesign.Controls.Popup.RsToolTip rsToolTip8 = new RsDesign.Controls.Popup.RsToolTip();
            RsDesign.Controls.Popup.RsToolTip rsToolTip9 = new RsDesign.Controls.Popup.RsToolTip();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LogForm));
            this.rsStatusStrip1 = new RsDesign.Controls.Menu.RsStatusStrip();
            this.statusQSOCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusSelQSOCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.rsToolStrip1 = new RsDesign.Controls.Menu.RsToolStrip();
            this.mnuService = new System.Windows.Forms.ToolStripDropDownButton();
            this.mnuQSLs = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuQSLr = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCorQSL = new System.Windows.Forms.ToolStripMenuItem();
            this.поПочтеToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.черезБюроToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.черезEQSLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.черезLoTWToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.поEmailToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.другойСпособОтправкиToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.отменитьВсеВариантыToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuIamQSL = new System.Windows.Forms.ToolStripMenuItem();
            this.поПочтеToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.черезБюроToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.черезEQSLToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.черезLoTwToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.поEMailToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.другойСпособПолученияToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.отменитьВсеВариантыToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuQuequeQSL = new System.Windows.Forms.ToolStripMenuItem();
            this.поПочтепечатьToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.черезБюропечатьToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.черезEQSLToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.черезLoTWToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.поEMailToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.другимСпособомвозможнаПечатьToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.отменитьВсеВариантыToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuCheckQSO = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAddToAward = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAddToReport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuSendMail = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSendSpot = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAudio = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuNote = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAddToFrends = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAddToBlackList = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuColumnManager = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPrintAll = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPrintSelect = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuFilter = new System.Windows.Forms.ToolStripButton();
            this.mnuFind = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuEdit = new System.Windows.Forms.ToolStripButton();
            this.mnuDelete = new System.Windows.Forms.ToolStripButton();
            this.mnuLastQSO = new System.Windows.Forms.ToolStripButton();
            this.mnuFirstQSO = new System.Windows.Forms.ToolStripButton();
            this.rsDataGridView1 = new RsDesign.Controls.Data.RsDataGridView();
            this.rsToolStripShortcutKeys1 = new RsDesign.Controls.Menu.RsToolStripShortcutKeys(this.components);
            this.rsToolStripToolTip1 = new RsDesign.Controls.Menu.RsToolStripToolTip(this.components);
            this.filterPopupControl = new RsDesign.Controls.Popup.RsPopupControl(this.components);
            this.dbFilter = new LoggerNET.Controls.DBFilter();
            this.searchPopupControl = new RsDesign.Controls.Popup.RsPopupControl(this.components);
            this.dbSearh = new LoggerNET.Controls.DBSearch();
            this.rsStatusStrip1.SuspendLayout();
            this.rsToolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rsDataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rsToolStripShortcutKeys1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rsToolStripToolTip1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.filterPopupControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchPopupControl)).BeginInit();
            this.SuspendLayout();
            // 
            // rsStatusStrip1
            // 
            this.rsStatusStrip1.AutoSize = false;
            this.rsStatusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusQSOCount,
            this.statusSelQSOCount});
            this.rsStatusStrip1.Location = new System.Drawing.Point(0, 334);
            this.rsStatusStrip1.Name = "rsStatusStrip1";
            this.rsStatusStrip1.Size = new System.Drawing.Size(591, 22);
            this.rsStatusStrip1.TabIndex = 1;
            this.rsStatusStrip1.Text = "rsStatusStrip1";
            // 
            // statusQSOCount
            // 
            this.statusQSOCount.Name = "statusQSOCount";
            this.statusQSOCount.Size = new System.Drawing.Size(102, 17);
            this.statusQSOCount.Text = "Количество QSO:";
            rsToolTip1.Caption = "Количество QSO:";
            rsToolTip1.CloseOnTimer = true;
            rsToolTip1.Size = new System.Drawing.Size(107, 22);
            this.rsToolStripToolTip1.SetToolTip(this.statusQSOCount, rsToolTip1);
            // 
            // statusSelQSOCount
            // 
            this.statusSelQSOCount.Name = "statusSelQSOCount";
            this.statusSelQSOCount.Size = new System.Drawing.Size(87, 17);
            this.statusSelQSOCount.Text = "Выбрано QSO:";
            rsToolTip2.Caption = "Выбрано QSO:";
            rsToolTip2.CloseOnTimer = true;
            rsToolTip2.Size = new System.Drawing.Size(90, 22);
            this.rsToolStripToolTip1.SetToolTip(this.statusSelQSOCount, rsToolTip2);
            // 
            // rsToolStrip1
            // 
            this.rsToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.rsToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuService,
            this.toolStripSeparator7,
            this.mnuFilter,
            this.mnuFind,
            this.toolStripSeparator1,
            this.mnuEdit,
            this.mnuDelete,
            this.mnuLastQSO,
            this.mnuFirstQSO});
            this.rsToolStrip1.Location = new System.Drawing.Point(0, 20);
            this.rsToolStrip1.Name = "rsToolStrip1";
            this.rsToolStrip1.Size = new System.Drawing.Size(591, 25);
            this.rsToolStrip1.TabIndex = 2;
            // 
            // mnuService
            // 
            this.mnuService.AutoToolTip = false;
            this.mnuService.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuQSLs,
            this.mnuQSLr,
            this.mnuCorQSL,
            this.mnuIamQSL,
            this.mnuQuequeQSL,
            this.toolStripSeparator2,
            this.mnuCheckQSO,
            this.mnuAddToAward,
            this.mnuAddToReport,
            this.toolStripSeparator3,
            this.mnuSendMail,
            this.mnuSendSpot,
            this.mnuAudio,
            this.mnuNote,
            this.mnuAddToFrends,
            this.mnuAddToBlackList,
            this.toolStripSeparator8,
            this.mnuColumnManager,
            this.mnuPrint});
            this.mnuService.Image = global::LoggerNET.Properties.Resources.agt_desktop_enhancements;
            this.mnuService.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mnuService.Name = "mnuService";
            this.mnuService.Size = new System.Drawing.Size(184, 22);
            this.mnuService.Text = "Дополнительные действия";
            rsToolTip3.Caption = "Дополнительные действия";
            rsToolTip3.CloseOnTimer = true;
            rsToolTip3.Image = global::LoggerNET.Properties.Resources.agt_desktop_enhancements;
            rsToolTip3.Size = new System.Drawing.Size(241, 72);
            rsToolTip3.Text = "Щёлкните здесь, чтобы воспользоваться многими дополнительными возможностями.";
            this.rsToolStripToolTip1.SetToolTip(this.mnuService, rsToolTip3);
            // 
            // mnuQSLs
            // 
            this.mnuQSLs.Name = "mnuQSLs";
            this.mnuQSLs.Size = new System.Drawing.Size(303, 22);
            this.mnuQSLs.Text = "QSL (не)отправлена";
            // 
            // mnuQSLr
            // 
            this.mnuQSLr.Name = "mnuQSLr";
            this.mnuQSLr.Size = new System.Drawing.Size(303, 22);
            this.mnuQSLr.Text = "QSL (не)получена";
            // 
            // mnuCorQSL
            // 
            this.mnuCorQSL.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.поПочтеToolStripMenuItem,
            this.черезБюроToolStripMenuItem,
            this.черезEQSLToolStripMenuItem,
            this.черезLoTWToolStripMenuItem,
            this.поEmailToolStripMenuItem,
            this.другойСпособОтправкиToolStripMenuItem,
            this.toolStripSeparator5,
            this.отменитьВсеВариантыToolStripMenuItem});
            this.mnuCorQSL.Name = "mnuCorQSL";
            this.mnuCorQSL.Size = new System.Drawing.Size(303, 22);
            this.mnuCorQSL.Text = "Корреспондент просит QSL";
            // 
            // поПочтеToolStripMenuItem
            // 
            this.поПочтеToolStripMenuItem.Name = "поПочтеToolStripMenuItem";
            this.поПочтеToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.поПочтеToolStripMenuItem.Text = "По почте";
            // 
            // черезБюроToolStripMenuItem
            // 
            this.черезБюроToolStripMenuItem.Name = "черезБюроToolStripMenuItem";
            this.черезБюроToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.черезБюроToolStripMenuItem.Text = "Через бюро";
            // 
            // черезEQSLToolStripMenuItem
            // 
            this.черезEQSLToolStripMenuItem.Name = "черезEQSLToolStripMenuItem";
            this.черезEQSLToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.черезEQSLToolStripMenuItem.Text = "Через eQSL";
            // 
            // черезLoTWToolStripMenuItem
            // 
            this.черезLoTWToolStripMenuItem.Name = "черезLoTWToolStripMenuItem";
            this.черезLoTWToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.черезLoTWToolStripMenuItem.Text = "Через LoTW";
            // 
            // поEmailToolStripMenuItem
            // 
            this.поEmailToolStripMenuItem.Name = "поEmailToolStripMenuItem";
            this.поEmailToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.поEmailToolStripMenuItem.Text = "По E - mail";
            // 
            // другойСпособОтправкиToolStripMenuItem
            // 
            this.другойСпособОтправкиToolStripMenuItem.Name = "другойСпособОтправкиToolStripMenuItem";
            this.другойСпособОтправкиToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.другойСпособОтправкиToolStripMenuItem.Text = "Другой способ отправки";
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(208, 6);
            // 
            // отменитьВсеВариантыToolStripMenuItem
            // 
            this.отменитьВсеВариантыToolStripMenuItem.Name = "отменитьВсеВариантыToolStripMenuItem";
            this.отменитьВсеВариантыToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.отменитьВсеВариантыToolStripMenuItem.Text = "Отменить все варианты";
            // 
            // mnuIamQSL
            // 
            this.mnuIamQSL.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.поПочтеToolStripMenuItem1,
            this.черезБюроToolStripMenuItem1,
            this.черезEQSLToolStripMenuItem1,
            this.черезLoTwToolStripMenuItem1,
            this.поEMailToolStripMenuItem1,
            this.другойСпособПолученияToolStripMenuItem,
            this.toolStripSeparator4,
            this.отменитьВсеВариантыToolStripMenuItem1});
            this.mnuIamQSL.Name = "mnuIamQSL";
            this.mnuIamQSL.Size = new System.Drawing.Size(303, 22);
            this.mnuIamQSL.Text = "Я прошу QSL от корреспондента";
            // 
            // поПочтеToolStripMenuItem1
            // 
            this.поПочтеToolStripMenuItem1.Name = "поПочтеToolStripMenuItem1";
            this.поПочтеToolStripMenuItem1.Size = new System.Drawing.Size(220, 22);
            this.поПочтеToolStripMenuItem1.Text = "По почте";
            // 
            // черезБюроToolStripMenuItem1
            // 
            this.черезБюроToolStripMenuItem1.Name = "черезБюроToolStripMenuItem1";
            this.черезБюроToolStripMenuItem1.Size = new System.Drawing.Size(220, 22);
            this.черезБюроToolStripMenuItem1.Text = "Через бюро";
            // 
            // черезEQSLToolStripMenuItem1
            // 
            this.черезEQSLToolStripMenuItem1.Name = "черезEQSLToolStripMenuItem1";
            this.черезEQSLToolStripMenuItem1.Size = new System.Drawing.Size(220, 22);
            this.черезEQSLToolStripMenuItem1.Text = "Через eQSL";
            // 
            // черезLoTwToolStripMenuItem1
            // 
            this.черезLoTwToolStripMenuItem1.Name = "черезLoTwToolStripMenuItem1";
            this.черезLoTwToolStripMenuItem1.Size = new System.Drawing.Size(220, 22);
            this.черезLoTwToolStripMenuItem1.Text = "Через LoTw";
            // 
            // поEMailToolStripMenuItem1
            // 
            this.поEMailToolStripMenuItem1.Name = "поEMailToolStripMenuItem1";
            this.поEMailToolStripMenuItem1.Size = new System.Drawing.Size(220, 22);
            this.поEMailToolStripMenuItem1.Text = "По E - mail";
            // 
            // другойСпособПолученияToolStripMenuItem
            // 
            this.другойСпособПолученияToolStripMenuItem.Name = "другойСпособПолученияToolStripMenuItem";
            this.другойСпособПолученияToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.другойСпособПолученияToolStripMenuItem.Text = "Другой способ получения";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(217, 6);
            // 
            // отменитьВсеВариантыToolStripMenuItem1
            // 
            this.отменитьВсеВариантыToolStripMenuItem1.Name = "отменитьВсеВариантыToolStripMenuItem1";
            this.отменитьВсеВариантыToolStripMenuItem1.Size = new System.Drawing.Size(220, 22);
            this.отменитьВсеВариантыToolStripMenuItem1.Text = "Отменить все варианты";
            // 
            // mnuQuequeQSL
            // 
            this.mnuQuequeQSL.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.поПочтепечатьToolStripMenuItem,
            this.черезБюропечатьToolStripMenuItem,
            this.черезEQSLToolStripMenuItem2,
            this.черезLoTWToolStripMenuItem2,
            this.поEMailToolStripMenuItem2,
            this.другимСпособомвозможнаПечатьToolStripMenuItem,
            this.toolStripSeparator6,
            this.отменитьВсеВариантыToolStripMenuItem2});
            this.mnuQuequeQSL.Name = "mnuQuequeQSL";
            this.mnuQuequeQSL.Size = new System.Drawing.Size(303, 22);
            this.mnuQuequeQSL.Text = "Добавить QSO в очередь на отправку QSL";
            // 
            // поПочтепечатьToolStripMenuItem
            // 
            this.поПочтепечатьToolStripMenuItem.Name = "поПочтепечатьToolStripMenuItem";
            this.поПочтепечатьToolStripMenuItem.Size = new System.Drawing.Size(282, 22);
            this.поПочтепечатьToolStripMenuItem.Text = "По почте (печать)";
            // 
            // черезБюропечатьToolStripMenuItem
            // 
            this.черезБюропечатьToolStripMenuItem.Name = "черезБюропечатьToolStripMenuItem";
            this.черезБюропечатьToolStripMenuItem.Size = new System.Drawing.Size(282, 22);
            this.черезБюропечатьToolStripMenuItem.Text = "Через бюро (печать)";
            // 
            // черезEQSLToolStripMenuItem2
            // 
            this.черезEQSLToolStripMenuItem2.Name = "черезEQSLToolStripMenuItem2";
            this.черезEQSLToolStripMenuItem2.Size = new System.Drawing.Size(282, 22);
            this.черезEQSLToolStripMenuItem2.Text = "Через eQSL";
            // 
            // черезLoTWToolStripMenuItem2
            // 
            this.черезLoTWToolStripMenuItem2.Name = "черезLoTWToolStripMenuItem2";
            this.черезLoTWToolStripMenuItem2.Size = new System.Drawing.Size(282, 22);
            this.черезLoTWToolStripMenuItem2.Text = "Через LoTw";
            // 
            // поEMailToolStripMenuItem2
            // 
            this.поEMailToolStripMenuItem2.Name = "поEMailToolStripMenuItem2";
            this.поEMailToolStripMenuItem2.Size = new System.Drawing.Size(282, 22);
            this.поEMailToolStripMenuItem2.Text = "По E - mail";
            // 
            // другимСпособомвозможнаПечатьToolStripMenuItem
            // 
            this.другимСпособомвозможнаПечатьToolStripMenuItem.Name = "другимСпособомвозможнаПечатьToolStripMenuItem";
            this.другимСпособомвозможнаПечатьToolStripMenuItem.Size = new System.Drawing.Size(282, 22);
            this.другимСпособомвозможнаПечатьToolStripMenuItem.Text = "Другим способом (возможна печать)";
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(279, 6);
            // 
            // отменитьВсеВариантыToolStripMenuItem2
            // 
            this.отменитьВсеВариантыToolStripMenuItem2.Name = "отменитьВсеВариантыToolStripMenuItem2";
            this.отменитьВсеВариантыToolStripMenuItem2.Size = new System.Drawing.Size(282, 22);
            this.отменитьВсеВариантыToolStripMenuItem2.Text = "Отменить все варианты";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(300, 6);
            // 
            // mnuCheckQSO
            // 
            this.mnuCheckQSO.Image = global::LoggerNET.Properties.Resources.flag_red;
            this.mnuCheckQSO.Name = "mnuCheckQSO";
            this.mnuCheckQSO.Size = new System.Drawing.Size(303, 22);
            this.mnuCheckQSO.Text = "Отметить QSO";
            // 
            // mnuAddToAward
            // 
            this.mnuAddToAward.Name = "mnuAddToAward";
            this.mnuAddToAward.Size = new System.Drawing.Size(303, 22);
            this.mnuAddToAward.Text = "Добавить в диплом";
            // 
            // mnuAddToReport
            // 
            this.mnuAddToReport.Name = "mnuAddToReport";
            this.mnuAddToReport.Size = new System.Drawing.Size(303, 22);
            this.mnuAddToReport.Text = "Добавить в отчёт";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(300, 6);
            // 
            // mnuSendMail
            // 
            this.mnuSendMail.Name = "mnuSendMail";
            this.mnuSendMail.Size = new System.Drawing.Size(303, 22);
            this.mnuSendMail.Text = "Отправить письмо по E - mail";
            // 
            // mnuSendSpot
            // 
            this.mnuSendSpot.Name = "mnuSendSpot";
            this.mnuSendSpot.Size = new System.Drawing.Size(303, 22);
            this.mnuSendSpot.Text = "Передать спот в DX - кластер";
            // 
            // mnuAudio
            // 
            this.mnuAudio.Image = global::LoggerNET.Properties.Resources.speaker;
            this.mnuAudio.Name = "mnuAudio";
            this.mnuAudio.Size = new System.Drawing.Size(303, 22);
            this.mnuAudio.Text = "Прослушать аудио - запись QSO";
            // 
            // mnuNote
            // 
            this.mnuNote.Name = "mnuNote";
            this.mnuNote.Size = new System.Drawing.Size(303, 22);
            this.mnuNote.Text = "Заметки";
            // 
            // mnuAddToFrends
            // 
            this.mnuAddToFrends.Name = "mnuAddToFrends";
            this.mnuAddToFrends.Size = new System.Drawing.Size(303, 22);
            this.mnuAddToFrends.Text = "Добавить в друзья";
            // 
            // mnuAddToBlackList
            // 
            this.mnuAddToBlackList.Name = "mnuAddToBlackList";
            this.mnuAddToBlackList.Size = new System.Drawing.Size(303, 22);
            this.mnuAddToBlackList.Text = "Добавить в чёрный список";
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(300, 6);
            // 
            // mnuColumnManager
            // 
            this.mnuColumnManager.Image = global::LoggerNET.Properties.Resources.TableHS;
            this.mnuColumnManager.Name = "mnuColumnManager";
            this.mnuColumnManager.Size = new System.Drawing.Size(303, 22);
            this.mnuColumnManager.Text = "Управление колонками таблицы";
            this.mnuColumnManager.Click += new System.EventHandler(this.mnuColumnManager_Click);
            // 
            // mnuPrint
            // 
            this.mnuPrint.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuPrintAll,
            this.mnuPrintSelect});
            this.mnuPrint.Image = LoggerNET.Properties.Resources.printer;
            this.mnuPrint.Name = "mnuPrint";
            this.mnuPrint.Size = new System.Drawing.Size(303, 22);
            this.mnuPrint.Text = "Печать";
            // 
            // mnuPrintAll
            // 
            this.mnuPrintAll.Name = "mnuPrintAll";
            this.mnuPrintAll.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control)));
            this.mnuPrintAll.Size = new System.Drawing.Size(282, 22);
            this.mnuPrintAll.Text = "Печатать всё";
            this.mnuPrintAll.Click += new System.EventHandler(this.mnuPrintAll_Click);
            // 
            // mnuPrintSelect
            // 
            this.mnuPrintSelect.Name = "mnuPrintSelect";
            this.mnuPrintSelect.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control)
                        | System.Windows.Forms.Keys.Alt)));
            this.mnuPrintSelect.Size = new System.Drawing.Size(282, 22);
            this.mnuPrintSelect.Text = "Печатать выбранные QSO";
            this.mnuPrintSelect.Click += new System.EventHandler(this.mnuPrintSelect_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // mnuFilter
            // 
            this.mnuFilter.AutoToolTip = false;
            this.mnuFilter.Image = global::LoggerNET.Properties.Resources.filter;
            this.mnuFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mnuFilter.Name = "mnuFilter";
            this.rsToolStripShortcutKeys1.SetShortcutKeys(this.mnuFilter, ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Control))));
            this.mnuFilter.Size = new System.Drawing.Size(68, 22);
            this.mnuFilter.Text = "Фильтр";
            rsToolTip4.Caption = "Фильтр";
            rsToolTip4.CloseOnTimer = true;
            rsToolTip4.Image = global::LoggerNET.Properties.Resources.filter;
            rsToolTip4.Size = new System.Drawing.Size(236, 42);
            rsToolTip4.Text = "Устанавливает или удаляет фильтр QSO.";
            this.rsToolStripToolTip1.SetToolTip(this.mnuFilter, rsToolTip4);
            this.mnuFilter.Click += new System.EventHandler(this.mnuFilter_Click);
            // 
            // mnuFind
            // 
            this.mnuFind.AutoToolTip = false;
            this.mnuFind.Image = global::LoggerNET.Properties.Resources.FindHS;
            this.mnuFind.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mnuFind.Name = "mnuFind";
            this.rsToolStripShortcutKeys1.SetShortcutKeys(this.mnuFind, System.Windows.Forms.Keys.F3);
            this.mnuFind.Size = new System.Drawing.Size(62, 22);
            this.mnuFind.Text = "Поиск";
            rsToolTip5.Caption = "Поиск";
            rsToolTip5.CloseOnTimer = true;
            rsToolTip5.Image = global::LoggerNET.Properties.Resources.FindHS;
            rsToolTip5.Size = new System.Drawing.Size(129, 42);
            rsToolTip5.Text = "Быстрый поиск QSO.";
            this.rsToolStripToolTip1.SetToolTip(this.mnuFind, rsToolTip5);
            this.mnuFind.Click += new System.EventHandler(this.mnuFind_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // mnuEdit
            // 
            this.mnuEdit.AutoToolTip = false;
            this.mnuEdit.Image = global::LoggerNET.Properties.Resources.EditTableHS;
            this.mnuEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mnuEdit.Name = "mnuEdit";
            this.mnuEdit.Size = new System.Drawing.Size(107, 22);
            this.mnuEdit.Text = "Редактировать";
            rsToolTip6.Caption = "Редактировать";
            rsToolTip6.CloseOnTimer = true;
            rsToolTip6.Image = global::LoggerNET.Properties.Resources.EditTableHS;
            rsToolTip6.Size = new System.Drawing.Size(198, 57);
            rsToolTip6.Text = "Редактирует одно или несколько выбранных QSO.";
            this.rsToolStripToolTip1.SetToolTip(this.mnuEdit, rsToolTip6);
            // 
            // mnuDelete
            // 
            this.mnuDelete.AutoToolTip = false;
            this.mnuDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.mnuDelete.Enabled = false;
            this.mnuDelete.Image = global::LoggerNET.Properties.Resources.DeleteHS;
            this.mnuDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mnuDelete.Name = "mnuDelete";
            this.mnuDelete.Size = new System.Drawing.Size(23, 22);
            this.mnuDelete.Text = "Удалить";
            rsToolTip7.Caption = "Удалить";
            rsToolTip7.CloseOnTimer = true;
            rsToolTip7.Image = global::LoggerNET.Properties.Resources.DeleteHS;
            rsToolTip7.Size = new System.Drawing.Size(240, 57);
            rsToolTip7.Text = "Удаляет одно или несколько выбранных QSO.";
            this.rsToolStripToolTip1.SetToolTip(this.mnuDelete, rsToolTip7);
            this.mnuDelete.Click += new System.EventHandler(this.mnuDelete_Click);
            // 
            // mnuLastQSO
            // 
            this.mnuLastQSO.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.mnuLastQSO.AutoToolTip = false;
            this.mnuLastQSO.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.mnuLastQSO.Enabled = false;
            this.mnuLastQSO.Image = global::LoggerNET.Properties.Resources.DataContainer_MoveLastHS;
            this.mnuLastQSO.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mnuLastQSO.Name = "mnuLastQSO";
            this.mnuLastQSO.Size = new System.Drawing.Size(23, 22);
            this.mnuLastQSO.Text = "Последнее QSO";
            rsToolTip8.Caption = "Последнее QSO";
            rsToolTip8.CloseOnTimer = true;
            rsToolTip8.Image = global::LoggerNET.Properties.Resources.DataContainer_MoveLastHS;
            rsToolTip8.Size = new System.Drawing.Size(164, 42);
            rsToolTip8.Text = "Перейти на последнее QSO";
            this.rsToolStripToolTip1.SetToolTip(this.mnuLastQSO, rsToolTip8);
            this.mnuLastQSO.Click += new System.EventHandler(this.mnuLastQSO_Click);
            // 
            // mnuFirstQSO
            // 
            this.mnuFirstQSO.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.mnuFirstQSO.AutoToolTip = false;
            this.mnuFirstQSO.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.mnuFirstQSO.Enabled = false;
            this.mnuFirstQSO.Image = global::LoggerNET.Properties.Resources.DataContainer_MoveFirstHS;
            this.mnuFirstQSO.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mnuFirstQSO.Name = "mnuFirstQSO";
            this.mnuFirstQSO.Size = new System.Drawing.Size(23, 22);
            this.mnuFirstQSO.Text = "Первое QSO";
            rsToolTip9.Caption = "Первое QSO";
            rsToolTip9.CloseOnTimer = true;
            rsToolTip9.Image = global::LoggerNET.Properties.Resources.DataContainer_MoveFirstHS;
            rsToolTip9.Size = new System.Drawing.Size(145, 42);
            rsToolTip9.Text = "Перейти на первое QSO";
            this.rsToolStripToolTip1.SetToolTip(this.mnuFirstQSO, rsToolTip9);
            this.mnuFirstQSO.Click += new System.EventHandler(this.mnuFirstQSO_Click);
            // 
            // rsDataGridView1
            // 
            this.rsDataGridView1.AlertWindow.AnimationTime = 500;
            this.rsDataGridView1.AlertWindow.Image = ((System.Drawing.Image)(resources.GetObject("rsDataGridView1.AlertWindow.Image")));
            this.rsDataGridView1.AlertWindow.Margin = new System.Windows.Forms.Padding(2);
            this.rsDataGridView1.AlertWindow.Size = new System.Drawing.Size(73, 29);
            this.rsDataGridView1.AllowUserToOrderColumns = true;
            this.rsDataGridView1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.rsDataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rsDataGridView1.Button.ToolTip.CloseOnTimer = true;
            this.rsDataGridView1.Button.ToolTip.Padding = new System.Windows.Forms.Padding(1);
            this.rsDataGridView1.Button.ToolTip.Size = new System.Drawing.Size(2, 3);
            this.rsDataGridView1.ButtonColumns = new string[] {
        ""};
            this.rsDataGridView1.ByteButton.ToolTip.CloseOnTimer = true;
            this.rsDataGridView1.ByteButton.ToolTip.Padding = new System.Windows.Forms.Padding(1);
            this.rsDataGridView1.ByteButton.ToolTip.Size = new System.Drawing.Size(2, 3);
            this.rsDataGridView1.ColorColumns = new string[] {
        ""};
            this.rsDataGridView1.ComboBox.ToolTip.CloseOnTimer = true;
            this.rsDataGridView1.ComboBox.ToolTip.Padding = new System.Windows.Forms.Padding(0);
            this.rsDataGridView1.ComboBox.ToolTip.Size = new System.Drawing.Size(0, 1);
            this.rsDataGridView1.ComboBoxColumns = new string[] {
        ""};
            this.rsDataGridView1.DefaultRowHeight = 22;
            this.rsDataGridView1.DeletePromt = false;
            this.rsDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rsDataGridView1.EnableServiceButton = false;
            this.rsDataGridView1.ExcludedControlColumns = new string[] {
        ""};
            this.rsDataGridView1.Location = new System.Drawing.Point(0, 45);
            this.rsDataGridView1.MemoButton.ToolTip.CloseOnTimer = true;
            this.rsDataGridView1.MemoButton.ToolTip.Padding = new System.Windows.Forms.Padding(1);
            this.rsDataGridView1.MemoButton.ToolTip.Size = new System.Drawing.Size(2, 3);
            this.rsDataGridView1.Name = "rsDataGridView1";
            this.rsDataGridView1.ReadOnly = true;
            this.rsDataGridView1.Size = new System.Drawing.Size(591, 289);
            this.rsDataGridView1.TabIndex = 3;
            this.rsDataGridView1.ViewStyle.CellFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rsDataGridView1.ViewStyle.HeaderCellFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rsDataGridView1.SelectionChanged += new System.EventHandler(this.rsDataGridView1_SelectionChanged);
            // 
            // filterPopupControl
            // 
            this.filterPopupControl.Animation = true;
            this.filterPopupControl.AnimationOnClose = true;
            this.filterPopupControl.AnimationType = RsDesign.Controls.Popup.RsPopupWindowAnimationType.SystemDefaultAnimation;
            this.filterPopupControl.Control = this.dbFilter;
            this.filterPopupControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.filterPopupControl.ShowActivate = true;
            this.filterPopupControl.Closed += new System.Windows.Forms.ToolStripDropDownClosedEventHandler(this.filterPopupControl_Closed);
            // 
            // dbFilter
            // 
            this.dbFilter.Location = new System.Drawing.Point(0, 56);
            this.dbFilter.Name = "dbFilter";
            this.dbFilter.Size = new System.Drawing.Size(384, 248);
            this.dbFilter.TabIndex = 5;
            // 
            // searchPopupControl
            // 
            this.searchPopupControl.Animation = true;
            this.searchPopupControl.AnimationOnClose = true;
            this.searchPopupControl.AnimationType = RsDesign.Controls.Popup.RsPopupWindowAnimationType.SystemDefaultAnimation;
            this.searchPopupControl.Control = this.dbSearh;
            this.searchPopupControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.searchPopupControl.ShowActivate = true;
            this.searchPopupControl.Closed += new System.Windows.Forms.ToolStripDropDownClosedEventHandler(this.searchPopupControl_Closed);
            // 
            // dbSearh
            // 
            this.dbSearh.DataSource = null;
            this.dbSearh.Location = new System.Drawing.Point(432, 72);
            this.dbSearh.MaximumSize = new System.Drawing.Size(365, 130);
            this.dbSearh.MinimumSize = new System.Drawing.Size(365, 130);
            this.dbSearh.Name = "dbSearh";
            this.dbSearh.Size = new System.Drawing.Size(365, 130);
            this.dbSearh.TabIndex = 4;
            // 
            // LogForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dbFilter);
            this.Controls.Add(this.dbSearh);
            this.Controls.Add(this.rsDataGridView1);
            this.Controls.Add(this.rsToolStrip1);
            this.Controls.Add(this.rsStatusStrip1);
            this.IsDocument = true;
            this.Image = global::LoggerNET.Properties.Resources.book_open1;
            this.Name = "LogForm";
            this.Size = new System.Drawing.Size(591, 356);
            this.Text = "Журнал";
            this.Load += new System.EventHandler(this.LogForm_Load);
            this.Controls.SetChildIndex(this.rsStatusStrip1, 0);
            this.Controls.SetChildIndex(this.rsToolStrip1, 0);
            this.Controls.SetChildIndex(this.rsDataGridView1, 0);
            this.Controls.SetChildIndex(this.dbSearh, 0);
            this.Controls.SetChildIndex(this.dbFilter, 0);
            this.rsStatusStrip1.ResumeLayout(false);
            this.rsStatusStrip1.PerformLayout();
            this.rsToolStrip1.ResumeLayout(false);
            this.rsToolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rsDataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rsToolStripShortcutKeys1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rsToolStripToolTip1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.filterPopupControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchPopupControl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private RsStatusStrip rsStatusStrip1;
        private RsToolStrip rsToolStrip1;
        private RsDesign.Controls.Data.RsDataGridView rsDataGridView1;
        private System.Windows.Forms.ToolStripStatusLabel statusQSOCount;
        private System.Windows.Forms.ToolStripButton mnuFilter;
        private System.Windows.Forms.ToolStripButton mnuFind;
        private System.Windows.Forms.ToolStripButton mnuEdit;
        private System.Windows.Forms.ToolStripButton mnuDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripDropDownButton mnuService;
        private System.Windows.Forms.ToolStripMenuItem mnuQSLs;
        private System.Windows.Forms.ToolStripMenuItem mnuQSLr;
        private System.Windows.Forms.ToolStripMenuItem mnuQuequeQSL;
        private System.Windows.Forms.ToolStripMenuItem mnuCheckQSO;
        private System.Windows.Forms.ToolStripMenuItem mnuAddToAward;
        private System.Windows.Forms.ToolStripMenuItem mnuAddToReport;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem mnuSendMail;
        private System.Windows.Forms.ToolStripMenuItem mnuSendSpot;
        private System.Windows.Forms.ToolStripMenuItem mnuAudio;
        private System.Windows.Forms.ToolStripMenuItem mnuCorQSL;
        private System.Windows.Forms.ToolStripMenuItem поПочтеToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem черезБюроToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem черезEQSLToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem черезLoTWToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem поEmailToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem отменитьВсеВариантыToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem mnuNote;
        private System.Windows.Forms.ToolStripMenuItem mnuAddToFrends;
        private System.Windows.Forms.ToolStripMenuItem другойСпособОтправкиToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuAddToBlackList;
        private System.Windows.Forms.ToolStripMenuItem mnuIamQSL;
        private System.Windows.Forms.ToolStripMenuItem поПочтеToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem черезБюроToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem черезEQSLToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem черезLoTwToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem поEMailToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem другойСпособПолученияToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem отменитьВсеВариантыToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem поПочтепечатьToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem черезБюропечатьToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem черезEQSLToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem черезLoTWToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem поEMailToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem другимСпособомвозможнаПечатьToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem отменитьВсеВариантыToolStripMenuItem2;
        private RsToolStripShortcutKeys rsToolStripShortcutKeys1;
        private RsToolStripToolTip rsToolStripToolTip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem mnuColumnManager;
        private System.Windows.Forms.ToolStripButton mnuFirstQSO;
        private System.Windows.Forms.ToolStripButton mnuLastQSO;
        private System.Windows.Forms.ToolStripStatusLabel statusSelQSOCount;
        private RsPopupControl filterPopupControl;
        private DBSearch dbSearh;
        private DBFilter dbFilter;
        private RsPopupControl searchPopupControl;
        private System.Windows.Forms.ToolStripMenuItem mnuPrint;
        private System.Windows.Forms.ToolStripMenuItem mnuPrintAll;
        private System.Windows.Forms.ToolStripMenuItem mnuPrintSelect;


    }
}
