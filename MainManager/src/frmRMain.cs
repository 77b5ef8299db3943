/*
 * Builds the application's main ribbon window. It decides which ribbon commands the signed-in user
 * may see, opens the matching module when one is clicked, shows opened modules as tabs, and keeps
 * the process running in the notification area when the user closes the window. The constructor
 * filters menus for every user except "administrator", sends some items to the shared click
 * handler and reads a menu-update list from the startup folder. Load then asks LibMenus for each
 * item's visibility and works out each group's visibility from its items. A click usually calls
 * the same LibMenus method with this form, so that method both decides visibility and opens the
 * screen. A separate sign-in path, through the radLoginStation handlers, ReadInfo and
 * ReadUserPermission, checks credentials through LibConnection, fills the shared SystemTables
 * state (user, password, database, variables, permissions) and refreshes the status bar through
 * UpdateInfo.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraTabbedMdi;
using Library;
using System.Diagnostics;

namespace MainManager
{
    public partial class frmRMain : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// The ribbon that holds every page, group and item declared below. Load selects its first
        /// page at the end of the permission pass. SearchingGridColumn.AddBarManager also receives
        /// it, and then an extra grid-column item is placed in groupProgram.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        /// <summary>
        /// Ribbon pages. Of these, only pageFam gets its visibility set in this class, in
        /// radLoginStation_Load. Every other page keeps its designer state, even when Load hides
        /// every item on it.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPage pageSchedule;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        /// <summary>
        /// Ribbon command items. An item's Name is also its key in bbi_ItemClick, so a designer
        /// rename needs a matching change to the case label there, or clicks fall through to
        /// default. Most items also have a line in frmRMain_Load that sets their visibility from
        /// the LibMenus method of the same screen.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem bbiScheduleOfClass;
        private DevExpress.XtraBars.BarButtonItem bbiScheduleOfRoom;
        private DevExpress.XtraBars.Ribbon.RibbonPage pageDeclaration;
        private DevExpress.XtraBars.BarButtonItem bbiAutoTestSchedule;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.BarButtonItem bbiArea;
        private DevExpress.XtraBars.BarButtonItem bbiRoom;
        private DevExpress.XtraBars.BarButtonItem bbiCourse;
        private DevExpress.XtraBars.BarButtonItem bbiTrainingLevel;
        private DevExpress.XtraBars.BarButtonItem bbiYear;
        private DevExpress.XtraBars.BarButtonItem bbiBranch;
        private DevExpress.XtraBars.BarButtonItem bbiSpecialBranch;
        private DevExpress.XtraEditors.PanelControl clientPanel;
        private DevExpress.XtraBars.Ribbon.ApplicationMenu applicationMenu1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem9;
        private DevExpress.XtraBars.BarButtonItem barButtonItem10;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem11;
        private DevExpress.XtraBars.BarButtonItem barButtonItem19;
        private DevExpress.XtraBars.BarButtonItem barButtonItem22;
        private DevExpress.XtraBars.BarButtonItem barButtonItem20;
        private DevExpress.XtraBars.BarButtonItem barButtonItem21;
        private DevExpress.XtraBars.BarButtonItem barButtonItem23;
        private DevExpress.XtraBars.BarButtonItem barButtonItem24;
        private DevExpress.XtraBars.BarButtonItem barButtonItem25;
        private DevExpress.XtraBars.BarMdiChildrenListItem barMdiChildrenListItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarMdiChildrenListItem barMdiChildrenListItem2;
        private DevExpress.XtraBars.BarLinkContainerItem barLinkContainerItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem26;
        private DevExpress.XtraBars.BarButtonItem barButtonItem27;
        private DevExpress.XtraBars.BarButtonItem bbiDeclarationManagerTest;
        private DevExpress.XtraBars.Ribbon.RibbonPage pageUtility;
        private DevExpress.XtraBars.BarButtonItem bbiSetting;
        private DevExpress.XtraBars.BarButtonItem bbiSchoolTimeStatus;
        private DevExpress.XtraBars.BarButtonItem bbiExit;
        private DevExpress.XtraBars.BarButtonItem bbiSchoolFreeDate;
        private DevExpress.XtraBars.Ribbon.RibbonPage pageTrainingPlan;
        private DevExpress.XtraBars.Ribbon.RibbonPage pageTeachingTime;
        private DevExpress.XtraBars.Ribbon.RibbonPage pageSystem;
        private DevExpress.XtraBars.BarButtonItem bbiOffice;
        private DevExpress.XtraBars.BarButtonItem bbiScience;
        private DevExpress.XtraBars.BarButtonItem bbiSubjectGroup;
        private DevExpress.XtraBars.BarButtonItem bbiSubject;
        private DevExpress.XtraBars.BarButtonItem bbiTeacher;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup7;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup8;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup9;
        private DevExpress.XtraBars.BarButtonItem bbiSpecialBranch_SubjectDetail;
        private DevExpress.XtraBars.BarButtonItem bbiClass;
        private DevExpress.XtraBars.BarButtonItem bbiClass_Subject;
        private DevExpress.XtraBars.BarButtonItem bbiSmallClass;
        private DevExpress.XtraBars.BarButtonItem bbiBigClass;
        private DevExpress.XtraBars.BarButtonItem bbiWeekTeachingPlan_SelectTeacher;
        private DevExpress.XtraBars.BarButtonItem bbiTeacherTimeStatus;
        private DevExpress.XtraBars.BarButtonItem bbiSummaryPlan;
        private DevExpress.XtraBars.BarButtonItem bbiClassDetailPlan;
        private DevExpress.XtraBars.BarButtonItem bbiWeekDetailPlan;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem bbiQuickChangeSchedule;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup10;
        private DevExpress.XtraBars.BarButtonItem bbiScheduleTemplate;
        private DevExpress.XtraBars.BarButtonItem bbiAutoScheduling;
        private DevExpress.XtraBars.BarButtonItem bbiSpecialBranch_Subject;
        private DevExpress.XtraBars.BarButtonItem bbiAutoTeacherDivision;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup11;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup12;
        private DevExpress.XtraBars.BarButtonItem bbiSummaryTestScheduleOfClass;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem bbiTeachingPlan;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup13;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup14;
        private DevExpress.XtraBars.BarButtonItem bbiDetailTeachingPlan;
        private DevExpress.XtraBars.BarButtonItem bbiDetailTeachingSchedule;
        private DevExpress.XtraBars.BarButtonItem bbiCheckingTeachingTime;
        private DevExpress.XtraBars.BarButtonItem bbiTeachingTimeStatistic;
        private DevExpress.XtraBars.BarButtonItem bbiSummaryTeachingSchedule;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup15;
        private DevExpress.XtraBars.BarButtonItem bbiTeachingProcessOfTeacher;
        private DevExpress.XtraBars.BarButtonItem bbiCompareRealTeachingAndPlan;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup16;
        /// <summary>
        /// Shows each child form opened from the ribbon as a tab. Its PageAdded event goes to
        /// xtraTabbedMdiManager1_PageAdded, which shortens the tab caption and writes the screen
        /// path into sttFormName.
        /// </summary>
        private DevExpress.XtraTabbedMdi.XtraTabbedMdiManager xtraTabbedMdiManager1;
        /// <summary>
        /// Status-bar caption for the database, written up to three times in this order. The
        /// constructor puts in SystemTables.DatabaseName. Load replaces it with "Data Connected: "
        /// plus the name from JalvoZo.ConnectionManager. UpdateInfo, after a successful sign-in,
        /// replaces it with "SQL: " plus SystemTables.DatabaseName. The last write wins, so
        /// changing only one of them may not change what the user sees.
        /// </summary>
        private DevExpress.XtraBars.BarStaticItem sttConnectionInfo;
        private DevExpress.XtraBars.BarButtonItem bbiApproveTeacher_Subject;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarButtonItem bbiSummaryScheduleOfClass;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup1;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraBars.BarButtonItem barButtonItem8;
        private DevExpress.XtraBars.BarButtonItem bbiProvince;
        private DevExpress.XtraBars.BarButtonItem bbiDistrict;
        private DevExpress.XtraBars.BarButtonItem bbiWard;
        private DevExpress.XtraBars.BarButtonItem bbiGen_Area;
        /// <summary>
        /// Load sets this group's visibility from its six general catalogue items: province,
        /// district, ward, area, religion and ethnicity. The group stays visible while any one of
        /// them is visible and hides when all six are hidden. Each run of Load replaces its
        /// designer visibility.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgGeneral;
        private DevExpress.XtraBars.BarButtonItem bbiReligion;
        private DevExpress.XtraBars.BarButtonItem bbiEthnicity;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup3;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup4;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup5;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup6;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup7;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup8;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup9;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup10;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup11;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup12;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup13;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup14;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup15;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup16;
        private DevExpress.XtraBars.BarButtonItem bbiRewardForm;
        private DevExpress.XtraBars.BarButtonItem bbiViolationType;
        private DevExpress.XtraBars.BarButtonItem bbiSanctionForm;
        /// <summary>
        /// Load recomputes this group's visibility from thirteen receipt and payment items, from
        /// bbiReceiptSegmentGroup to bbiPaymentBillList. One visible item among them is enough to
        /// keep the group shown.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup pgGeneral2;
        private DevExpress.XtraBars.BarButtonItem bbiReceiptSegmentGroup;
        private DevExpress.XtraBars.BarButtonItem bbiReceiptSegment;
        private DevExpress.XtraBars.BarButtonItem bbiReceiptBook;
        /// <summary>
        /// Load recomputes this group's visibility from eight accounting report items: the money
        /// and receipt-payment summaries, debt tracking, the two receipt plans and the three
        /// per-student debt and list reports.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup pgpgACC;
        private DevExpress.XtraBars.Ribbon.RibbonPage pageStudent;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup grpStudent;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup grpChecking;
        private DevExpress.XtraBars.Ribbon.RibbonPage pageLearning;
        private DevExpress.XtraBars.Ribbon.RibbonPage pageAccount;
        private DevExpress.XtraBars.BarButtonItem bbiStudent;
        private DevExpress.XtraBars.BarButtonItem bbiMakeStudentCode;
        private DevExpress.XtraBars.BarButtonItem bbiConfirmStudent;
        private DevExpress.XtraBars.BarButtonItem bbiMoveStudent;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup grpEthic;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup grpRewardSanction;
        private DevExpress.XtraBars.BarButtonItem bbiSummaryEthicMark;
        private DevExpress.XtraBars.BarButtonItem frmEthicMark;
        private DevExpress.XtraBars.BarButtonItem bbiReward;
        private DevExpress.XtraBars.BarButtonItem bbiSanction;
        private DevExpress.XtraBars.BarButtonItem bbiCheckingSubjectStatistic;
        private DevExpress.XtraBars.BarButtonItem bbiCheckingDateStatistic;
        private DevExpress.XtraBars.BarButtonItem bbiMovingClassOfStudentStatistic;
        private DevExpress.XtraBars.BarButtonItem bbiDecision_58;
        private DevExpress.XtraBars.BarButtonItem bbiRegisterClassSubject43;
        private DevExpress.XtraBars.BarButtonItem bbiLearningReRegister;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup grpLearning;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup grpExam;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup grpSemesterSummary;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup grpReviewTraining;
        private DevExpress.XtraBars.BarButtonItem bbiSubjectMark;
        private DevExpress.XtraBars.BarButtonItem bbiExamStudentList;
        private DevExpress.XtraBars.BarButtonItem bbiMakeExamSchedule;
        private DevExpress.XtraBars.BarButtonItem bbiSaveExamMarkOfRoom;
        private DevExpress.XtraBars.BarButtonItem bbiSubjectMarkDetail;
        private DevExpress.XtraBars.BarButtonItem bbiReRegister;
        private DevExpress.XtraBars.BarButtonItem bbiReviewScholarship;
        private DevExpress.XtraBars.BarButtonItem bbiReviewContinueLearning;
        private DevExpress.XtraBars.BarButtonItem bbiReviewGraduationExam;
        private DevExpress.XtraBars.BarButtonItem bbiGraduationExamRegister;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup grpGraduation;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup grpTrainingSummary;
        private DevExpress.XtraBars.BarButtonItem bbiStudentMarkSummary;
        private DevExpress.XtraBars.BarButtonItem bbiGraduationSummary;
        private DevExpress.XtraBars.BarButtonItem bbiQuantityTraining;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup grpAccPlan;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup grpAccReceiptPayment;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup grpAccReport;
        private DevExpress.XtraBars.BarButtonItem bbiReceiptPlan;
        private DevExpress.XtraBars.BarButtonItem bbiStudentReceiptPlan;
        private DevExpress.XtraBars.BarButtonItem bbiDiscountReceipt;
        private DevExpress.XtraBars.BarButtonItem bbiReceipt0;
        private DevExpress.XtraBars.BarButtonItem bbiReceipt1;
        private DevExpress.XtraBars.BarButtonItem bbiReceipt2;
        private DevExpress.XtraBars.BarButtonItem bbiReceipt3;
        private DevExpress.XtraBars.BarButtonItem bbiPaymentBill;
        private DevExpress.XtraBars.BarButtonItem bbiReceiptMoneySummary;
        private DevExpress.XtraBars.BarButtonItem bbiReceiptList;
        private DevExpress.XtraBars.BarButtonItem bbiPaymentBillList;
        private DevExpress.XtraBars.BarButtonItem bbiReceiptPaymentSummary;
        private DevExpress.XtraBars.BarButtonItem bbiTrackingDebt;
        private DevExpress.XtraBars.BarButtonItem bbiScheduleOfTeacher;
        private DevExpress.XtraBars.BarButtonItem bbiTeachingTimeCoefficient;
        private DevExpress.XtraBars.BarButtonItem bbiTeachingTimeCoefficientDetail;
        /// <summary>
        /// Status-bar text showing where the current screen sits: a parent menu name, a slash, then
        /// the screen name. The constructor fills it from the main window's caption. Each new tab
        /// replaces it in xtraTabbedMdiManager1_PageAdded.
        /// </summary>
        private DevExpress.XtraBars.BarStaticItem sttFormName;
        private DevExpress.XtraBars.BarStaticItem barStaticItem2;
        private DevExpress.XtraBars.BarButtonItem bbiTeachingTimeAdded;
        private DevExpress.XtraBars.BarButtonItem bbiTestScheduleOfClass;
        private DevExpress.XtraBars.BarButtonItem bbiTestSession;
        private DevExpress.XtraBars.BarButtonItem bbiRatioPosition;
        private DevExpress.XtraBars.BarButtonItem bbiRepairDataForScheduling;
        /// <summary>
        /// Load sets this group's visibility from the system administration items:
        /// checking-teaching status, role, department, account and publish-data. The group hides
        /// only when none of those reads as visible.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup groupSystem;
        private DevExpress.XtraBars.BarButtonItem bbiSummaryScheduleOfRoom;
        private DevExpress.XtraBars.BarButtonItem bbiUsedScheduleOfRoom;
        private DevExpress.XtraBars.BarButtonItem bbiUsedScheduleOfTeacher;
        private DevExpress.XtraBars.BarButtonItem bbiUsedScheduleOfClass;
        /// <summary>
        /// The constructor fills this gallery with the available skins through
        /// SkinHelper.InitSkinGallery, before any permission filtering runs.
        /// </summary>
        private DevExpress.XtraBars.RibbonGalleryBarItem ribbonGallery;
        /// <summary>
        /// Shown when at least one of three program items (bbiMySetting, bbiUpdateProgram,
        /// bbiScheduleBackup) is exactly Always. Load works out this visibility before it adds the
        /// grid-column item to the group, so that always-shown item plays no part in it.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup groupProgram;
        private DevExpress.XtraBars.BarButtonItem bbiSummaryScheduleOfTeacher;
        private DevExpress.XtraBars.BarButtonItem bbiRole;
        /// <summary>
        /// Load sets this group's visibility from five program-level items: action log, personal
        /// setting, scheduling data repair, configuration and program update.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup groupUser;
        private DevExpress.XtraBars.BarButtonItem bbiPublishData;
        private DevExpress.XtraBars.BarButtonItem bbiDepartment;
        private DevExpress.XtraBars.BarButtonItem bbiUser;
        private DevExpress.XtraBars.BarButtonItem bbiChangeAccount;
        private DevExpress.XtraBars.BarButtonItem bbiLogout;
        /// <summary>
        /// Tray icon that stands in for the window while it is hidden. frmRMain_FormClosing shows
        /// it when a user close is cancelled. The same handler and miExit_Click hide it again on
        /// the exit paths, so it does not stay behind after the process ends.
        /// </summary>
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        /// <summary>
        /// Context menu attached to notifyIcon1 each time a close is turned into a hide, so
        /// right-clicking the tray icon offers it.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip trayMenu;
        private System.Windows.Forms.ToolStripMenuItem trayMenuShowForm;
        private System.Windows.Forms.ToolStripMenuItem trayMenuClose;
        private DevExpress.XtraBars.BarButtonItem bbiSubjectCheckingStatistic;
        private DevExpress.XtraBars.BarButtonItem bbiRewardStatistic;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup pageSummaryStudent;
        /// <summary>
        /// Hidden by radLoginStation_Load when the SHOW_ALL_MENU setting is off. Load never sets
        /// it, so otherwise it keeps its designer visibility.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup papeDecision58Statistic;
        private DevExpress.XtraBars.BarButtonItem bbiSanctionStatistic;
        private DevExpress.XtraBars.BarButtonItem bbiMySetting;
        private DevExpress.XtraBars.BarButtonItem bbiTestScheduleOfTeacher;
        private DevExpress.XtraBars.BarButtonItem bbiClassTestDetailPlan;
        private DevExpress.XtraBars.BarButtonItem bbiTestScheduleEdit;
        private DevExpress.XtraBars.BarButtonItem bbiUpdateProgram;
        private DevExpress.XtraBars.BarButtonItem bbiScheduleBackup;
        private DevExpress.XtraBars.BarButtonItem bbiEthicStatistic;
        private DevExpress.XtraBars.BarButtonItem bbiDecision58Statistic;
        private DevExpress.XtraBars.BarButtonItem bbiDateCheckingStatistic;
        private DevExpress.XtraBars.BarButtonItem bbiImportData;
        private DevExpress.XtraBars.BarButtonItem bbiWeekTeachingPlan;
        private DevExpress.XtraBars.BarButtonItem bbiPlanStatus;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup17;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup18;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup17;
        private DevExpress.XtraBars.BarButtonItem bbiLearningSession;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem bbiStudentCollectionPeriod;
        private DevExpress.XtraBars.BarButtonItem bbiStudentCollectionDetail;
        private DevExpress.XtraBars.Ribbon.RibbonPage pageStudentCollection;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup19;
        private DevExpress.XtraBars.BarButtonItem bbiStudentCollection;
        private DevExpress.XtraBars.BarButtonItem bbiReviewStudentCollection;
        private DevExpress.XtraBars.BarButtonItem bbiStudentCollectionResult;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup20;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup21;
        private DevExpress.XtraBars.BarButtonItem bbiStudentCollectionStatistic;
        private DevExpress.XtraBars.BarButtonItem bbiOtherReceipt;
        private DevExpress.XtraBars.BarButtonItem bbiReceiptList4;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup22;
        private DevExpress.XtraBars.BarButtonItem bbiClass_Subject43;
        private DevExpress.XtraBars.BarButtonItem bbiScanMark;
        private DevExpress.XtraBars.BarButtonItem bbiScanMarkFile;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup23;
        private DevExpress.XtraBars.BarButtonItem bbiImportSubjectMark;
        private DevExpress.XtraBars.BarButtonItem bbiDetailTeachingPlanDone;
        private DevExpress.XtraBars.BarButtonItem bbiDorm;
        private DevExpress.XtraBars.BarButtonItem bbiDormBedView;
        private DevExpress.XtraBars.BarButtonItem bbiRegisterDorm;
        private DevExpress.XtraBars.BarButtonItem bbiDormBed;
        private DevExpress.XtraBars.Ribbon.RibbonPage pageDormManager;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup24;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup25;
        private DevExpress.XtraBars.BarButtonItem barButtonItem13;
        private DevExpress.XtraBars.BarButtonItem barButtonItem15;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup26;
        private DevExpress.XtraBars.BarButtonItem bbiVillage;
        private DevExpress.XtraBars.BarButtonItem bbiStudentStatistic;
        private DevExpress.XtraBars.BarButtonItem bbiHistoryPrintCer;
        private DevExpress.XtraBars.BarButtonItem bbiClass_SubjectDetail;
        private DevExpress.XtraBars.BarButtonItem bbiConfig;
        private DevExpress.XtraBars.BarButtonItem bbiSessionChecking;
        private DevExpress.XtraBars.BarButtonItem bbiSessionCheckingStatistic;
        private DevExpress.XtraBars.BarButtonItem bbiMealChecking;
        private DevExpress.XtraBars.BarButtonItem bbiMealCheckingPayment;
        private DevExpress.XtraBars.BarButtonItem bbiSubjectMarkDetailOfCourse;
        private DevExpress.XtraBars.BarButtonItem bbiPreferentialObject;
        private DevExpress.XtraBars.BarButtonItem bbiExamDate;
        private DevExpress.XtraBars.BarButtonItem bbiClass_MonthInfo;
        private DevExpress.XtraBars.BarButtonItem bbiMonthEthicMark;
        private DevExpress.XtraBars.BarButtonItem bbiGraduationStatistics;
        private DevExpress.XtraBars.BarButtonItem bbiMakeGraduationExamSchedule;
        private DevExpress.XtraBars.BarButtonItem bbiDateCheckingMulti;
        private DevExpress.XtraBars.BarButtonItem bbiActionLog;
        private DevExpress.XtraBars.BarButtonItem bbiMakeStudentList;
        private DevExpress.XtraBars.BarButtonItem bbiSanctionReview;
        private DevExpress.XtraBars.BarButtonItem bbiWeekTeachingPlanSummary;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem bbiSyncSubjectMark;
        private DevExpress.XtraBars.BarButtonItem bbiSyncGraduationResult;
        private DevExpress.XtraBars.BarButtonItem bbiStudentForCollection;
        private DevExpress.XtraBars.BarButtonItem bbiReLearningSummary;
        private DevExpress.XtraBars.BarButtonItem bbiAbout;
        private DevExpress.XtraBars.BarButtonItem bbiRegisterGraduationPractice;
        private DevExpress.XtraBars.BarButtonItem bbiReceipt5;
        private DevExpress.XtraBars.BarButtonItem bbiCerType;
        private DevExpress.XtraBars.BarButtonItem bbiTrackingDebtSummary;
        private DevExpress.XtraBars.BarButtonItem bbiSourceInfo;
        private DevExpress.XtraBars.BarButtonItem bbiStudentDebtSummary;
        private DevExpress.XtraBars.BarButtonItem bbiClassDebtSummary;
        private DevExpress.XtraBars.BarButtonItem bbiClassTrackingDebt;
        private DevExpress.XtraBars.BarButtonItem bbiReceiptFor43;
        private DevExpress.XtraBars.BarButtonItem bbiLearningSummary;
        private DevExpress.XtraBars.BarButtonItem bbiClass43;
        private DevExpress.XtraBars.BarButtonItem bbiSemesterEthicMark;
        /// <summary>
        /// Load replaces this field with the item from SearchingGridColumn.GridColumnBarItem. After
        /// that, the field points at that shared item and no longer at any object the designer
        /// assigned.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem bbiGridColumn;
        private DevExpress.XtraBars.BarButtonItem bbiThongKeKetQuaTotNghiep;
        private DevExpress.XtraBars.Ribbon.RibbonPage pagReport;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup pgpReport;
        private DevExpress.XtraBars.Ribbon.RibbonPage pageHRM;
        private DevExpress.XtraBars.BarButtonItem bbiEmployeeDetail;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraBars.BarButtonItem bbiEmployeeList;
        private DevExpress.XtraBars.BarButtonItem bbiPersonalRelationDetail;
        private DevExpress.XtraBars.BarButtonItem bbiEmployeeFileDetail;
        private DevExpress.XtraBars.BarButtonItem bbiPersonalRelationList;
        private DevExpress.XtraBars.BarButtonItem bbiEmployeeFileList;
        private DevExpress.XtraBars.BarButtonItem bbiBankAccount;
        private DevExpress.XtraBars.BarButtonItem bbiContractDetail;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup27;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup28;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup29;
        private DevExpress.XtraBars.BarButtonItem bbiTrainingDetail;
        private DevExpress.XtraBars.BarButtonItem bbiTaskDetail;
        private DevExpress.XtraBars.BarButtonItem bbiContractList;
        private DevExpress.XtraBars.BarButtonItem biiTrainingList;
        private DevExpress.XtraBars.BarButtonItem bbiTaskList;
        private DevExpress.XtraBars.BarButtonItem bbiRewardDetail;
        private DevExpress.XtraBars.BarButtonItem bbiSanctionDetail;
        private DevExpress.XtraBars.BarButtonItem bbiRewardList;
        private DevExpress.XtraBars.BarButtonItem bbiSanctionList;
        private DevExpress.XtraBars.BarButtonItem bbiUpSalaryReview;
        private DevExpress.XtraBars.BarButtonItem bbiMonthSub;
        private DevExpress.XtraBars.BarButtonItem bbiYearSalary;
        private DevExpress.XtraBars.BarButtonItem bbiMonthSalary;
        private DevExpress.XtraBars.BarButtonItem bbiHRSummaryReport;
        private DevExpress.XtraBars.BarButtonItem bbiSeniorityAllowances;
        private DevExpress.XtraBars.Ribbon.RibbonPage pageExam;
        private DevExpress.XtraBars.BarButtonItem bbiQuestionGroupList;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup grpQuestion;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgExam;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup30;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup31;
        private DevExpress.XtraBars.BarButtonItem bbiLessonList;
        private DevExpress.XtraBars.BarButtonItem bbiQuestionBankList;
        private DevExpress.XtraBars.BarButtonItem bbiLoreMatrix;
        private DevExpress.XtraBars.BarButtonItem bbiQuestionDetail;
        private DevExpress.XtraBars.BarButtonItem bbiQuestionReview;
        private DevExpress.XtraBars.BarButtonItem bbiQuestionList;
        private DevExpress.XtraBars.BarButtonItem bbiQuestionPlan;
        private DevExpress.XtraBars.BarButtonItem bbiImportQuestion;
        private DevExpress.XtraBars.BarButtonItem bbiExamSchemaDetail;
        private DevExpress.XtraBars.BarButtonItem bbiExamDetail;
        private DevExpress.XtraBars.BarButtonItem bbiExamSchemaList;
        private DevExpress.XtraBars.BarButtonItem bbiExamList;
        private DevExpress.XtraBars.BarButtonItem bbiSameExamList;
        private DevExpress.XtraBars.BarButtonItem bbiShareExamTestSchedule;
        private DevExpress.XtraBars.BarButtonItem bbiShareSameExamTestSchedule;
        private DevExpress.XtraBars.BarButtonItem bbiShareExamStudent;
        private DevExpress.XtraBars.BarButtonItem bbiDoneExam;
        private DevExpress.XtraBars.BarButtonItem bbiDoneExamOnlineList;
        private DevExpress.XtraBars.BarButtonItem bbiSummaryForTestSchedule;
        /// <summary>
        /// A bar item despite its form-style name. bbi_ItemClick matches it by this exact name,
        /// without the bbi prefix.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem frmQuestionStatistic_TrueFalse;
        private DevExpress.XtraBars.BarButtonItem bbiExamStatistic_Quality;
        private DevExpress.XtraBars.BarButtonItem bbiTheSalary;
        private DevExpress.XtraBars.BarButtonItem bbiRegisterClass;
        private DevExpress.XtraBars.BarButtonItem bbiImportStudentImage;
        private DevExpress.XtraBars.BarButtonItem bbiSubjectCheckingMulti;
        private DevExpress.XtraBars.BarButtonItem bbiDSTangGiamHocSinh;
        private DevExpress.XtraBars.BarButtonItem bbiBaoCaoThongKeHocSinh;
        private DevExpress.XtraBars.BarButtonItem bbiCongNoSinhVien_TheoNam;
        private DevExpress.XtraBars.BarButtonItem bbiCongNoSinhVien_ToanKhoa;
        private DevExpress.XtraBars.BarButtonItem bbiRatingMark;
        private DevExpress.XtraBars.BarButtonItem bbiLoreLevel;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup32;
        private DevExpress.XtraBars.BarButtonItem bbiCheckingTeachingStatistics;
        private DevExpress.XtraBars.BarButtonItem bbiSchool;
        private DevExpress.XtraBars.BarButtonItem bbiStudent_ModifyReferenceID;
        private DevExpress.XtraBars.BarButtonItem bbiSyncSubjectMark1;
        private DevExpress.XtraBars.BarButtonItem bbiStandardOutput;
        private DevExpress.XtraBars.BarButtonItem bbiStudentSkills;
        private DevExpress.XtraBars.BarButtonItem bbiAttendanceStatistics;
        private DevExpress.XtraBars.BarButtonItem bbiScheduleCheckingList;
        /// <summary>
        /// Hidden by radLoginStation_Load when the SHOW_ALL_MENU setting is off. Nothing else in
        /// this class changes it, so its groups stay governed by their designer state plus the item
        /// visibilities from Load.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPage pageFam;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup grpFamDeclaration;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup grpFam;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup grpStock;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup grpFamSummary;
        private DevExpress.XtraBars.BarButtonItem bbiDeviceDetail;
        private DevExpress.XtraBars.BarButtonItem bbiDeviceList;
        private DevExpress.XtraBars.BarButtonItem bbiDeviceTree;
        private DevExpress.XtraBars.BarButtonItem bbiDeviceChecking;
        private DevExpress.XtraBars.BarButtonItem bbiDeviceDep;
        private DevExpress.XtraBars.BarButtonItem bbiRepairVoucherDetail;
        private DevExpress.XtraBars.BarButtonItem bbiRemoveVoucherDetail;
        private DevExpress.XtraBars.BarButtonItem bbiRepairVoucherList;
        private DevExpress.XtraBars.BarButtonItem bbiRemoveVoucherList;
        private DevExpress.XtraBars.BarButtonItem bbiInputOrderDetail;
        private DevExpress.XtraBars.BarButtonItem bbiOutputOrderDetail;
        private DevExpress.XtraBars.BarButtonItem bbiInputVoucherDetail;
        private DevExpress.XtraBars.BarButtonItem bbiOutputVoucherDetail;
        private DevExpress.XtraBars.BarButtonItem bbiTransferVoucherDetail;
        private DevExpress.XtraBars.BarButtonItem bbiInputOrderList;
        private DevExpress.XtraBars.BarButtonItem bbiOutputOrderList;
        private DevExpress.XtraBars.BarButtonItem bbiInputVoucherList;
        private DevExpress.XtraBars.BarButtonItem bbiOutputVoucherList;
        private DevExpress.XtraBars.BarButtonItem bbiTransferVoucherList;
        private DevExpress.XtraBars.BarButtonItem bbiInternalExpenseReport;
        private DevExpress.XtraBars.BarButtonItem bbiDinhMucNhienLieu;
        private DevExpress.XtraBars.BarButtonItem bbiDeviceBranch;
        private DevExpress.XtraBars.BarButtonItem bbiDeviceCategory;
        private DevExpress.XtraBars.BarButtonItem bbiDeviceGroup;
        private DevExpress.XtraBars.BarButtonItem bbiDeviceKind;
        private DevExpress.XtraBars.BarButtonItem bbiDeviceStatus;
        private DevExpress.XtraBars.BarButtonItem bbiPartner;
        private DevExpress.XtraBars.BarButtonItem bbiInStockSummary;
        private DevExpress.XtraBars.BarButtonItem bbiInOutSummaryDetail;
        private DevExpress.XtraBars.BarButtonItem bbiCountry;
        private DevExpress.XtraBars.BarButtonItem bbiEmployeeObject;
        private DevExpress.XtraBars.BarButtonItem bbiEmployeeType;
        private DevExpress.XtraBars.BarButtonItem bbiSpecialJob;
        private DevExpress.XtraBars.BarButtonItem bbiEmployeeStatus;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup grpStockDeclaration;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup grpHuman;
        private DevExpress.XtraBars.BarButtonItem bbiStore;
        private DevExpress.XtraBars.BarButtonItem bbiItemCategory;
        private DevExpress.XtraBars.BarButtonItem bbiItemGroup;
        private DevExpress.XtraBars.BarButtonItem bbiUnit;
        private DevExpress.XtraBars.BarButtonItem bbiStyle;
        private DevExpress.XtraBars.BarButtonItem bbiItem;
        private DevExpress.XtraBars.BarButtonItem bbiInputType;
        private DevExpress.XtraBars.BarButtonItem bbiOutputType;
        private DevExpress.XtraBars.BarButtonItem bbiTransferType;
        private DevExpress.XtraBars.BarButtonItem bbiStudentMember;
        // Items that frmRMain_Load sets but that no designer part creates; they stand off the
        // ribbon, except bbiTimeCurrent, which Load adds to the status bar.
        private DevExpress.XtraBars.BarButtonItem bbiCheckingTeachingStatus = new DevExpress.XtraBars.BarButtonItem();
        private DevExpress.XtraBars.BarButtonItem bbiReceipt = new DevExpress.XtraBars.BarButtonItem();
        private DevExpress.XtraBars.BarButtonItem bbiSchoolTime = new DevExpress.XtraBars.BarButtonItem();
        private DevExpress.XtraBars.BarButtonItem bbiScheduleTemplateDetail = new DevExpress.XtraBars.BarButtonItem();
        private DevExpress.XtraBars.BarButtonItem bbiRepairMarkDetailByClass = new DevExpress.XtraBars.BarButtonItem();
        private DevExpress.XtraBars.BarButtonItem bbiDecision58Summary = new DevExpress.XtraBars.BarButtonItem();
        private DevExpress.XtraBars.BarButtonItem bbiSanctionReceipt = new DevExpress.XtraBars.BarButtonItem();
        private DevExpress.XtraBars.BarButtonItem bbiSanctionReceiptList = new DevExpress.XtraBars.BarButtonItem();
        private DevExpress.XtraBars.BarButtonItem bbiDevice = new DevExpress.XtraBars.BarButtonItem();
        private DevExpress.XtraBars.BarButtonItem bbiCheckingVoucher = new DevExpress.XtraBars.BarButtonItem();
        private DevExpress.XtraBars.BarButtonItem bbiSeniorityScale = new DevExpress.XtraBars.BarButtonItem();
        private DevExpress.XtraBars.BarButtonItem bbiMonthSalaryDetail = new DevExpress.XtraBars.BarButtonItem();
        private DevExpress.XtraBars.BarButtonItem bbiSeniorityBonus = new DevExpress.XtraBars.BarButtonItem();
        private DevExpress.XtraBars.BarButtonItem bbiMyOffice = new DevExpress.XtraBars.BarButtonItem();
        private DevExpress.XtraBars.BarStaticItem bbiTimeCurrent = new DevExpress.XtraBars.BarStaticItem();
        private DevExpress.XtraBars.BarStaticItem sttUserInfo = new DevExpress.XtraBars.BarStaticItem();
        /// <summary>
        /// Nothing in this class assigns it. ReadInfo's exception path touches it only after a null
        /// check, so while it stays null that path only writes the login message.
        /// </summary>
        private DevExpress.XtraBars.BarStaticItem dtpCertificate;
        /// <summary>
        /// Holds the remember-account flag in memory. ReadInfo sets it from the stored
        /// configuration, and frmRMain_FormClosing writes it back encrypted as "True" or "False".
        /// Both sides must keep using that exact literal, or a remembered account is never
        /// restored.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkRemember = new DevExpress.XtraEditors.CheckEdit();
        // The login station of the remembered-account sign-in, and its update file and version.
        private frmLogin radLoginStation;
        /// <summary>
        /// Its InnerText is used as a file path. radLoginStation_Load reads the file's version from
        /// it, and the bbiUpdateProgram click starts it as a separate process.
        /// </summary>
        private System.Xml.XmlNode lblUpdateFile;
        private Label lblVersion;
        private DevExpress.XtraBars.BarButtonItem bbiScheduleCheckingSummary;
        private DevExpress.XtraBars.BarButtonItem bbiTongHopLich;
        private DevExpress.XtraBars.BarButtonItem bbiTongHopLichLop;
        private DevExpress.XtraBars.BarButtonItem bbiRegisterLogicClass;
        private DevExpress.XtraBars.BarButtonItem bbiWeekTeachingPlan2;
        private DevExpress.XtraBars.BarButtonItem bbiStudentCollectionQuota;
        private DevExpress.XtraBars.BarButtonItem bbiWeekRoomPlan;
        private DevExpress.XtraBars.BarButtonItem bbiGraduationResult;
        private DevExpress.XtraBars.BarButtonItem bbiDailySanctionMulti;
        private DevExpress.XtraBars.BarButtonItem bbiDailySanctionList;
        private DevExpress.XtraBars.BarButtonItem bbiRewardTitle;
        private DevExpress.XtraBars.BarButtonItem bbiRelationType;
        private DevExpress.XtraBars.BarButtonItem bbiWebStudentCollectionList;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup33;
        private DevExpress.XtraBars.BarButtonItem bbiSalaryQuotaGroup;
        private DevExpress.XtraBars.BarButtonItem bbiSalaryQuota;
        private DevExpress.XtraBars.BarButtonItem bbiEmployeeObjectGroup;
        private DevExpress.XtraBars.BarButtonItem bbiPosition;
        private DevExpress.XtraBars.BarButtonItem bbiHRSSanctionForm;
        private DevExpress.XtraBars.BarButtonItem bbiImportStudent;
        private DevExpress.XtraBars.BarButtonItem bbiImportDevice;

        /// <summary>
        /// Backing value for the MaximizedBox override. It starts false and nothing in this class
        /// changes it, so the form reports no maximize box.
        /// </summary>
        private bool mIsMaximizedBox = false;
        #region Constructor
        /// <summary>
        /// Creates the designer controls first, because every later step reads or changes them. It
        /// then sets up skins and menu permissions, connects three items to the shared click
        /// handler, fills the status bar and reads the menu-update list. MenuAttach must run here,
        /// before the form is shown, because Load reads the path and menuSaveUpdate fields that it
        /// sets.
        /// </summary>
        public frmRMain()
        {
            InitializeComponent();
            // The skin gallery and the permission filter both touch designer controls. The user
            // named exactly "administrator" skips filtering and keeps every page, group and item.
            DevExpress.XtraBars.Helpers.SkinHelper.InitSkinGallery(ribbonGallery, true);
            // The comparison is exact and case-sensitive. A user named "Administrator" or "
            // administrator" still goes through LoadPermissionForMenu, and only the exact
            // lower-case name keeps every page, group and item.
            if (Libs.UserSession.Username != "administrator")
                LoadPermissionForMenu();
            // The ribbon items that no designer piece gives a click handler of their own go
            // through the single handler, bbi_ItemClick.
            bbiCompareRealTeachingAndPlan.ItemClick += bbi_ItemClick;
            // bbiReceiptList4 opens the same receipt list as bbiReceiptList: both of their cases
            // in bbi_ItemClick call Accounting_ReceiptList. Load also gives the two items the same
            // visibility.
            bbiReceiptList4.ItemClick += bbi_ItemClick;
            bbiPaymentBillList.ItemClick += bbi_ItemClick;
            // Text here is still the designer caption, because Load appends the user name only
            // later, so this status text never includes it. Example: ParentName "Catalog" and Text
            // "Main " give "Catalog/Main".
            sttFormName.Caption = ParentMenu.ParentName + "/" + Text.Trim();
            // Must run before Load. Load gates the last two optional items on path and
            // menuSaveUpdate, and without this call they would still be null and empty.
            MenuAttach();
            sttConnectionInfo.Caption = SystemTables.DatabaseName;
        }

        #endregion Constructor

        /// <summary>
        /// Always returns mIsMaximizedBox, which stays false, and there is no setter to change it
        /// through this property.
        /// </summary>
        public override bool MaximizedBox
        { get { return mIsMaximizedBox; } }
        #region Event
        /// <summary>
        /// Tidies the caption of each new tab and mirrors it into the status bar. Example: a tab
        /// captioned "Menu/List_Class_3" first loses "_3" to give "Menu/List_Class". The text after
        /// the last slash, "List_Class", becomes the tab caption. The status bar shows the parent
        /// name, a slash and "List", because its own copy also loses the last remaining underscore
        /// part.
        /// </summary>
        private void xtraTabbedMdiManager1_PageAdded(object sender, MdiTabPageEventArgs e)
        {
            // Cuts off the last underscore and everything after it. If a caption has no
            // underscore, LastIndexOf returns -1 and Remove throws ArgumentOutOfRangeException, so
            // every form opened as a tab needs at least one underscore in its caption.
            string frmText = e.Page.Text.Remove(e.Page.Text.LastIndexOf("_"));
            string[] menu = frmText.Split('/');
            // Only the segment after the last slash is kept. A caption with no slash comes through
            // whole, because Split then returns a single element.
            frmText = menu[menu.Length - 1];
            e.Page.Text = frmText;
            sttFormName.Caption = ParentMenu.ParentName + "/" + e.Page.Text;
            // A second underscore still left in the name is cut from the status-bar text only. The
            // tab keeps the longer name that was set just above.
            int index = frmText.LastIndexOf("_");
            if (index >= 0)
            {
                sttFormName.Caption = ParentMenu.ParentName + "/" + frmText.Remove(index);
            }
            // Cleared after use, so the next tab does not inherit this parent name. Whatever opens
            // a form must set ParentName again before its tab is added, or the status bar starts
            // with just "/".
            ParentMenu.ParentName = "";
        }
        /// <summary>
        /// One handler for many ribbon items, chosen by the item's Name string rather than by
        /// object reference. Each case opens a module by calling a LibMenus method and ignores the
        /// BarItemVisibility it returns, the value Load relies on. Item names do not always match
        /// method names, so find the case by item name when changing a mapping. For example,
        /// bbiPaymentBill calls Account_AccountReceiptBook and bbiQuickChangeSchedule calls
        /// Schedule_ScheduleChanging.
        /// </summary>
        private void bbi_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A C# switch on a string uses an ordinal, case-sensitive match, so "bbiprovince"
            // would reach default instead of the province case.
            switch (e.Item.Name)
            {
                // These cases pass this form as the first argument, where Load passes null and
                // keeps the returned visibility. The same LibMenus method is therefore called in
                // two roles, and both callers must be kept in mind when its signature changes.
                case "bbiProvince":
                    LibMenus.General_Province(this, null);
                    break;
                case "bbiDistrict":
                    LibMenus.General_District(this, null);
                    break;
                case "bbiWard":
                    LibMenus.General_Ward(this, null);
                    break;
                case "bbiGen_Area":
                    LibMenus.General_Area(this, null);
                    break;
                case "bbiReligion":
                    LibMenus.General_Religion(this, null);
                    break;
                case "bbiEthnicity":
                    LibMenus.General_Ethnicity(this, null);
                    break;
                case "bbiDepartment":
                    LibMenus.System_Department(this, null);
                    break;

                // Load only enables or disables bbiYear rather than hiding it. A user without
                // access sees the button greyed out and cannot click it to reach this case.
                case "bbiYear":
                    LibMenus.System_Year(this, null);
                    break;
                case "bbiSchool":
                    LibMenus.System_School(this, null);
                    break;

                case "bbiReceiptSegmentGroup":
                    LibMenus.Accounting_ReceiptSegmentGroup(this, null);
                    break;
                case "bbiScheduleTemplate":
                    LibMenus.ScheduleTemplate(this, null);
                    break;
                case "bbiBranch":
                    LibMenus.System_Branch(this, null);
                    break;
                case "bbiSchoolFreeDate":
                    LibMenus.SchoolFreeDate(this, null);
                    break;
                case "bbiRewardForm":
                    LibMenus.Student_Reward(this, null);
                    break;
                case "bbiViolationType":
                    LibMenus.Student_Violation(this, null);
                    break;
                case "bbiSanctionForm":
                    LibMenus.Student_Sanction(this, null);
                    break;
                case "bbiReceiptSegment":
                    LibMenus.Accounting_ReceiptSegment(this, null);
                    break;
                case "bbiReceiptBook":
                    LibMenus.Account_ReceiptBook(this, null);
                    break;
                case "bbiScience":
                    LibMenus.Course_Science(this, null);
                    break;
                case "bbiBigClass":
                    LibMenus.Course_BigClass(this, null);
                    break;
                case "bbiCourse":
                    LibMenus.System_Course(this, null);
                    break;
                case "bbiTrainingLevel":
                    LibMenus.System_TrainingLevel(this, null);
                    break;
                case "bbiSpecialBranch":
                    LibMenus.Course_SpecialBranch(this, null);
                    break;

                case "bbiOffice":
                    LibMenus.Course_Office(this, null);
                    break;
                case "bbiSubjectGroup":
                    LibMenus.Course_SubjectGroup(this, null);
                    break;
                case "bbiSubject":
                    LibMenus.Course_Subject(this, null);
                    break;
                case "bbiTeacher":
                    LibMenus.Course_Teacher(this, null);
                    break;
                case "bbiArea":
                    LibMenus.System_Area(this, null);
                    break;
                case "bbiRoom":
                    LibMenus.System_Room(this, null);
                    break;
                case "bbiTestSession":
                    LibMenus.System_TestSession(this, null);
                    break;

                case "bbiSpecialBranch_SubjectDetail":
                    LibMenus.Course_SpecialBranch_SubjectDetail(this, null);
                    break;
                case "bbiClass":
                    LibMenus.Course_Class(this, null);
                    break;
                case "bbiClass_Subject":
                    LibMenus.Course_Class_Subject(this, null);
                    break;
                case "bbiClass_Subject43":
                    LibMenus.Course_Class_Subject43(this, null);
                    break;
                case "bbiSmallClass":
                    LibMenus.Course_SmallClass(this, null);
                    break;
                case "bbiMySetting":
                    LibMenus.System_Setting(this, null);
                    break;
                case "bbiAutoScheduling":
                    LibMenus.Schedule_Auto_Scheduling(this, null);
                    break;
                case "bbiAutoTeacherDivision":
                    LibMenus.Schedule_Auto_TeacherDivision(this, null);
                    break;

                // Schedule views come in class, teacher and room sets, with plain, test, used and
                // summary variants where they exist. Each item maps to the Schedule_ method with
                // the matching suffix.
                case "bbiTestScheduleOfClass":
                    LibMenus.Schedule_TestScheduleOfClass(this, null);
                    break;
                case "bbiScheduleOfClass":
                    LibMenus.Schedule_ScheduleOfClass(this, null);
                    break;
                case "bbiUsedScheduleOfClass":
                    LibMenus.Schedule_UsedScheduleOfClass(this, null);
                    break;
                case "bbiSummaryTestScheduleOfClass":
                    LibMenus.Schedule_SummaryTestScheduleOfClass(this, null);
                    break;
                case "bbiSummaryScheduleOfClass":
                    LibMenus.Schedule_SummaryScheduleOfClass(this, null);
                    break;

                case "bbiScheduleOfTeacher":
                    LibMenus.Schedule_ScheduleOfTeacher(this, null);
                    break;
                case "bbiTestScheduleOfTeacher":
                    LibMenus.Schedule_TestScheduleOfTeacher(this, null);
                    break;
                case "bbiUsedScheduleOfTeacher":
                    LibMenus.Schedule_UsedScheduleOfTeacher(this, null);
                    break;
                case "bbiSummaryScheduleOfTeacher":
                    LibMenus.Schedule_SummaryScheduleOfTeacher(this, null);
                    break;

                case "bbiScheduleOfRoom":
                    LibMenus.Schedule_ScheduleOfRoom(this, null);
                    break;
                case "bbiUsedScheduleOfRoom":
                    LibMenus.Schedule_UsedScheduleOfRoom(this, null);
                    break;
                case "bbiSummaryScheduleOfRoom":
                    LibMenus.Schedule_SummaryScheduleOfRoom(this, null);
                    break;
                case "bbiRatioPosition":
                    LibMenus.Schedule_RatioPosition(this, null);
                    break;

                case "bbiQuickChangeSchedule":
                    LibMenus.Schedule_ScheduleChanging(this, null);
                    break;

                case "bbiTeachingPlan":
                    LibMenus.TeachingTime_TeachingPlan(this, null);
                    break;
                case "bbiDetailTeachingPlan":
                    LibMenus.TeachingTime_DetailTeachingPlan(this, null);
                    break;
                case "bbiTeachingTime":
                    LibMenus.TeachingTime_TeachingTime(this, null);
                    break;

                case "bbiApproveTeacher_Subject":
                    LibMenus.TeachingTime_ApproveTeacher_Subject(this, null);
                    break;

                case "bbiTeacherTimeStatus":
                    LibMenus.TeachingTime_TeacherTimeStatus(this, null);
                    break;

                case "bbiWeekTeachingPlan_SelectTeacher":
                    LibMenus.TeachingTime_WeekTeachingPlan_SelectTeacher(this, null);
                    break;
                case "bbiCheckingTeachingTime":
                    LibMenus.TeachingTime_CheckingTeachingTime(this, null);
                    break;
                case "bbiTeachingTimeStatistic":
                    LibMenus.TeachingTime_TeachingTimeStatistic(this, null);
                    break;
                case "bbiSummaryTeachingSchedule":
                    LibMenus.TeachingTime_SummaryTeachingSchedule(this, null);
                    break;
                case "bbiDetailTeachingSchedule":
                    LibMenus.TeachingTime_DetailTeachingSchedule(this, null);
                    break;

                case "bbiTeachingTimeCoefficient":
                    LibMenus.TeachingTime_TeachingTimeCoefficient(this, null);
                    break;

                case "bbiScheduleTemplateDetail":
                    LibMenus.TeachingTime_ScheduleTemplateDetail(this, null);
                    break;
                case "bbiTeachingProcessOfTeacher":
                    LibMenus.TeachingTime_TeachingProcessOfTeacher(this, null);
                    break;
                case "bbiCompareRealTeachingAndPlan":
                    LibMenus.TeachingTime_CompareRealTeachingAndPlan(this, null);
                    break;

                case "bbiSummaryPlan":
                    LibMenus.TrainingPlan_SummaryPlan(this, null);
                    break;
                case "bbiClassDetailPlan":
                    LibMenus.TrainingPlan_ClassDetailPlan(this, null);
                    break;
                case "bbiWeekDetailPlan":
                    LibMenus.TrainingPlan_WeekDetailPlan(this, null);
                    break;

                case "bbiSchoolTimeStatus":
                    LibMenus.System_SchoolTimeStatus(this, null);
                    break;
                case "bbiTeacherCoefficientTime":
                    LibMenus.TeachingTime_TeacherTimeCoefficientSetting(this, null);
                    break;
                // The item and method names differ here (TeachingTimeCoefficientDetail against
                // TeacherTimeCoefficientDetail). Load uses the same method for this item's
                // visibility, so the two lines change together.
                case "bbiTeachingTimeCoefficientDetail":
                    LibMenus.TeachingTime_TeacherTimeCoefficientDetail(this, null);
                    break;
                case "bbiTeachingTimeAdded":
                    LibMenus.TeachingTime_TeachingTimeAdded(this, null);
                    break;
                case "bbiRepairDataForScheduling":
                    LibMenus.System_RepairDataForScheduling(this, null);
                    break;

                case "bbiSchoolTime":
                    LibMenus.Schedule_SchoolTime(this, null);
                    break;
                case "bbiScheduleCollection":
                    LibMenus.Schedule_ScheduleCollection(this, null);
                    break;
                case "bbiRole":
                    LibMenus.System_Role(this, null);
                    break;

                // Hands control to the updater. The login station is released, and the file named
                // by lblUpdateFile.InnerText is started as its own process. Only then is the
                // application asked to exit, so the updater is already running when this process
                // closes. Application.Exit raises FormClosing with ApplicationExitCall, so the
                // remember-account flag is saved on this path as well. An empty or nonexistent
                // path makes Process.Start throw before the exit is reached.
                case "bbiUpdateProgram":
                    radLoginStation.Dispose();
                    Process.Start(lblUpdateFile.InnerText);
                    Application.Exit();
                    break;

                case "bbiLearningSession":
                    LibMenus.Schedule_LearningSession(this, null);
                    break;
                case "bbiScheduleCheckingList":
                    LibMenus.Schedule_ScheduleCheckingList(this, null);
                    break;
                case "bbiStudentCollectionPeriod":
                    LibMenus.StudentCollection_StudentCollectionPeriod(this, null);
                    break;
                case "bbiStudentCollectionDetail":
                    LibMenus.StudentCollection_StudentCollectionDetail(this, null);
                    break;
                case "bbiStudentCollection":
                    LibMenus.StudentCollection_StudentCollection(this, null);
                    break;
                // bbiSanctionReview also appears at the end of Load. There its visibility is set
                // again only when SanctionChange.cs exists and the update list names it.
                case "bbiSanctionReview":
                    LibMenus.StudentCollection_StudentCollectionSanctionReview(this, null);
                    break;
                case "bbiReviewStudentCollection":
                    LibMenus.StudentCollection_ReviewStudentCollection(this, null);
                    break;
                case "bbiStudentCollectionResult":
                    LibMenus.StudentCollection_StudentCollectionResult(this, null);
                    break;
                case "bbiStudentCollectionStatistic":
                    LibMenus.StudentCollection_StudentCollectionStatistic(this, null);
                    break;
                case "bbiStudentForCollection":
                    LibMenus.StudentCollection_StudentForCollection(this, null);
                    break;

                case "bbiScanMark":
                    LibMenus.SubjectMark_ScanMark(this, null);
                    break;
                case "bbiScanMarkFile":
                    LibMenus.SubjectMark_ScanMarkFile(this, null);
                    break;
                case "bbiSubjectMark":
                    LibMenus.SubjectMark_SubjectMarkInput(this, null);
                    break;
                case "bbiImportSubjectMark":
                    LibMenus.SubjectMark_ImportSubjectMark(this, null);
                    break;
                case "bbiSubjectMarkDetail":
                    LibMenus.SubjectMark_SubjectMarkDetail(this, null);
                    break;
                case "bbiSubjectMarkDetailOfCourse":
                    LibMenus.SubjectMark_SubjectMarkDetailOfCourse(this, null);
                    break;
                // The SystemTables setting is read at click time, not at Load, so a change to
                // ALLOW_EDIT_WEEK_PLAN takes effect on the next click. When the check is false the
                // regular week plan opens; when it is true the BackUp screen opens. Load sets this
                // item's visibility from TeachingTime_WeekTeachingPlan alone, whichever screen a
                // click will open.
                case "bbiWeekTeachingPlan":
                    if (!SystemTables.Check("ALLOW_EDIT_WEEK_PLAN"))
                        LibMenus.TeachingTime_WeekTeachingPlan(this, null);
                    else
                        LibMenus.TeachingTime_WeekTeachingPlan_BackUp(this, null);
                    break;
                case "bbiWeekTeachingPlanSummary":
                    LibMenus.TeachingTime_WeekTeachingPlanSummary(this, null);
                    break;
                case "bbiPlanStatus":
                    LibMenus.Schedule_PlanStatus(this, null);
                    break;

                case "bbiSyncSubjectMark":
                    LibMenus.SubjectMark_SyncSubjectMark(this, null);

                    break;
                case "bbiQuantityTraining":
                    LibMenus.Student_QuantityTraining(this, null);
                    break;
                case "bbiSchedule":
                    LibMenus.Schedule_Schedule(this, null);
                    break;
                // Receipt0 to Receipt3 each open their own numbered receipt screen. The digit in
                // the item name matches the digit in the Accounting_ method name.
                case "bbiReceipt0":
                    LibMenus.Accounting_Receipt0(this, null);
                    break;
                case "bbiReceipt1":
                    LibMenus.Accounting_Receipt1(this, null);
                    break;
                case "bbiReceipt2":
                    LibMenus.Accounting_Receipt2(this, null);
                    break;
                case "bbiReceipt3":
                    LibMenus.Accounting_Receipt3(this, null);
                    break;
                case "bbiDiscountReceipt":
                    LibMenus.Accounting_DiscountReceipt(this, null);
                    break;
                case "bbiReceiptList":
                    LibMenus.Accounting_ReceiptList(this, null);
                    break;
                case "bbiReceiptList4":
                    LibMenus.Accounting_ReceiptList(this, null);
                    break;
                case "bbiOtherReceipt":
                    LibMenus.Accounting_OtherReceipt(this, null);
                    break;
                // The payment-bill items open the account receipt-book screens: bbiPaymentBill the
                // entry screen, bbiPaymentBillList its list. Load gates them through the same two
                // methods.
                case "bbiPaymentBill":
                    LibMenus.Account_AccountReceiptBook(this, null);
                    break;
                case "bbiPaymentBillList":
                    LibMenus.Account_AccountReceiptBookList(this, null);
                    break;
                case "bbiReceiptMoneySummary":
                    LibMenus.Account_AccountReceiptSummaryMoney(this, null);
                    break;
                case "bbiReceiptPaymentSummary":
                    LibMenus.Account_AccountReceiptPaymentSummary(this, null);
                    break;
                // bbiTrackingDebt opens the class-level debt tracking screen,
                // Account_AccountClassTrackingDebt, which Load also uses for its visibility.
                case "bbiTrackingDebt":
                    LibMenus.Account_AccountClassTrackingDebt(this, null);
                    break;
                case "bbiDSTangGiamHocSinh":
                    LibMenus.Account_AccountDSTangGiamHocSinh(this, null);
                    break;
                case "bbiCongNoSinhVien_TheoNam":
                    LibMenus.Account_AccountCongNoSinhVienTheoNam(this, null);
                    break;
                case "bbiCongNoSinhVien_ToanKhoa":
                    LibMenus.Account_AccountCongNoSinhVienToanKhoa(this, null);
                    break;

                case "bbiReceiptPlan":
                    LibMenus.Account_AccountReceiptPlan(this, null);
                    break;
                case "bbiStudentReceiptPlan":
                    LibMenus.Account_AccountReceiptStudentPlan(this, null);
                    break;

                case "bbiSubjectCheckingStatistic":
                    LibMenus.StudentManager_SubjectCheckingStatistic(this, null);
                    break;
                case "bbiDateCheckingStatistic":
                    LibMenus.StudentManager_CheckingDateStatistic(this, null);
                    break;
                case "bbiCheckingTeachingStatistics":
                    LibMenus.StudentManager_CheckingTeachingStatistics(this, null);
                    break;
                case "bbiMovingClassOfStudentStatistic":
                    LibMenus.StudentManager_MovingClassOfStudentStatistic(this, null);
                    break;
                case "bbiAttendanceStatistics":
                    LibMenus.StudentManager_AttendanceStatistics(this, null);
                    break;
                case "bbiSummaryEthicMark":
                    LibMenus.EthicMark_EthicMarkSummary(this, null);
                    break;
                case "bbiSemesterEthicMark":
                    LibMenus.EthicMark_SemesterEthicMark(this, null);
                    break;

                case "bbiMonthEthicMark":
                    LibMenus.EthicMark_MonthEthicMark(this, null);
                    break;

                case "bbiReward":
                    LibMenus.EthicMark_Reward(this, null);
                    break;
                case "bbiSanction":
                    LibMenus.EthicMark_Sanction(this, null);
                    break;
                case "bbiDailySanctionList":
                    LibMenus.EthicMark_DailySanctionList(this, null);
                    break;
                case "bbiDailySanctionMulti":
                    LibMenus.EthicMark_DailySanctionMulti(this, null);
                    break;
                case "bbiClassTestDetailPlan":
                    LibMenus.Schedule_ClassTestDetailPlan(this, null);
                    break;
                case "bbiTestScheduleEdit":
                    LibMenus.Schedule_TestScheduleEdit(this, null);
                    break;
                case "bbiExamDate":
                    LibMenus.Schedule_ExamDate(this, null);
                    break;

                case "bbiDecision_58":
                    LibMenus.StudentManager_Decision58(this, null);
                    break;
                case "bbiRegisterClassSubject43":
                    LibMenus.StudentManager_RegisterClassSubject(this, null);
                    break;
                case "bbiLearningReRegister":
                    LibMenus.StudentManager_LearningReRegisterList(this, null);
                    break;
                case "bbiRegisterDorm":
                    LibMenus.StudentManager_DormList(this, null);
                    break;
                case "bbiDecision58Statistic":
                    LibMenus.StudentManager_Decision58Statistic(this, null);
                    break;
                case "bbiSanctionStatistic":
                    LibMenus.StudentManager_SanctionStatistic(this, null);
                    break;
                case "bbiRewardStatistic":
                    LibMenus.StudentManager_RewardStatistic(this, null);
                    break;
                case "bbiEthicStatistic":
                    LibMenus.StudentManager_EthicMarkStatistic(this, null);
                    break;
                case "bbiReRegister":
                    LibMenus.StudentManager_ReRegisterList(this, null);
                    break;

                case "bbiReviewScholarship":
                    LibMenus.StudentManager_ReviewScholarship(this, null);
                    break;
                case "bbiReviewContinueLearning":
                    LibMenus.StudentManager_ReviewContinueLearning(this, null);
                    break;
                case "bbiReviewGraduationExam":
                    LibMenus.StudentManager_ReviewGraduationExam(this, null);
                    break;
                case "bbiGraduationExamRegister":
                    LibMenus.StudentManager_GraduationExamRegister(this, null);
                    break;
                case "bbiMovingClass":
                    LibMenus.StudentManager_MoveClassList(this, null);
                    break;
                case "bbiMoveStudent":
                    LibMenus.StudentManager_StudentMove(this, null);
                    break;
                case "bbiHistoryPrintCer":
                    LibMenus.StudentManager_StudentHistoryPrintCer(this, null);
                    break;

                case "bbiExamSchemaDetail":
                    LibMenus.Exam_ExamSchemaDetail(this, null);
                    break;
                case "bbiExamDetail":
                    LibMenus.Exam_ExamDetail(this, null);
                    break;
                case "bbiExamSchemaList":
                    LibMenus.Exam_ExamSchemaList(this, null);
                    break;
                case "bbiExamList":
                    LibMenus.Exam_ExamList(this, null);
                    break;
                case "bbiSameExamList":
                    LibMenus.Exam_SameExamList(this, null);
                    break;
                case "bbiShareExamTestSchedule":
                    LibMenus.Exam_ShareExamTestSchedule(this, null);
                    break;
                case "bbiShareSameExamTestSchedule":
                    LibMenus.Exam_ShareSameExamTestSchedule(this, null);
                    break;
                case "bbiShareExamStudent":
                    LibMenus.Exam_ShareExamStudent(this, null);
                    break;
                case "bbiDoneExam":
                    LibMenus.Exam_DoneExam(this, null);
                    break;
                case "bbiQuestionGroupList":
                    // This case and several exam cases after it call LibMenus with the same (null,
                    // null) arguments that Load uses. Neighbouring cases such as bbiQuestionList,
                    // bbiExamList and bbiSummaryForTestSchedule pass this form instead.
                    LibMenus.Exam_QuestionGroupList(null, null);
                    break;
                case "bbiLessonList":
                    LibMenus.Exam_LessonList(null, null);
                    break;
                case "bbiQuestionBankList":
                    LibMenus.Exam_QuestionBankList(null, null);
                    break;
                case "bbiLoreMatrix":
                    LibMenus.Exam_LoreMatrix(null, null);
                    break;

                case "bbiDoneExamOnlineList":
                    LibMenus.Exam_DoneExamOnlineList(null, null);
                    break;
                case "bbiQuestionDetail":
                    LibMenus.Exam_QuestionDetail(null, null);
                    break;
                case "bbiQuestionReview":
                    LibMenus.Exam_QuestionReview(null, null);
                    break;
                case "bbiQuestionPlan":
                    LibMenus.Exam_QuestionPlan(null, null);
                    break;
                case "bbiQuestionList":
                    LibMenus.Exam_QuestionList(this, null);
                    break;
                case "bbiImportQuestion":
                    LibMenus.Exam_ImportQuestion(null, null);
                    break;

                case "bbiSummaryForTestSchedule":
                    LibMenus.Exam_SummaryForTestSchedule(this, null);
                    break;
                // The case label has to be the item's Name, which for this item is the field name
                // itself, with no bbi prefix.
                case "frmQuestionStatistic_TrueFalse":
                    LibMenus.Exam_QuestionStatistic_TrueFalse(null, null);
                    break;

                case "bbiTheSalary":
                    LibMenus.Accounting_TheSalary(null, null);
                    break;
                case "bbiRegisterClass":
                    LibMenus.StudentManager_RegisterClass(this, null);
                    break;

                case "bbiImportStudent":
                    LibMenus.ImportData_Student(this, null);
                    break;

                case "bbiSanctionReceiptList":
                    LibMenus.Accounting_SanctionReceiptList(this, null);
                    break;

                case "bbiSanctionReceipt":
                    LibMenus.Accounting_SanctionReceipt(this, null);
                    break;

                case "bbiImportStudentImage":
                    LibMenus.ImportData_StudentImage(this, null);
                    break;
                case "bbiMenuPermistion":
                    LibMenus.ImportData_MenuPermission(this, null);
                    break;
                case "bbiSubjectCheckingMulti":
                    LibMenus.StudentManager_SubjectCheckingMulti(this, null);
                    break;
                case "bbiStudent_ModifyReferenceID":
                    LibMenus.Student_ModifyReferenceNumber(this, null);
                    break;
                case "bbiStandardOutput":
                    LibMenus.CheckingTeaching_StandardOutput(this, null);
                    break;
                case "bbiStudentSkills":
                    LibMenus.ImportData_StudentSkills(this, null);
                    break;
                case "bbiStudentMember":
                    LibMenus.ImportData_StudentMember(this, null);
                    break;
                case "bbiCheckingTeachingStatus":
                    LibMenus.CheckingTeaching_CheckingTeachingStatus(this, null);
                    break;
                case "bbiTongHopLich":
                    LibMenus.Schedule_TongHopLich(this, null);
                    break;
                case "bbiTongHopLichLop":
                    LibMenus.Schedule_TongHopLichLop(this, null);
                    break;
                case "bbiRegisterLogicClass":
                    LibMenus.StudentManager_RegisterLogicClass(this, null);
                    break;
                case "bbiWeekTeachingPlan2":
                    LibMenus.TeachingTime_WeekPlan(this, null);
                    break;
                case "bbiWeekRoomPlan":
                    LibMenus.TeachingTime_SummaryRoomWeekPlan(this, null);
                    break;
                case "bbiStudentCollectionQuota":
                    LibMenus.StudentCollection_StudentCollectionQuota(this, null);
                    break;

                case "bbiGraduationSummary":
                    LibMenus.StudentManager_GraduationSummary(this, null);
                    break;
                case "bbiGraduationResult":
                    LibMenus.StudentManager_GraduationResult(this, null);
                    break;

                case "bbiStudentMarkSummary":
                    LibMenus.StudentManager_SubjectResultSummary(this, null);
                    break;
                case "bbiLearningSummary":
                    LibMenus.StudentManager_LearningSummary(this, null);
                    break;
                case "bbiReLearningSummary":
                    LibMenus.StudentManager_ReLearningSummary(this, null);
                    break;
                case "bbiDecision58Summary":
                    LibMenus.StudentManager_Decision58Summary(this, null);
                    break;
                case "bbiRepairMarkDetailByClass":
                    LibMenus.SubjectMark_MarkDetail_Repair_ByClass(this, null);
                    break;
                case "bbiWebStudentCollectionList":
                    LibMenus.StudentCollection_WebStudentCollectionList(this, null);
                    break;
                case "bbiSalaryQuotaGroup":
                    LibMenus.Accounting_SalaryQuotaGroup(this, null);
                    break;
                case "bbiSalaryQuota":
                    LibMenus.Accounting_SalaryQuota(this, null);
                    break;
                case "bbiEmployeeObjectGroup":
                    LibMenus.HumanManager_EmployeeObjectGroup(this, null);
                    break;
                case "bbiPosition":
                    LibMenus.HumanManager_Position(this, null);
                    break;
                case "bbiHRSSanctionForm":
                    LibMenus.HumanManager_EmployeeSanctionType(this, null);
                    break;
                case "bbiRewardTitle":
                    LibMenus.HumanManager_EmployeeReward(this, null);
                    break;
                case "bbiImportDevice":
                    LibMenus.ImportData_Device(this, null);
                    break;
                default:
                    // Any name without a case comes here. The message is shown only when the form
                    // caption is exactly "LibMenus"; otherwise the click does nothing and raises
                    // no error.
                    if (Text == "LibMenus") CommonFunction.ShowMessageBox("Nghiệp vụ đáng được phát triển.");
                    break;
            }
        }

        /// <summary>
        /// Decides between ending and hiding by CloseReason. Exit-type reasons save state and let
        /// the close go ahead; user-type reasons cancel it and keep the process alive in the tray.
        /// Any other CloseReason matches neither group, and only the exit test below applies to it.
        /// </summary>
        private void frmRMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            switch (e.CloseReason)
            {
                case CloseReason.FormOwnerClosing:
                case CloseReason.WindowsShutDown:
                case CloseReason.ApplicationExitCall:
                    // The program is really ending here, so the window goes back to maximized and
                    // visible and the tray icon is removed. Without that, a hidden window could
                    // leave the tray icon showing after the process is gone.
                    this.WindowState = FormWindowState.Maximized;
                    this.Visible = true;
                    notifyIcon1.Visible = false;
                    var root = new ConfigurationValues();
                    // Example: with chkRemember checked, Encrypt("True") is stored; unchecked
                    // stores Encrypt("False"). A later ReadInfo that decrypts anything other than
                    // exactly "True" leaves the box unchecked and tries no automatic sign-in.
                    root.setValue(SystemParams.REMEMBER_ACCOUNT, Library.EnCrypt.Encrypt(chkRemember.Checked == true ? "True" : "False"));
                    // Writes the configuration back at once, so the flag survives even though the
                    // process ends right after this handler.
                    root.UpdateConfig();
                    break;

                // A title-bar close, Task Manager and an unspecified reason all become a hide. The
                // process keeps running in the tray until miExit_Click or another exit path calls
                // Application.Exit. A Close() call on this form in code, as the login station's
                // first button makes, also arrives here as UserClosing.
                case CloseReason.UserClosing:
                case CloseReason.None:
                case CloseReason.TaskManagerClosing:
                    e.Cancel = true; // Không đóng form lại
                    this.Visible = false; //Ẩn form đi
                    notifyIcon1.Visible = true; //Hiện icon dưới tray
                    notifyIcon1.ContextMenuStrip = trayMenu; //Hiện context menu khi click phải
                    break;
            }
            // Unless the close was cancelled above or a relogin is in progress, closing the main
            // window ends the whole application: this thread's message loop, then all forms.
            if (!e.Cancel && !Program.IsRelogin)
            {
                Application.ExitThread();
                Application.Exit();
            }
            // Runs pending window messages before the handler returns, so the hide or restore and
            // the tray icon change are drawn at once; not on exit, where Mono's DoEvents would take
            // the quit message that Exit has just posted and the process would keep running.
            else Application.DoEvents();
        }
        /// <summary>
        /// Brings the hidden window back from the tray. The tray icon is left visible, so the icon
        /// and the taskbar entry coexist until the next close hides the window again or an exit
        /// removes the icon.
        /// </summary>
        private void trayIcon_DoubleClick(object sender, EventArgs e)
        {
            this.Show();
            this.WindowState = FormWindowState.Minimized; //Để cho nó hiện trên taskbar
            this.Focus();
        }
        /// <summary>
        /// Exit from the tray menu. The icon is hidden first so it does not linger.
        /// Application.Exit then raises FormClosing on this form with ApplicationExitCall, so the
        /// remember-account flag is saved on this path too, and DoEvents lets the queued close
        /// messages run before the handler returns.
        /// </summary>
        private void miExit_Click(object sender, EventArgs e)
        {
            notifyIcon1.Visible = false;
            Application.Exit();
            Application.DoEvents();
        }
        /// <summary>
        /// Shows the window maximized from the tray menu. Unlike trayIcon_DoubleClick, it calls
        /// neither Show nor Focus, and it leaves the tray icon in place.
        /// </summary>
        private void miShowForm_Click(object sender, EventArgs e)
        {
            this.Visible = true;
            this.WindowState = FormWindowState.Maximized;
        }
        #endregion Event

        /// <summary>
        /// Applies per-item permissions to the whole ribbon. For each item it calls the LibMenus
        /// method that the item opens on click, with null arguments, and stores the returned
        /// BarItemVisibility. Group visibilities are then worked out from their items, so each
        /// group line must come after the lines that set its items. Later lines override earlier
        /// ones, which is how the configuration checks near the end hide items regardless of
        /// permission.
        /// </summary>
        private void frmRMain_Load(object sender, EventArgs e)
        {
            // vi-VN sets date and number formatting for this UI thread and every module opened
            // from the ribbon afterwards. The title gains the user name.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("vi-VN");
            // Load runs once per form instance, so the user name is appended only once. The
            // status-bar path in sttFormName was built before this and does not include it.
            this.Text = this.Text + " - " + Libs.UserSession.Username;
            sttConnectionInfo.Caption = "Data Connected: " + JalvoZo.ConnectionManager.DatabaseName;
            #region Gernaral
            // The pattern for everything below: the LibMenus method returns a BarItemVisibility
            // that replaces the item's designer setting. Only a few items are computed
            // differently, such as bbiYear with Enabled and the items forced near the end.
            bbiProvince.Visibility = LibMenus.General_Province(null, null);
            bbiDistrict.Visibility = LibMenus.General_District(null, null);
            bbiWard.Visibility = LibMenus.General_Ward(null, null);
            bbiGen_Area.Visibility = LibMenus.General_Area(null, null);
            bbiReligion.Visibility = LibMenus.General_Religion(null, null);
            bbiEthnicity.Visibility = LibMenus.General_Ethnicity(null, null);
            LibMenus.General_Village(null, null);
            // These Visible reads must follow the six assignments above. Placed earlier, they
            // would see the designer values and could keep an empty group on screen.
            rpgGeneral.Visible = bbiProvince.Visible || bbiDistrict.Visible || bbiWard.Visible || bbiGen_Area.Visible || bbiReligion.Visible || bbiEthnicity.Visible;
            #endregion Gernaral
            #region System

            // bbiYear is the only item here gated through Enabled. It stays on the ribbon and is
            // enabled only when the result is exactly Always, so any other visibility value
            // disables it.
            bbiYear.Enabled = LibMenus.System_Year(null, null) == DevExpress.XtraBars.BarItemVisibility.Always;
            bbiCheckingTeachingStatus.Visibility = LibMenus.System_CheckingTeachingStatus(null, null);
            bbiRole.Visibility = LibMenus.System_Role(null, null);
            bbiDepartment.Visibility = LibMenus.System_Department(null, null);
            // bbiUser takes its visibility from System_ChangeAccount, not from a method named
            // after the item.
            bbiUser.Visibility = LibMenus.System_ChangeAccount(null, null);
            bbiPublishData.Visibility = LibMenus.System_PublishData(null, null);
            bbiCerType.Visibility = LibMenus.System_CerType(null, null);
            bbiPreferentialObject.Visibility = LibMenus.System_PreferentialObject(null, null);
            groupSystem.Visible = bbiCheckingTeachingStatus.Visible || bbiRole.Visible || bbiDepartment.Visible || bbiChangeAccount.Visible || bbiUser.Visible || bbiPublishData.Visible;

            ////System Program;
            bbiActionLog.Visibility = LibMenus.System_ActionLog(null, null);
            // The program-level items set here feed both groupUser and groupProgram below, which
            // test them in different ways.
            bbiMySetting.Visibility = LibMenus.System_Setting(null, null);
            bbiRepairDataForScheduling.Visibility = LibMenus.System_RepairDataForScheduling(null, null);
            bbiConfig.Visibility = LibMenus.System_Config(null, null);
            bbiUpdateProgram.Visibility = LibMenus.System_UpdateProgram(null, null);

            bbiReceiptSegmentGroup.Visibility = LibMenus.Accounting_ReceiptSegmentGroup(null, null);
            bbiReceiptSegment.Visibility = LibMenus.Accounting_ReceiptSegment(null, null);
            bbiReceipt0.Visibility = LibMenus.Accounting_Receipt0(null, null);
            bbiReceipt1.Visibility = LibMenus.Accounting_Receipt1(null, null);
            bbiReceipt2.Visibility = LibMenus.Accounting_Receipt2(null, null);
            bbiReceipt3.Visibility = LibMenus.Accounting_Receipt3(null, null);
            bbiDiscountReceipt.Visibility = LibMenus.Accounting_DiscountReceipt(null, null);
            bbiReceipt5.Visibility = LibMenus.Accounting_Receipt5(null, null);
            bbiOtherReceipt.Visibility = LibMenus.Accounting_OtherReceipt(null, null);
            bbiReceiptList.Visibility = LibMenus.Accounting_ReceiptList(null, null);
            // Same method as bbiReceiptList on the line above, so the two list items always share
            // a visibility.
            bbiReceiptList4.Visibility = LibMenus.Accounting_ReceiptList(null, null);
            bbiPaymentBill.Visibility = LibMenus.Account_AccountReceiptBook(null, null);
            bbiPaymentBillList.Visibility = LibMenus.Account_AccountReceiptBookList(null, null);

            bbiReceiptMoneySummary.Visibility = LibMenus.Account_AccountReceiptSummaryMoney(null, null);
            bbiReceiptPaymentSummary.Visibility = LibMenus.Account_AccountReceiptPaymentSummary(null, null);
            bbiTrackingDebt.Visibility = LibMenus.Account_AccountClassTrackingDebt(null, null);
            bbiDSTangGiamHocSinh.Visibility = LibMenus.Account_AccountDSTangGiamHocSinh(null, null);
            bbiCongNoSinhVien_TheoNam.Visibility = LibMenus.Account_AccountCongNoSinhVienTheoNam(null, null);
            bbiCongNoSinhVien_ToanKhoa.Visibility = LibMenus.Account_AccountCongNoSinhVienToanKhoa(null, null);

            bbiReceiptPlan.Visibility = LibMenus.Account_AccountReceiptPlan(null, null);
            bbiStudentReceiptPlan.Visibility = LibMenus.Account_AccountReceiptStudentPlan(null, null);

            // Computed after all thirteen receipt and payment items above have been set. A new
            // item added to this group needs its own term here, or it cannot keep the group
            // visible alone.
            pgGeneral2.Visible = bbiReceiptSegmentGroup.Visible || bbiReceiptSegment.Visible || bbiReceipt0.Visible || bbiReceipt1.Visible || bbiReceipt2.Visible || bbiReceipt3.Visible || bbiDiscountReceipt.Visible
            || bbiReceipt5.Visible || bbiOtherReceipt.Visible || bbiReceiptList.Visible || bbiReceiptList4.Visible || bbiPaymentBill.Visible || bbiPaymentBillList.Visible;
            groupUser.Visible = bbiActionLog.Visible || bbiMySetting.Visible || bbiRepairDataForScheduling.Visible || bbiConfig.Visible || bbiUpdateProgram.Visible;
            // The same rule applies here for the accounting report group: only the eight items
            // named in this expression decide whether it shows.
            pgpgACC.Visible = bbiReceiptMoneySummary.Visible || bbiReceiptPaymentSummary.Visible || bbiTrackingDebt.Visible || bbiReceiptPlan.Visible || bbiStudentReceiptPlan.Visible
                || bbiDSTangGiamHocSinh.Visible || bbiCongNoSinhVien_TheoNam.Visible || bbiCongNoSinhVien_ToanKhoa.Visible;
            #endregion System
            #region Test
            // bbiReceipt is one of the items created in code. Its visibility is stored here like
            // any other, so code that later puts it on the ribbon inherits the permission.
            bbiReceipt.Visibility = LibMenus.Accounting_Receipt(null, null);
            #endregion

            #region Course
            bbiScience.Visibility = LibMenus.Course_Science(null, null);
            bbiCourse.Visibility = LibMenus.System_Course(null, null);
            bbiTrainingLevel.Visibility = LibMenus.System_TrainingLevel(null, null);
            bbiSpecialBranch.Visibility = LibMenus.Course_SpecialBranch(null, null);
            bbiOffice.Visibility = LibMenus.Course_Office(null, null);
            bbiTeacher.Visibility = LibMenus.Course_Teacher(null, null);
            bbiSchoolTime.Visibility = LibMenus.Schedule_SchoolTime(null, null);
            bbiSubjectGroup.Visibility = LibMenus.Course_SubjectGroup(null, null);
            bbiSubject.Visibility = LibMenus.Course_Subject(null, null);
            bbiArea.Visibility = LibMenus.System_Area(null, null);
            bbiRoom.Visibility = LibMenus.System_Room(null, null);
            bbiSchool.Visibility = LibMenus.System_School(null, null);
            bbiTestSession.Visibility = LibMenus.System_TestSession(null, null);

            bbiLoreLevel.Visibility = LibMenus.System_LoreLevel(null, null);
            bbiRatingMark.Visibility = LibMenus.System_RatingMark(null, null);

            bbiSpecialBranch_SubjectDetail.Visibility = LibMenus.Course_SpecialBranch_SubjectDetail(null, null);
            bbiBigClass.Visibility = LibMenus.Course_BigClass(null, null);
            bbiClass.Visibility = LibMenus.Course_Class(null, null);
            bbiClass_Subject.Visibility = LibMenus.Course_Class_Subject(null, null);
            // The class-subject items set here can be hidden again further down when
            // ALLOW_EDIT_SCHEDULE_AFTER_POST is off. That later override wins over the permission
            // given here.
            bbiClass_Subject43.Visibility = LibMenus.Course_Class_Subject43(null, null);
            bbiClass_SubjectDetail.Visibility = LibMenus.Course_Class_SubjectDetail(null, null);
            bbiSmallClass.Visibility = LibMenus.Course_SmallClass(null, null);

            bbiAutoScheduling.Visibility = LibMenus.Schedule_Auto_Scheduling(null, null);
            bbiAutoTeacherDivision.Visibility = LibMenus.Schedule_Auto_TeacherDivision(null, null);
            bbiTestScheduleOfClass.Visibility = LibMenus.Schedule_TestScheduleOfClass(null, null);
            bbiScheduleOfClass.Visibility = LibMenus.Schedule_ScheduleOfClass(null, null);
            bbiUsedScheduleOfClass.Visibility = LibMenus.Schedule_UsedScheduleOfClass(null, null);
            bbiSummaryTestScheduleOfClass.Visibility = LibMenus.Schedule_SummaryTestScheduleOfClass(null, null);
            bbiSummaryScheduleOfClass.Visibility = LibMenus.Schedule_SummaryScheduleOfClass(null, null);

            bbiScheduleOfTeacher.Visibility = LibMenus.Schedule_ScheduleOfTeacher(null, null);
            bbiTestScheduleOfTeacher.Visibility = LibMenus.Schedule_TestScheduleOfTeacher(null, null);
            bbiUsedScheduleOfTeacher.Visibility = LibMenus.Schedule_UsedScheduleOfTeacher(null, null);
            bbiSummaryScheduleOfTeacher.Visibility = LibMenus.Schedule_SummaryScheduleOfTeacher(null, null);

            bbiScheduleOfRoom.Visibility = LibMenus.Schedule_ScheduleOfRoom(null, null);
            bbiUsedScheduleOfRoom.Visibility = LibMenus.Schedule_UsedScheduleOfRoom(null, null);
            bbiSummaryScheduleOfRoom.Visibility = LibMenus.Schedule_SummaryScheduleOfRoom(null, null);
            bbiRatioPosition.Visibility = LibMenus.Schedule_RatioPosition(null, null);

            bbiQuickChangeSchedule.Visibility = LibMenus.Schedule_ScheduleChanging(null, null);
            bbiScheduleBackup.Visibility = LibMenus.Schedule_ScheduleBackup(null, null);
            bbiScheduleCheckingList.Visibility = LibMenus.Schedule_ScheduleCheckingList(null, null);

            bbiLearningSession.Visibility = LibMenus.Schedule_LearningSession(null, null);

            bbiScheduleTemplate.Visibility = LibMenus.ScheduleTemplate(null, null);
            bbiScheduleTemplateDetail.Visibility = LibMenus.TeachingTime_ScheduleTemplateDetail(null, null);

            bbiTeachingPlan.Visibility = LibMenus.TeachingTime_TeachingPlan(null, null);
            bbiDetailTeachingPlan.Visibility = LibMenus.TeachingTime_DetailTeachingPlan(null, null);

            bbiApproveTeacher_Subject.Visibility = LibMenus.TeachingTime_ApproveTeacher_Subject(null, null);

            bbiWeekTeachingPlan_SelectTeacher.Visibility = LibMenus.TeachingTime_WeekTeachingPlan_SelectTeacher(null, null);
            // Visibility comes from the regular week-plan method even though a click may open the
            // BackUp screen instead. See the bbiWeekTeachingPlan case in bbi_ItemClick.
            bbiWeekTeachingPlan.Visibility = LibMenus.TeachingTime_WeekTeachingPlan(null, null);
            bbiCheckingTeachingTime.Visibility = LibMenus.TeachingTime_CheckingTeachingTime(null, null);
            bbiCheckingTeachingStatistics.Visibility = LibMenus.TeachingTime_CheckingTeachingStatistics(null, null);

            bbiTeachingTimeStatistic.Visibility = LibMenus.TeachingTime_TeachingTimeStatistic(null, null);
            bbiSummaryTeachingSchedule.Visibility = LibMenus.TeachingTime_SummaryTeachingSchedule(null, null);
            bbiDetailTeachingSchedule.Visibility = LibMenus.TeachingTime_DetailTeachingSchedule(null, null);

            bbiWeekTeachingPlanSummary.Visibility = LibMenus.TeachingTime_WeekTeachingPlanSummary(null, null);
            bbiStandardOutput.Visibility = LibMenus.CheckingTeaching_StandardOutput(null, null);
            bbiTeacherTimeStatus.Visibility = LibMenus.TeachingTime_TeacherTimeStatus(null, null);
            bbiTeachingTimeCoefficient.Visibility = LibMenus.TeachingTime_TeachingTimeCoefficient(null, null);
            bbiTeachingTimeCoefficientDetail.Visibility = LibMenus.TeachingTime_TeacherTimeCoefficientDetail(null, null);
            bbiTeachingTimeAdded.Visibility = LibMenus.TeachingTime_TeachingTimeAdded(null, null);

            bbiTeachingProcessOfTeacher.Visibility = LibMenus.TeachingTime_TeachingProcessOfTeacher(null, null);
            bbiCompareRealTeachingAndPlan.Visibility = LibMenus.TeachingTime_CompareRealTeachingAndPlan(null, null);
            bbiCheckingSubjectStatistic.Visibility = LibMenus.StudentManager_SubjectCheckingStatistic(null, null);
            bbiSubjectCheckingMulti.Visibility = LibMenus.StudentManager_SubjectCheckingMulti(null, null);
            bbiDateCheckingStatistic.Visibility = LibMenus.StudentManager_CheckingDateStatistic(null, null);
            bbiDateCheckingMulti.Visibility = LibMenus.StudentManager_CheckingDateMulti(null, null);
            // This assignment replaces the one made earlier from
            // TeachingTime_CheckingTeachingStatistics, so the StudentManager result is what
            // decides this item.
            bbiCheckingTeachingStatistics.Visibility = LibMenus.StudentManager_CheckingTeachingStatistics(null, null);

            bbiSummaryPlan.Visibility = LibMenus.TrainingPlan_SummaryPlan(null, null);
            bbiClassDetailPlan.Visibility = LibMenus.TrainingPlan_ClassDetailPlan(null, null);
            bbiWeekDetailPlan.Visibility = LibMenus.TrainingPlan_WeekDetailPlan(null, null);

            bbiStudentCollectionPeriod.Visibility = LibMenus.StudentCollection_StudentCollectionPeriod(null, null);
            bbiStudentCollectionDetail.Visibility = LibMenus.StudentCollection_StudentCollectionDetail(null, null);
            bbiStudentCollection.Visibility = LibMenus.StudentCollection_StudentCollection(null, null);
            bbiSanctionReview.Visibility = LibMenus.StudentCollection_StudentCollectionSanctionReview(null, null);

            bbiReviewStudentCollection.Visibility = LibMenus.StudentCollection_ReviewStudentCollection(null, null);
            bbiStudentCollectionResult.Visibility = LibMenus.StudentCollection_StudentCollectionResult(null, null);
            bbiStudentCollectionStatistic.Visibility = LibMenus.StudentCollection_StudentCollectionStatistic(null, null);
            bbiStudentForCollection.Visibility = LibMenus.StudentCollection_StudentForCollection(null, null);
            bbiWebStudentCollectionList.Visibility = LibMenus.StudentCollection_WebStudentCollectionList(null, null);

            bbiImportData.Visibility = LibMenus.ImportData(null, null);
            bbiScanMark.Visibility = LibMenus.SubjectMark_ScanMark(null, null);
            bbiScanMarkFile.Visibility = LibMenus.SubjectMark_ScanMarkFile(null, null);
            bbiImportSubjectMark.Visibility = LibMenus.SubjectMark_ImportSubjectMark(null, null);
            bbiSubjectMark.Visibility = LibMenus.SubjectMark_SubjectMarkInput(null, null);
            bbiSubjectMarkDetail.Visibility = LibMenus.SubjectMark_SubjectMarkDetail(null, null);
            bbiSubjectMarkDetailOfCourse.Visibility = LibMenus.SubjectMark_SubjectMarkDetailOfCourse(null, null);
            bbiSyncSubjectMark.Visibility = LibMenus.SubjectMark_SyncSubjectMark(null, null);
            bbiSyncSubjectMark1.Visibility = LibMenus.SubjectMark_SyncSubjectMark1(null, null);
            bbiRepairMarkDetailByClass.Visibility = LibMenus.SubjectMark_MarkDetail_Repair_ByClass(null, null);

            bbiQuantityTraining.Visibility = LibMenus.Student_QuantityTraining(null, null);
            bbiStudent_ModifyReferenceID.Visibility = LibMenus.Student_ModifyReferenceNumber(null, null);
            bbiStudentSkills.Visibility = LibMenus.ImportData_StudentSkills(null, null);

            bbiPlanStatus.Visibility = LibMenus.Schedule_PlanStatus(null, null);
            bbiVillage.Visibility = LibMenus.General_Village(null, null);
            bbiStudentStatistic.Visibility = LibMenus.Student_StudentStatistic(null, null);
            bbiHistoryPrintCer.Visibility = LibMenus.StudentManager_StudentHistoryPrintCer(null, null);

            bbiMealChecking.Visibility = LibMenus.Dorm_MealChecking(null, null);
            bbiMealCheckingPayment.Visibility = LibMenus.Dorm_MealCheckingPayment(null, null);

            bbiExamDate.Visibility = LibMenus.Schedule_ExamDate(null, null);
            bbiClass_MonthInfo.Visibility = LibMenus.Course_Class_MonthInfo(null, null);
            // Compares with Always directly instead of reading Visible, and only these three items
            // count. bbiActionLog, bbiConfig and bbiRepairDataForScheduling, which groupUser
            // counts, do not keep this group visible.
            groupProgram.Visible = bbiMySetting.Visibility == BarItemVisibility.Always
                                        || bbiUpdateProgram.Visibility == BarItemVisibility.Always
                                        || bbiScheduleBackup.Visibility == BarItemVisibility.Always;
            #endregion

            #region StudentManager
            // Student-management items follow the same one-call-per-item pattern. Their ribbon
            // groups get no computed visibility in this method.
            bbiDecision_58.Visibility = LibMenus.StudentManager_Decision58(null, null);
            bbiRegisterClassSubject43.Visibility = LibMenus.StudentManager_RegisterClassSubject(null, null);
            bbiLearningReRegister.Visibility = LibMenus.StudentManager_LearningReRegisterList(null, null);
            bbiRegisterDorm.Visibility = LibMenus.StudentManager_DormList(null, null);
            bbiRegisterClass.Visibility = LibMenus.StudentManager_RegisterClass(null, null);
            bbiRegisterLogicClass.Visibility = LibMenus.StudentManager_RegisterLogicClass(null, null);

            bbiReviewScholarship.Visibility = LibMenus.StudentManager_ReviewScholarship(null, null);
            bbiReviewContinueLearning.Visibility = LibMenus.StudentManager_ReviewContinueLearning(null, null);
            bbiReviewGraduationExam.Visibility = LibMenus.StudentManager_ReviewGraduationExam(null, null);
            bbiGraduationExamRegister.Visibility = LibMenus.StudentManager_GraduationExamRegister(null, null);
            bbiReRegister.Visibility = LibMenus.StudentManager_ReRegisterList(null, null);

            bbiMovingClassOfStudentStatistic.Visibility = LibMenus.StudentManager_MovingClassOfStudentStatistic(null, null);
            bbiMoveStudent.Visibility = LibMenus.StudentManager_StudentMove(null, null);

            bbiRegisterGraduationPractice.Visibility = LibMenus.StudentManager_RegisterGraduationPractice(null, null);
            bbiGraduationStatistics.Visibility = LibMenus.StudentManager_GraduationStatistics(null, null);
            bbiSanctionStatistic.Visibility = LibMenus.StudentManager_SanctionStatistic(null, null);
            bbiRewardStatistic.Visibility = LibMenus.StudentManager_RewardStatistic(null, null);
            bbiDecision58Statistic.Visibility = LibMenus.StudentManager_Decision58Statistic(null, null);
            bbiEthicStatistic.Visibility = LibMenus.StudentManager_EthicMarkStatistic(null, null);
            bbiGraduationResult.Visibility = LibMenus.StudentManager_GraduationResult(null, null);
            bbiGraduationSummary.Visibility = LibMenus.StudentManager_GraduationSummary(null, null);

            bbiMakeStudentList.Visibility = LibMenus.StudentManager_MakeStudentList(null, null);
            bbiMakeGraduationExamSchedule.Visibility = LibMenus.StudentManager_MakeGraduationExamSchedule(null, null);
            bbiStudentMarkSummary.Visibility = LibMenus.StudentManager_SubjectResultSummary(null, null);
            bbiLearningSummary.Visibility = LibMenus.StudentManager_LearningSummary(null, null);
            bbiReLearningSummary.Visibility = LibMenus.StudentManager_ReLearningSummary(null, null);
            bbiDecision58Summary.Visibility = LibMenus.StudentManager_Decision58Summary(null, null);

            #endregion StudentManager
            #region EthicMark
            bbiSummaryEthicMark.Visibility = LibMenus.EthicMark_EthicMarkSummary(null, null);
            bbiSemesterEthicMark.Visibility = LibMenus.EthicMark_SemesterEthicMark(null, null);

            bbiMonthEthicMark.Visibility = LibMenus.EthicMark_MonthEthicMark(null, null);

            bbiReward.Visibility = LibMenus.EthicMark_Reward(null, null);
            bbiSanction.Visibility = LibMenus.EthicMark_Sanction(null, null);
            bbiDailySanctionList.Visibility = LibMenus.EthicMark_DailySanctionList(null, null);
            bbiDailySanctionMulti.Visibility = LibMenus.EthicMark_DailySanctionMulti(null, null);
            #endregion EthicMark
            #region Student
            bbiStudent.Visibility = LibMenus.Student_Student(null, null);
            bbiMakeStudentCode.Visibility = LibMenus.Student_MakeStudentCode(null, null);
            bbiConfirmStudent.Visibility = LibMenus.Student_ConfirmStudent(null, null);
            #endregion Student
            #region Learning;
            #endregion Learning
            #region Account
            #endregion Account
            #region Exam
            // The exam items are gated like the rest, even though several of their click cases
            // pass null instead of this form.
            bbiQuestionGroupList.Visibility = LibMenus.Exam_QuestionGroupList(null, null);
            bbiLessonList.Visibility = LibMenus.Exam_LessonList(null, null);
            bbiQuestionBankList.Visibility = LibMenus.Exam_QuestionBankList(null, null);
            bbiLoreMatrix.Visibility = LibMenus.Exam_LoreMatrix(null, null);
            bbiQuestionDetail.Visibility = LibMenus.Exam_QuestionDetail(null, null);
            bbiQuestionReview.Visibility = LibMenus.Exam_QuestionReview(null, null);
            bbiQuestionList.Visibility = LibMenus.Exam_QuestionList(null, null);
            bbiImportQuestion.Visibility = LibMenus.Exam_ImportQuestion(null, null);
            bbiQuestionPlan.Visibility = LibMenus.Exam_QuestionPlan(null, null);

            bbiExamSchemaDetail.Visibility = LibMenus.Exam_ExamSchemaDetail(null, null);
            bbiExamDetail.Visibility = LibMenus.Exam_ExamDetail(null, null);
            bbiExamSchemaList.Visibility = LibMenus.Exam_ExamSchemaList(null, null);
            bbiExamList.Visibility = LibMenus.Exam_ExamList(null, null);
            bbiSameExamList.Visibility = LibMenus.Exam_SameExamList(null, null);
            bbiShareExamTestSchedule.Visibility = LibMenus.Exam_ShareExamTestSchedule(null, null);
            bbiShareSameExamTestSchedule.Visibility = LibMenus.Exam_ShareSameExamTestSchedule(null, null);
            bbiShareExamStudent.Visibility = LibMenus.Exam_ShareExamStudent(null, null);
            bbiDoneExam.Visibility = LibMenus.Exam_DoneExam(null, null);
            bbiDoneExamOnlineList.Visibility = LibMenus.Exam_DoneExamOnlineList(null, null);
            bbiSummaryForTestSchedule.Visibility = LibMenus.Exam_SummaryForTestSchedule(null, null);
            bbiExamStatistic_Quality.Visibility = LibMenus.Exam_ExamStatistic_Quality(null, null);
            frmQuestionStatistic_TrueFalse.Visibility = LibMenus.Exam_QuestionStatistic_TrueFalse(null, null);

            #endregion
            // The ribbon opens on the first page in the Pages collection, whatever page the
            // designer left selected.
            ribbon.SelectedPage = ribbon.Pages[0];
            // ReadIcon copies the image into Persistence under "IconMain" and AppOpen reads it
            // back under the same key, so ReadIcon must run first. When it returns false, because
            // the file is absent or a step threw, the built-in bg resource becomes the status-bar
            // background.
            if (ReadIcon())
                ribbonStatusBar.BackgroundImage = Image.FromStream(Persistence.AppOpen("IconMain"));
            else
                ribbonStatusBar.BackgroundImage = global::MainManager.Properties.Resources.bg;
            bbiReceiptFor43.Visibility = LibMenus.FrmReceiptFor43(null, null);
            bbiClass43.Visibility = LibMenus.FrmClass43(null, null);
            // bbiTimeCurrent joins the status bar here and gets its caption once. Nothing in this
            // class refreshes it, so it keeps the date text from when Load ran.
            ribbonStatusBar.ItemLinks.Add(bbiTimeCurrent);
            bbiTimeCurrent.Caption = CommonFunction.LoadCurrentLongDateText();
            // Placed after all permission assignments on purpose. When the setting is off, these
            // three class-subject items are hidden even for users whose permission said Always,
            // because this line runs last.
            if (!SystemTables.Check("ALLOW_EDIT_SCHEDULE_AFTER_POST"))
            {
                bbiClass_SubjectDetail.Visibility = BarItemVisibility.Never;
                bbiClass_Subject43.Visibility = BarItemVisibility.Never;
                bbiClass_Subject.Visibility = BarItemVisibility.Never;
            }
            // The bar manager is handed the ribbon before the shared grid-column item is read.
            // That item is then added to groupProgram and forced to Always, whatever the user's
            // permissions.
            SearchingGridColumn.AddBarManager(ribbon);
            bbiGridColumn = SearchingGridColumn.GridColumnBarItem;
            groupProgram.ItemLinks.Add(bbiGridColumn);
            bbiGridColumn.Visibility = BarItemVisibility.Always;
            // bbiLearningSummary was already set from this method in the student-management block;
            // calling it again gives the same result.
            bbiLearningSummary.Visibility = LibMenus.StudentManager_LearningSummary(null, null);
            bbiThongKeKetQuaTotNghiep.Visibility = LibMenus.StudentManager_ThongKeKetQuaTotNghiep(null, null);
            #region HRM

            // Human-resources items follow the same pattern. Their page and groups get no computed
            // visibility here, so they keep their designer setting even when every item on them is
            // hidden. The warehouse block below has the same limitation.
            bbiEmployeeDetail.Visibility = LibMenus.HumanManager_EmployeeDetail(null, null);
            bbiEmployeeList.Visibility = LibMenus.HumanManager_EmployeeList(null, null);
            bbiPersonalRelationDetail.Visibility = LibMenus.HumanManager_PersonalRelationDetail(null, null);
            bbiEmployeeFileDetail.Visibility = LibMenus.HumanManager_EmployeeFileDetail(null, null);
            bbiPersonalRelationList.Visibility = LibMenus.HumanManager_PersonalRelationList(null, null);
            bbiEmployeeFileList.Visibility = LibMenus.HumanManager_EmployeeFileList(null, null);
            bbiBankAccount.Visibility = LibMenus.HumanManager_BankAccount(null, null);
            bbiContractDetail.Visibility = LibMenus.HumanManager_ContractDetail(null, null);
            bbiTrainingDetail.Visibility = LibMenus.HumanManager_TrainingDetail(null, null);
            bbiTaskDetail.Visibility = LibMenus.HumanManager_TaskDetail(null, null);
            bbiContractList.Visibility = LibMenus.HumanManager_ContractList(null, null);
            biiTrainingList.Visibility = LibMenus.HumanManager_TrainingList(null, null);
            bbiTaskList.Visibility = LibMenus.HumanManager_TaskList(null, null);
            bbiRewardDetail.Visibility = LibMenus.HumanManager_RewardDetail(null, null);
            bbiSanctionDetail.Visibility = LibMenus.HumanManager_SanctionDetail(null, null);
            bbiRewardList.Visibility = LibMenus.HumanManager_RewardList(null, null);
            bbiSanctionList.Visibility = LibMenus.HumanManager_SanctionList(null, null);
            bbiSanctionReceipt.Visibility = LibMenus.Accounting_SanctionReceipt(null, null);
            bbiSanctionReceiptList.Visibility = LibMenus.Accounting_SanctionReceiptList(null, null);
            bbiUpSalaryReview.Visibility = LibMenus.HumanManager_UpSalaryReview(null, null);
            bbiMonthSub.Visibility = LibMenus.HumanManager_MonthSub(null, null);
            bbiYearSalary.Visibility = LibMenus.HumanManager_YearSalary(null, null);
            bbiMonthSalary.Visibility = LibMenus.HumanManager_MonthSalary(null, null);
            bbiHRSummaryReport.Visibility = LibMenus.HumanManager_HRSummaryReport(null, null);
            bbiSeniorityAllowances.Visibility = LibMenus.HumanManager_SeniorityAllowances(null, null);
            bbiEmployeeStatus.Visibility = LibMenus.HumanManager_EmployeeStatus(null, null);
            #endregion
            #region Warehouse
            // Warehouse and device items. Some take their value from a method in another family,
            // such as bbiScheduleCheckingSummary from StudentManager_ScheduleCheckingSummary, so
            // search by item name when moving lines.
            bbiDeviceBranch.Visibility = LibMenus.Warehouse_DeviceBranch(null, null);
            bbiItemCategory.Visibility = LibMenus.Warehouse_ItemCategory(null, null);
            bbiUnit.Visibility = LibMenus.Warehouse_Unit(null, null);
            bbiItem.Visibility = LibMenus.Warehouse_Item(null, null);
            bbiItemGroup.Visibility = LibMenus.Warehouse_ItemGroup(null, null);

            bbiScheduleCheckingSummary.Visibility = LibMenus.StudentManager_ScheduleCheckingSummary(null, null);

            bbiDeviceCategory.Visibility = LibMenus.Warehouse_DeviceCategory(null, null);
            bbiDeviceGroup.Visibility = LibMenus.Warehouse_DeviceGroup(null, null);
            bbiDeviceKind.Visibility = LibMenus.Warehouse_DeviceKind(null, null);
            bbiDeviceStatus.Visibility = LibMenus.Warehouse_DeviceStatus(null, null);
            bbiCountry.Visibility = LibMenus.Warehouse_Country(null, null);
            bbiDevice.Visibility = LibMenus.Warehouse_Device(null, null);

            bbiStore.Visibility = LibMenus.Warehouse_Store(null, null);

            bbiPartner.Visibility = LibMenus.Warehouse_Partner(null, null);
            bbiStyle.Visibility = LibMenus.Warehouse_Style(null, null);

            // The employee object, type and special-job items are gated through Warehouse_
            // methods, not HumanManager_ ones.
            bbiEmployeeObject.Visibility = LibMenus.Warehouse_EmployeeObject(null, null);
            bbiEmployeeType.Visibility = LibMenus.Warehouse_EmployeeType(null, null);
            bbiSpecialJob.Visibility = LibMenus.Warehouse_SpecialJob(null, null);

            bbiInputType.Visibility = LibMenus.Warehouse_InputType(null, null);
            bbiOutputType.Visibility = LibMenus.Warehouse_OutputType(null, null);
            bbiTransferType.Visibility = LibMenus.Warehouse_TransferType(null, null);

            bbiInputVoucherDetail.Visibility = LibMenus.Warehouse_InputVoucherDetail(null, null);
            bbiOutputVoucherDetail.Visibility = LibMenus.Warehouse_OutputVoucherDetail(null, null);
            bbiTransferVoucherDetail.Visibility = LibMenus.Warehouse_TransferVoucherDetail(null, null);

            bbiRepairVoucherDetail.Visibility = LibMenus.Warehouse_RepairVoucherDetail(null, null);
            bbiRemoveVoucherDetail.Visibility = LibMenus.Warehouse_RemoveVoucherDetail(null, null);

            bbiInputVoucherList.Visibility = LibMenus.Warehouse_InputVoucherList(null, null);
            bbiOutputVoucherList.Visibility = LibMenus.Warehouse_OutputVoucherList(null, null);
            bbiTransferVoucherList.Visibility = LibMenus.Warehouse_TransferVoucherList(null, null);

            bbiRepairVoucherList.Visibility = LibMenus.Warehouse_RepairVoucherList(null, null);
            bbiRemoveVoucherList.Visibility = LibMenus.Warehouse_RemoveVoucherList(null, null);

            bbiInputOrderList.Visibility = LibMenus.Warehouse_InputOrderList(null, null);
            bbiOutputOrderList.Visibility = LibMenus.Warehouse_OutputOrderList(null, null);
            bbiInputOrderDetail.Visibility = LibMenus.Warehouse_InputOrderDetail(null, null);
            bbiOutputOrderDetail.Visibility = LibMenus.Warehouse_OutputOrderDetail(null, null);
            bbiInStockSummary.Visibility = LibMenus.Warehouse_InStockSummary(null, null);
            bbiInOutSummaryDetail.Visibility = LibMenus.Warehouse_InOutSummaryDetail(null, null);
            bbiCheckingVoucher.Visibility = LibMenus.Warehouse_CheckingVoucher(null, null);
            bbiInternalExpenseReport.Visibility = LibMenus.Warehouse_InternalExpenseReport(null, null);
            bbiDinhMucNhienLieu.Visibility = LibMenus.Warehouse_DinhMucNhienLieu(null, null);
            #endregion Warehouse
            #region Thi

            #endregion
            bbiLoreLevel.Visibility = LibMenus.System_LoreLevel(null, null);
            bbiRatingMark.Visibility = LibMenus.System_RatingMark(null, null);
            bbiSeniorityScale.Visibility = LibMenus.HumanManager_SeniorityScale(null, null);
            bbiMonthSalaryDetail.Visibility = LibMenus.HumanManager_MonthSalaryDetail(null, null);
            // The last two items are set here only when two conditions hold: a named source file
            // sits in the startup folder, and the menu-update text contains the item name.
            // Otherwise they keep what earlier lines gave them; bbiSanctionReview keeps its value
            // from the student-collection block.
            if(path != null)
            {
                // Contains is a plain substring test. Text "bbiSeniorityBonus;bbiOther" passes,
                // and so would text that only holds a longer name beginning with
                // "bbiSeniorityBonus". Without MenuUpdateData.txt, menuSaveUpdate stays empty and
                // both tests fail. The path is joined with a backslash.
                if (File.Exists(path + "\\" + "SeniorityBonusSettingForm.cs") && menuSaveUpdate.Contains("bbiSeniorityBonus"))
                    bbiSeniorityBonus.Visibility = LibMenus.HumanManager_SeniorityBonus(null, null);
                if (File.Exists(path + "\\" + "SanctionChange.cs") && menuSaveUpdate.Contains("bbiSanctionReview"))
                    bbiSanctionReview.Visibility = LibMenus.StudentCollection_StudentCollectionSanctionReview(null, null);
            }
        }
        #region MenuUpdate
        /// <summary>
        /// Startup folder, set by MenuAttach from the constructor. Load looks for the optional
        /// source files in it.
        /// </summary>
        string path;
        /// <summary>
        /// Starts empty so the Contains tests in Load return false, rather than throwing, when no
        /// update file exists.
        /// </summary>
        string menuSaveUpdate = "";
        /// <summary>
        /// Reads the whole of MenuUpdateData.txt from the startup folder into menuSaveUpdate. Load
        /// only searches it for item names as substrings, so any separator works. Calling this
        /// again re-reads the file but does not change the ribbon by itself; only Load applies it.
        /// </summary>
        public void MenuAttach()
        {
            path = Application.StartupPath;
            if (File.Exists(path + "\\" + "MenuUpdateData.txt"))
            {
                menuSaveUpdate = File.ReadAllText(path + "\\" + "MenuUpdateData.txt");
            }
        }
        #endregion
        /// <summary>
        /// Set by radLoginStation_Load from the login box. When it is empty, the login station's
        /// first button ends the process instead of closing the window.
        /// </summary>
        string userName;
        /// <summary>
        /// Prepares the login station. It shows the update file's version, shows the window, trims
        /// the menu when SHOW_ALL_MENU is off, tries a remembered sign-in through ReadInfo, and
        /// finally records the typed user name. Because ReadInfo runs before userName is read, a
        /// remembered sign-in that succeeds has already hidden the login window by then.
        /// </summary>
        private void radLoginStation_Load(object sender, EventArgs e)
        {
            // An empty InnerText skips the version read and leaves lblVersion unchanged. A path to
            // a file that does not exist makes GetVersionInfo throw FileNotFoundException.
            if (!string.IsNullOrEmpty(lblUpdateFile.InnerText))
            {
                FileVersionInfo myFileVersionInfo = FileVersionInfo.GetVersionInfo(lblUpdateFile.InnerText);
                lblVersion.Text = myFileVersionInfo.FileVersion;//lấy phiên bản sau cùng update lên host
            }
            // Shown before ReadInfo runs, so a remembered sign-in that succeeds hides it again
            // straight away and the user may barely see it.
            radLoginStation.Show();
            // When the SHOW_ALL_MENU setting is off, three extra parts are hidden here whatever
            // the permissions gave them: bbiMyOffice, pageFam and papeDecision58Statistic.
            if (!SystemTables.Check("SHOW_ALL_MENU"))
            {
                bbiMyOffice.Visibility = BarItemVisibility.Never;
                pageFam.Visible = false;
                papeDecision58Statistic.Visible = false;
            }
            ReadInfo();
            // EditValue must not be null here, because ToString on a null value throws
            // NullReferenceException. ReadInfo does not fill this box, so the value is whatever
            // the login form itself holds.
            userName = radLoginStation.txtUserName.EditValue.ToString();
        }
        /// <summary>
        /// Handles the login station's buttons by position in its button collection. Index 0 leaves
        /// and index 1 signs in; any other index is ignored.
        /// </summary>
        private void radLoginStation_ButtonClicked(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            switch (e.Button.Index)
            {
                case 0:
                    // With a known user name, Close() goes through frmRMain_FormClosing as a user
                    // close, so the window is hidden to the tray rather than ending the program.
                    if (!string.IsNullOrEmpty(userName))
                    {
                        Close();
                    }
                    else
                        System.Diagnostics.Process.GetCurrentProcess().Kill();
                    break;
                case 1:
                    // The password is trimmed before encryption and checking, but USER_PASSWORD
                    // below stores the untrimmed text. Example: typing "abc " is checked as "abc"
                    // and stored as "abc ".
                    var rel = LibConnection.GetConnection(radLoginStation.txtUserName.EditValue.ToString(), EnCrypt.Encrypt(radLoginStation.txtPassWord.EditValue.ToString().Trim()));
                    // ResultCode 0 is the only success value. Every other code leaves the login
                    // window open with a red message.
                    if (rel.ResultCode == 0)
                    {
                        SystemTables.USER_NAME = radLoginStation.txtUserName.EditValue.ToString();
                        SystemTables.USER_PASSWORD = radLoginStation.txtPassWord.EditValue.ToString();
                        // The database name reported by the connection result is stored here;
                        // UpdateInfo shows it in the status bar.
                        SystemTables.DatabaseName = rel.DATA_SOURCE;
                        SystemTables.SPTParam Param = new SystemTables.SPTParam();
                        Param.CommandText = SystemParams.PROC_VAR_REQUIRE;
                        // Loads system variables with the PROC_VAR_REQUIRE command through
                        // SPT_SYSTEM_VAR. The table sits under RETURN_VALUE in the result, and a
                        // null table skips the loop so gVariables stays as it was.
                        SortedList Result = AccessData.ExecuteProcedure("SPT_SYSTEM_VAR", Param);
                        DataTable dtb = (DataTable)Result[SystemParams.RETURN_VALUE];
                        if (dtb != null)
                            foreach (DataRow dr in dtb.Rows)
                                SystemTables.gVariables.Add(dr["VAR_CODE"], dr["VAR_VALUE"]);
                        // Permissions are reloaded for the new user before UpdateInfo refreshes
                        // the captions. Item visibility is not recomputed here, because only Load
                        // assigns it.
                        ReadUserPermission();
                        UpdateInfo();
                        radLoginStation.Hide();
                    }
                    else
                    {
                        // Codes 2 and 3 get fixed messages, one for the user name and one for the
                        // password. Any other non-zero code shows the connection result's own
                        // ResultMessage.
                        radLoginStation.lblMessage.Text = rel.ResultCode == 2 ? "Tên truy cập không đúng." : rel.ResultCode == 3 ? "Mật khẩu không đúng" : rel.ResultMessage;
                        radLoginStation.lblMessage.ForeColor = System.Drawing.Color.Red;
                    }
                    break;
            }
        }
        /// <summary>
        /// Restores the remembered account when the decrypted flag equals "True". It takes the user
        /// name and password stored in the configuration, checks them with
        /// LibConnection.GetConnection, loads permissions and system variables, and hides the
        /// login window. A failed check leaves the login window up with its message. Any exception
        /// leaves the login window up, shows the message and moves focus to the password box.
        /// </summary>
        private void ReadInfo()
        {
            try
            {
                // A new ConfigurationValues is read on each call, so a value saved by
                // frmRMain_FormClosing in an earlier run is picked up here.
                var root = new ConfigurationValues();
                // A missing key leaves chkRemember as it was, unchecked for the CheckEdit created
                // with this form, so no automatic sign-in is tried.
                if (root.getValue(SystemParams.REMEMBER_ACCOUNT) != null)
                    chkRemember.Checked = "True" == EnCrypt.Decrypt(root.getValue(SystemParams.REMEMBER_ACCOUNT));

                if (chkRemember.Checked)//TH nhớ mật khẩu
                {
                    // The stored password is trimmed before encryption, the same as on the login
                    // button, so trailing spaces in the configuration do not affect the check.
                    var rel = LibConnection.GetConnection(root.USER_NAME, EnCrypt.Encrypt(root.USER_PASS.Trim()));
                    if (rel.ResultCode != 0)
                    {
                        radLoginStation.lblMessage.Text = rel.ResultCode == 2 ? "Tên truy cập không đúng." : rel.ResultCode == 3 ? "Mật khẩu không đúng" : rel.ResultMessage;
                        radLoginStation.lblMessage.ForeColor = System.Drawing.Color.Red;
                        return;
                    }
                    SystemTables.USER_NAME = root.USER_NAME;
                    SystemTables.USER_PASSWORD = root.USER_PASS;
                    // Set from the working directory, which ReadIcon uses to build its image path.
                    // It can differ from the startup folder that MenuAttach reads.
                    SystemTables.gInstallPath = Directory.GetCurrentDirectory();
                    // Permissions are loaded before the system variables here, the reverse of the
                    // login button's order. Each step stands alone, so either order gives the same
                    // state.
                    ReadUserPermission();
                    SystemTables.SPTParam Param = new SystemTables.SPTParam();
                    Param.CommandText = SystemParams.PROC_VAR_REQUIRE;
                    SortedList Result = AccessData.ExecuteProcedure("SPT_SYSTEM_VAR", Param);
                    DataTable dtb = (DataTable)Result[SystemParams.RETURN_VALUE];
                    if (dtb != null)
                        foreach (DataRow dr in dtb.Rows)
                            SystemTables.gVariables.Add(dr["VAR_CODE"], dr["VAR_VALUE"]);
                    UpdateInfo();
                    // Reached only after ResultCode 0 and a completed load. Any exception in
                    // between skips this line and lands in the catch, leaving the login window up.
                    radLoginStation.Hide();
                }
            }
            catch (Exception ex)
            {
                if (dtpCertificate != null)
                {
                    dtpCertificate.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    dtpCertificate.Caption = string.Format("Giấy chứng nhận sử dụng có hiệu lực tới ngày {0}.", SystemTables.ExpireDate);
                    dtpCertificate.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    dtpCertificate.Caption = string.Format("Giấy chứng nhận sử dụng có hiệu lực tới ngày {0}.", SystemTables.ExpireDate);
                }
                // The exception text goes into the login message in red. Focus then moves to the
                // password box, found by name in pnStation; if no TextEdit named txtPassWord is
                // there, the as-cast yields null and the Focus call throws from inside this catch.
                radLoginStation.lblMessage.Text = ex.Message;
                radLoginStation.lblMessage.ForeColor = System.Drawing.Color.Red;
                (radLoginStation.pnStation.Controls["txtPassWord"] as DevExpress.XtraEditors.TextEdit).Focus();
            }
        }
        /// <summary>
        /// Refreshes the status bar after a sign-in: a greeting built from USER_NAME and
        /// SystemTables.SchoolCaption, the database caption, and an enabled exit button. Both
        /// sign-in paths call it only after ResultCode 0, so a failed attempt keeps the old
        /// captions. Example: user "u01" at school "School A" gives the greeting followed by "u01
        /// (School A)".
        /// </summary>
        private void UpdateInfo()
        {
            sttUserInfo.Caption = "Xin chào " + SystemTables.USER_NAME + " (" + SystemTables.SchoolCaption + ")";
            sttConnectionInfo.Caption = "SQL: " + SystemTables.DatabaseName;
            bbiExit.Enabled = true;
        }
        /// <summary>
        /// Looks for the main image inside the TextFile.DIRECTORY_LOADING_IMAGE folder under
        /// gInstallPath and hands the open stream to Persistence under "IconMain". Returns true
        /// only when the file exists and the hand-off does not throw. A missing file or any
        /// exception gives false, and Load then uses the built-in resource.
        /// </summary>
        private bool ReadIcon()
        {
            string Path = SystemTables.gInstallPath + "\\" + TextFile.DIRECTORY_LOADING_IMAGE + "\\" + TextFile.MAIN_IMAGE;
            try
            {
                if (File.Exists(Path))
                {
                    // The stream is opened read-only and passed on without being closed here, so
                    // Persistence receives it still open.
                    FileStream file = new FileStream(Path, FileMode.Open, FileAccess.Read);
                    Persistence.AppWrite("IconMain", file);
                    return true;
                }
            }
            catch { return false; }
            return false;
        }
        /// <summary>
        /// Loads the menu permission table for SystemTables.USER_NAME through SPT_SYSTEM_USER_MENU,
        /// passing the name as the USER_MENU parameter. USER_NAME must therefore be set first,
        /// which both sign-in paths do before calling this.
        /// </summary>
        private void ReadUserPermission()
        {
            SystemTables.SPTParam Param = new SystemTables.SPTParam();
            Param.AppendParameter("USER_MENU", SystemTables.USER_NAME);
            Param.CommandText = "SPT_SYSTEM_USER_MENU";
            SortedList Result = AccessData.ExecuteProcedure("SPT_SYSTEM_USER_MENU", Param);
            // The table replaces gPermissions only when it is not null. A null result keeps
            // whatever table was there before, including one loaded for an earlier user.
            if ((DataTable)Result[SystemParams.RETURN_VALUE] != null)
                SystemTables.gPermissions = (DataTable)Result[SystemParams.RETURN_VALUE];
        }
    }
}
