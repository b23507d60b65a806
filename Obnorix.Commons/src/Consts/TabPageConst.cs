/*
 * Collects the string keys that name tab pages and their views as public constants. The value is
 * what identifies a page, and it does not always spell out the constant's name. Every value is
 * distinct, so a given string maps back to exactly one constant. Because they are const, the
 * values are compiled into every assembly that uses them, so changing one means rebuilding those
 * callers as well.
 */
namespace Obnorix.Commons.Consts
{
    /// <summary>
    /// TabPage页名称标识
    /// </summary>
    public class TabPageConst
    {
        // 课程管理-首页
        public const string COUSE_MANAGE = "CourseHomeView";

        // 课程管理-详细信息
        public const string COURSE_DETAIL = "CourseDetailArrangeHomeView";

        // 课程管理-课件报备
        public const string COURSE_MATERIAL_MANAGE = "CoursemMaterialHomeView";

        // 教室资源-教室预约
        public const string ROOM_RESERVE = "RoomReserveView";
        
        // 学员课程-课程详情
        public const string STUDENT_COURSE_DETAIL = "StudentCourseDetailView";

        // 学员课程-学生课程
        public const string STUDENT_COURSE = "StudentCourseView";

        // 教师课程-教师课程
        public const string TEACHER_COURSE_DETAIL = "TeacherCourseDetailView";

        // 教师课表-教师个人课表
        public const string TEACHER_WEEK_COURSE_DETAIL = "TeacherWeekCourseDetailView";

        // 教师考勤
        public const string TEACHER_ATTENDANCE = "TeacherAttendanceHomeView";

        // 课程考勤-课程签到
        public const string COURSE_TODAY_ATTENDANCE = "CourseTodayAttendView";

        // 学员考勤-学员签到
        public const string STUDENT_ATTENDANCE = "StudentAttendanceHomeView";

        // 学员考勤-请假
        public const string STUDENT_HOLIDAY = "StudentHolidayHomeView";

        // 教师管理-教师资料
        public const string TEACHER_HOME = "TeacherHomeView";

        // 学员管理-学员资料
        public const string STUDENT_HOME = "StudentHomeView";

        // 员工管理-员工资料
        public const string STAFF_HOME = "StaffHomeView";

        // 提成-首页
        public const string PREMIUM_HOME = "PremiumHomeView";

        // 教师工资-首页
        public const string TEACHER_SALARY_HOME = "TeacherSalaryHomeView";

        // 教师提成
        public const string TEACHER_PREMIUM_HOME = "CourseSettlementView";

        // 员工工资-首页
        public const string STAFF_SALARY_HOME = "StaffSalaryHomeView";

        // 员工账户-首页
        public const string STAFF_ACCOUNT_HOME = "StaffAccountHomeView";

        // 工资记录-首页
        public const string STAFF_SALARY_HISTORY_HOME = "StaffSalaryHistoryHomeView";

        // 财务管理-线下报名
        public const string UNPAY_ORDER_HOME = "UnpayOrderHomeView";

        // 财务资料-学员账户
        public const string STUDENT_ACCOUNT_HOME = "StudentAccountHomeView";

        // 财务资料-学员充值
        public const string STUDENT_TOPUP_HOME = "StudentTopupHomeView";

        // 财务资料-学员提现
        public const string STUDENT_TAKE_CASH_HOME = "StudentTakeCashHomeView";

        // 财务资料-学员课程退费
        public const string STUDENT_COURSE_REVOKE_HOME = "StudentCourseRevokeView";

        // 财务管理-学员账单
        public const string PAY_ORDER_HOME = "PayOrderHomeView";

        // 员工结算-首页
        public const string STAFF_SETTLE_SALARY_HOME = "StaffSettleSalaryHomeView";

        // 员工统计-首页
        public const string STAFF_SALARY_STATISTIC = "StaffSalaryStatisticView";

        // 教师账户-首页
        public const string TEACHER_ACCOUNT_HOME = "TeacherAccountHomeView";

        // 教师结算-结算统计
        public const string TEACHER_COUNT_SALARY = "TeacherCountSalaryView";

        // 教师结算-首页
        public const string TEACHER_SETTLE_SALARY_HOME = "TeacherSettleSalaryHomeView";

        // 教师统计-首页
        public const string TEACHER_SALARY_STATISTIC = "TeacherSalaryStatisticView";

        // 公司账户-转账
        public const string COMPANY_TRANSFER_HOME = "CompanyTransferHomeView";

        // 公司帐户-现金流水
        public const string CAPITAL_FLOWS_HOME = "CapitalFlowsHomeView";

        // 学员管理-学员积分
        public const string STUDENT_CREDIT_HOME = "StudentCreditHomeView";

        // 基础设置-学校设置
        public const string SCHOOL_SETTING_HOME = " SchoolSettingHomeView";

        // 员工管理-员工提成
        public const string STAFF_PREMIUM_HOME = "StaffPremiumHomeView";

        // 用户权限-用户设置
        public const string ROLE_HOME = "RoleHomeView";

        // 短信管理-短信
        public const string SMS_HOME = "SMSHomeView";

        // 短信管理-发短信
        public const string SMS_SEND_VIEW = "SMSSendView";

        // 系统管理-备份设置
        public const string BACKUP_HOME = "BackupHomeView";

        // 常用菜单
        public const string FREQUENCY_MENU = "FrequencyMenuHomeView";

        // 报名管理-招生统计
        public const string APPLY_RECRUIT_HOME = "ApplyRecruitStatisticsView";

        // 教师统计-教师提成统计
        public const string TEACHER_PREMIUM_STATISTICS = "TeacherPremiumStatisticsView";

        // 报名统计-开班统计
        public const string APPLY_COURSE_STATISTICS = "ApplyCourseStatisticsView";

        // 流失统计-学员流失统计
        public const string STUDENT_OUTFLOW_STATISTICS = "StudentOutflowStatisticsView";

        // 学员统计-学员留存统计
        public const string STUDENT_KEEPING_STATISTICS = "StudentKeepingStatisticsView";

        // 课程管理-排课
        public const string SCHEDULER_HOME = "SchedulesHomeView";

        // 课程管理-试听预约
        public const string TRIAL_MANAGE_VIEEW = "TrialManageView";

        //教师考勤统计
        public const string TEACHER_STAFF_ATTENDANCE_VIEEW = "TeacherStaffAttendanceView";

        //系统日志
        public const string JOBLOG_HOME = "JobLogHomeView";

        #region 弹出教师/学生/报名信息各TabPage页

        /// <summary>
        /// These three name the tab pages inside the pop-up that shows teacher, student or
        /// enrolment details. They use an xtraTabPage prefix rather than the View suffix of the
        /// page keys above.
        /// </summary>
        public const string XTRA_TABPAGE_ARRANGEINFOARR = "xtraTabPageArrangeInfo"; //排课安排信息
        public const string XTRA_TABPAGE_BASEINFO = "xtraTabPageBaseInfo"; //基本信息
        public const string XTRA_TABPAGE_APPLYINFO = "xtraTabPageApplyInfo"; //报名信息

        #endregion

        #region 基础设置->TabPage

        /// <summary>
        /// These two name the tab pages of the basic settings screen. Their values start with
        /// TabPage and carry no View suffix, unlike the page keys.
        /// </summary>
        public const string XTRA_TABPAGE_BASESET_LESSONTIME = "TabPageLessontime"; //时间设置TabPage
        public const string XTRA_TABPAGE_BASESET_SCHOOL = "TabPageSchool"; //校区班级教室设置TabPage

        #endregion

        /// <summary>
        /// The remaining view keys sit outside both regions. Like the rest, each is matched by its
        /// value, so a lookup must use the string exactly as written here.
        /// </summary>
        public const string AUTO_ATTENDANCE_VIEW = "AutoAttendanceView";//指纹考勤配置界面
        /// <summary>
        /// The three customer-service keys that follow cover the relation list, the detail view and
        /// access assignment. Each has its own value, so they open as separate pages.
        /// </summary>
        public const string CUSTOMER_RELATION_VIEW = "CustomerRelationView";//客服关系页面
        public const string CUSTOMER_DETIAL_VIEW= "CustomerDetailView";//群客服详细界面
        public const string CUSTOMER_ACCESS_VIEW = "CustomerAccessView";//客服权限分配界面
        /// <summary>
        /// Buying and selling of teaching materials are separate views with separate keys, even
        /// though they share a subject.
        /// </summary>
        public const string COURSE_MATERIAL_BUY_HOME_VIEW = "CourseMaterialBuyHomeView";//购入教材界面
        public const string COURSE_MATERIAL_SELL_HOME_VIEW = "CourseMaterialSellHomeView";//售出教材界面
        /// <summary>
        /// This key belongs to the detail view of lost students, which is distinct from
        /// STUDENT_OUTFLOW_STATISTICS above.
        /// </summary>
        public const string STUDENT_OUTFLOW_DETAIL_HOME_VIEW = "StudentOutflowDetialHomeView";//流失学员详细信息界面
    }
}
