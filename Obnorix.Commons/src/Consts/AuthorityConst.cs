/*
 * Defines numeric codes whose decimal digits encode their place in a menu tree. A four-digit top
 * menu such as 1201 gains two digits per level, so 120118 is an item under 1201 and 12011801 is a
 * sub-item of 120118. A child code is therefore its parent times 100 plus a two-digit index, and a
 * code's parent is the code divided by 100 with the remainder dropped. A few groups start from
 * six-digit parents instead. The trailing COMPONENT values are small parameters outside this
 * scheme.
 */
namespace Obnorix.Commons.Consts
{
    public class AuthorityConst
    {
        /// <summary>
        /// This is the only compile-time constant here. Callers get the value 0 copied in when they
        /// compile, and they can use it as a switch case label, which the static int fields below
        /// cannot be. Zero is below every menu code, so it cannot collide with one.
        /// </summary>
        public const int NOT_LIMIT_SCHOOL = 0;

        /// <summary>
        /// This four-digit code sits at the same level as TEACHER_MENU (1201), STUDENT_MENU (1202),
        /// STAFF_MENU (1203) and CRM_PHONE_FILE (1205). No code in this class is built on the
        /// prefix 1204.
        /// </summary>
        public static int TEACHER_STUDENT_FILE = 1204; // 教师学生档案菜单
        /// <summary>
        /// Teacher item codes are TEACHER_MENU followed by two digits: 1201 * 100 + 1 = 120101.
        /// Declaring the parent after its children, as here, is harmless because each field is a
        /// plain literal that does not depend on another field.
        /// </summary>
        public static int TEACHER_ADD_L = 120101; // 教师学生档案菜单-教师添加
        public static int TEACHER_DELETE_L = 120102; // 教师学生档案菜单-教师删除
        public static int TEACHER_EDIT_L = 120103; // 教师学生档案菜单-教师编辑
        public static int TEACHER_COACH_SUBJECT_L = 120104; // 教师学生档案菜单-教师授课科目
        public static int TEACHER_MENU = 1201; // 教师学生档案菜单-菜单
        public static int TEACHER_EXPORT_L = 120117; // 教师学生档案菜单-导出
        public static int TEACHER_DETAIL_FILE = 120118; // 教师学生档案菜单-教师详细档案
        /// <summary>
        /// This is the third level: TEACHER_DETAIL_FILE 120118 * 100 + 1 = 12011801, so all four
        /// detail tabs share the prefix 120118.
        /// </summary>
        public static int TEACHER_COURSE_QUERY = 12011801; // 教师学生档案菜单-教师详细档案-上课记录
        public static int TEACHER_ATTENDANCE_HISTORY = 12011802; // 教师学生档案菜单-教师详细档案-考勤记录
        public static int TEACHER_FINANCE = 12011803; // 教师学生档案菜单-教师详细档案-教师财务
        /// <summary>
        /// This is the fourth level, with ten digits: 12011803 * 100 + 1 = 1201180301. That is
        /// still under int.MaxValue (2147483647), but one more two-digit level would give twelve
        /// digits and overflow int, so deeper codes would need a long.
        /// </summary>
        public static int TEACHER_SALARY_QUIRY_L = 1201180301; // 教师学生档案菜单-教师详细档案-教师财务-工资查询
        public static int TEACHER_SMS = 12011804; //教师学生档案菜单-教师详细档案-本人消息

        public static int STUDENT_ADD_L = 120201; // 教师学生档案菜单-学生添加
        public static int STUDENT_DELETE_L = 120202; // 教师学生档案菜单-学生删除
        public static int STUDENT_EXPORT_L = 120203; // 教师学生档案菜单-学生导出
        public static int STUDENT_IMPORT_L = 120204; // 教师学生档案菜单-学生导入
        public static int STUDENT_PROMOTE_GRADE_L = 120205; // 教师学生档案菜单-学生升级
        /// <summary>
        /// This is a sub-item of STUDENT_PROMOTE_GRADE_L: 120205 * 100 + 1 = 12020501.
        /// </summary>
        public static int STUDENT_RESTORE_GRADE = 12020501; // 教师学生档案菜单-学生升级-撤销
        public static int STUDENT_PROMOTE_MEMBER_L = 120206; // 教师学生档案菜单-升级会员
        public static int STUDENT_ADJUST_STATE_L = 120207; // 教师学生档案菜单-调整状态
        /// <summary>
        /// By its digits this belongs under STUDENT_PROMOTE_MEMBER_L (120206), not
        /// STUDENT_ADJUST_STATE_L declared above it. The tree is read from the digits, not from the
        /// declaration order.
        /// </summary>
        public static int STUDENT_RESTORE_PROMOTE_MEMBER = 12020601; // 教师学生档案菜单-升级会员-撤销
        public static int STUDENT_EDIT_L = 120208; // 教师学生档案菜单-学生编辑
        public static int STUDENT_PREMIUM_STAFF_EDIT_L = 12020801; // 教师学生档案菜单-学生编辑-编辑员工
        public static int STUDENT_CUSTOMER_ALL = 120209; // 教师学生档案菜单-学生档案全部权限
        public static int STUDENT_MENU = 1202; // 教师学生档案菜单-学生
        public static int STUDENT_MEMBER = 120221; // 教师学生档案菜单-会员升级
        public static int STUDENT_DETAIL_FILE = 120222; // 教师学生档案菜单-学生详细档案
        public static int STUDENT_QUIRY = 12022201; // 教师学生档案菜单-学生详细档案-查询
        public static int STUDENT_COURSE_DETAIL = 12022202; // 教师学生档案菜单-学生详细档案-课程详情
        public static int STUDENT_FINANCE = 12022203; // 教师学生档案菜单-学生详细档案-财务
        /// <summary>
        /// The three finance actions are ten-digit children of STUDENT_FINANCE 12022203, e.g.
        /// 12022203 * 100 + 3 = 1202220303.
        /// </summary>
        public static int STUDENT_SCHOOL_TRANSFER_L = 1202220301; // 教师学生档案菜单-学生详细档案-财务-转校
        public static int STUDENT_CREDIT_MANAGE_L = 1202220302; // 教师学生档案菜单-学生详细档案-财务-管理
        public static int STUDENT_CANCEL_CREDIT_L = 1202220303; // 教师学生档案菜单-学生详细档案-财务-作废
        public static int STUDENT_GROW = 12022204; // 教师学生档案菜单-学生详细档案-升级

        public static int STUDENT_SMS_RECORD = 12022205; // 教师学生档案菜单-学生详细档案-家长消息
        public static int STUDENT_SCHOOL_ENTRY_DATE = 12022206; // 教师学生档案菜单-学生详细档案-入校日期

        public static int STAFF_ADD_L = 120301; // 教师学生档案菜单-添加员工
        public static int STAFF_DELETE_L = 120302; // 教师学生档案菜单-删除员工
        public static int STAFF_EDIT_L = 120303; // 教师学生档案菜单-编辑员工
        public static int STAFF_MENU = 1203; // 教师学生档案菜单-员工
        public static int STAFF_DETAIL_FILE = 120312; // 教师学生档案菜单-员工详细档案
        public static int STAFF_LOG = 12031201; // 教师学生档案菜单-员工详细档案-工作日志
        public static int STAFF_ATTEND_HISTORY = 12031202; // 教师学生档案菜单-员工详细档案-考勤记录
        public static int STAFF_SALARY = 12031203; // 教师学生档案菜单-员工详细档案-员工工资
        public static int STAFF_SMS_RECORD = 12031204; // 教师学生档案菜单-员工详细档案-个人消息

        /// <summary>
        /// This is the CRM root. Its two items, CRM_CUSTOMER_LIST (120501) and
        /// CRM_CUSTOMER_ACCESS_LIST (120502), each carry their own eight-digit actions.
        /// </summary>
        public static int CRM_PHONE_FILE = 1205; // 内部CRM

        public static int CRM_CUSTOMER_LIST = 120501; // 咨询客户

        public static int CRM_CUSTOMER_ADD_L = 12050101; // 咨询客户添加
        public static int CRM_CUSTOMER_EDIT_L = 12050102; // 咨询客户编辑
        public static int CRM_CUSTOMER_DELETE_L = 12050103; // 咨询客户删除
        public static int CRM_CUSTOMER_DETAIL = 12050104; //咨询客户详情
        public static int CRM_CUSTOMER_MERGE_L = 12050105; // 咨询客户合并
        public static int CRM_CUSTOMER_ALL = 12050106;   //咨询客户全部权限,包括所有客户数据，所有其他校跟进记录

        /// <summary>
        /// These contact actions hang under CRM_CUSTOMER_DETAIL 12050104 rather than directly under
        /// the customer list: 12050104 * 100 + 1 = 1205010401.
        /// </summary>
        public static int CRM_CUSTOMER_RELATED_ADD_L = 1205010401; ////新增其他联系人
        public static int CRM_CUSTOMER_RELATED_EDIT_L = 1205010402;//编辑其他联系人
        public static int CRM_CUSTOMER_RELATED_DELETE_L = 1205010403;//删除其他联系人

        public static int CRM_CUSTOMER_ACCESS_LIST = 120502; // 跟进记录

        public static int CRM_CUSTOMER_ACCESS_ADD_L = 12050201; // 跟进记录添加
        public static int CRM_CUSTOMER_ACCESS_EDIT_L = 12050202; // 跟进记录编辑
        public static int CRM_CUSTOMER_ACCESS_DELETE_L = 12050203; // 跟进记录删除
        public static int CRM_CUSTOMER_ACCESS_SCHEDULE_L = 12050204; // 安排跟进计划
        public static int CRM_CUSTOMER_ACCESS_ALL = 12050205;   //咨询客户跟进记录全部权限,包括别的校区的跟进记录，所有数据

        /// <summary>
        /// Attendance codes start a separate 13xx top level: COURSE_ATTENDANCE_MENU 1301,
        /// TEACHER_STAFF_ATTENDANCE_MENU 1303, STUDENT_LEAVE_MENU 1304, ATTEND_MACHINE_MENU 1305
        /// and ATTEND_TODAT_MENU 1306, each with six-digit items.
        /// </summary>
        public static int COURSE_ATTENDANCE_BATCH_SIGN_L = 130101; // 课程考勤-签到
        public static int COURSE_ATTENDANCE_CONFIRM_ATTENDANCE_L = 130104; // 课程考勤-确认考勤
        public static int COURSE_ATTENDANCE_EXPORT_L = 130105; // 课程考勤-导出
        public static int COURSE_ATTENDANCE_MENU = 1301; // 课程考勤
        public static int COURSE_ATTENDANCE_DETAIL = 130106; // 课程考勤-详情
        public static int COURSE_ATTENDANCE_SAVE_L = 130107; // 课程考勤-保存

        public static int TEACHER_STAFF_ABSENT_ATTENDANCE_L = 130301; // 教师员工-考勤录入
        public static int TEACHER_STAFF_EDIT_ATTENDANCE_L = 130302; // 教师员工考勤-编辑
        public static int TEACHER_STAFF_DELETE_ATTENDANCE_L = 130303; // 教师员工考勤-删除
        public static int TEACHER_STAFF_ATTENDANCE_MENU = 1303; // 教师员工考勤-主菜单

        public static int ATTEND_MACHINE_MENU = 1305; // 考勤机
        public static int ATTEND_MACHINE_USER_DELETE = 130501; // 考勤机-删除
        public static int ATTEND_MACHINE_PREVIEW = 130503; // 考勤机-预览

        public static int ATTEND_TODAT_MENU = 1306; // 今日考勤
        public static int ATTEND_TODAY_AUTO = 130601; // 今日考勤-自动签到

        public static int STUDENT_LEAVE_MENU = 1304; // 学生请假
        public static int STUDENT_LEAVE_L = 130401; // 学生请假考勤-请假
        public static int STUDENT_CANCEL_LEAVE_L = 130402; // 学生请假考勤-销假

        /// <summary>
        /// Report menus 1501 to 1505 follow the same rule, e.g. 1501 * 100 + 2 = 150102. By their
        /// digits, the ENROLL_ codes sit under COURSE_PERSON_MENU 1502 and COURSE_COURSE_MENU 1503.
        /// </summary>
        public static int COURSE_PERCENTAGE_MENU = 1501;
        public static int COURSE_PERCENTAGE_COUNT_L = 150101;
        public static int COURSE_PERCENTAGE_EXPORT_L = 150102;

        public static int COURSE_PERSON_MENU = 1502;
        public static int ENROLL_PERSON_COUNT_L = 150201;
        public static int ENROLL_PERSON_EXPORT_L = 150202;
        public static int ENROLL_TYPE_COUNT_L = 150203;
        public static int ENROLL_TYPE_EXPORT_L = 150204;
        public static int ENROLL_ATTEND_SCHOOL_COUNT_L = 150205;
        public static int ENROLL_ATTEND_SCHOOL_EXPORT_L = 150206;

        public static int COURSE_COURSE_MENU = 1503;
        public static int ENROLL_COURSE_INCOME_COUNT_L = 150301;
        public static int ENROLL_COURSE_INCOME_EXPORT_L = 150302;

        public static int STUDENT_OUTFLOW_MENU = 1504;
        public static int STUDENT_OUTFLOW_STATISTIC_L = 150401;
        public static int STUDENT_OUTFLOW_EXPORT_L = 150402;
        public static int STUDENT_OUTFLOW_ADD_L = 150403;
        public static int STUDENT_OUTFLOW_HOME = 150404;
        public static int STUDENT_OUTFLOW_DELETE_L = 150405;

        public static int STUDENT_KEEPING_MENU = 1505;
        public static int STUDENT_KEEPING_STATISTIC_L = 150501;
        public static int STUDENT_KEEPING_EXPORT_L = 150502;

        /// <summary>
        /// Course management uses a six-digit parent, COURSE_MANAGE_MENU 100102, so its items have
        /// eight digits: 100102 * 100 + 1 = 10010201. COURSE_DETAIL, COURSE_SAVE_REMARK_L and
        /// COURSE_ATTEND_RECORD share the same prefix.
        /// </summary>
        public static int COURSE_MANAGE_COURSE_ADD_L = 10010201; // 开班-开班
        public static int COURSE_MANAGE_COURSE_DELETE_L = 10010202; // 开班-删除
        public static int COURSE_MANAGE_COURSE_EDIT_L = 10010203; // 开班-修改
        public static int COURSE_MANAGE_COURSE_ENROLL_L = 10010207; // 开班-报名
        public static int COURSE_MANAGE_BACK_READING_L = 10010214; // 开班-回读
        public static int COURSE_MANAGE_MENU = 100102;
        public static int COURSE_DETAIL = 10010215;
        public static int COURSE_SAVE_REMARK_L = 10010208;
        public static int COURSE_ATTEND_RECORD = 10010216;

        public static int TEACHER_COURSE_MENU = 100104;

        public static int TRIAL_MANAGE = 100106;
        public static int TRIAL_FEED_BACK = 10010601;
        public static int TRIAL_STUDENT = 10010602;
        /// <summary>
        /// This is three levels down from a six-digit root: TRIAL_MANAGE 100106, then
        /// TRIAL_FEED_BACK 10010601, then 10010601 * 100 + 1 = 1001060101.
        /// </summary>
        public static int TRIAL_SAVE_L = 1001060101;

        /// <summary>
        /// By their digits, CASH_MAKE_UP_L, CASH_COUNT_L and CASH_EXPOST_L are children of
        /// CASH_FLOWS_MENU_L (110101), and REMIITANCE_MODIFY_L is a child of TRANFERS_DETAIL_MENU
        /// (110102). The _L suffix appears on the parent CASH_FLOWS_MENU_L as well.
        /// </summary>
        public static int CASH_MAKE_UP_L = 11010101;
        public static int CASH_COUNT_L = 11010102;
        public static int CASH_FLOWS_MENU_L = 110101;
        public static int CASH_EXPOST_L = 11010103;
        public static int REMIITANCE_MODIFY_L = 11010201;
        public static int TRANFERS_DETAIL_MENU = 110102;

        public static int MATERIAL_MANAGE_MATERIAL_ADD_L = 11010304; // 物品管理-添加
        public static int MATERIAL_MANAGE_MATERIAL_EDIT_L = 11010305; // 物品管理-编辑
        public static int MATERIAL_MANAGE_DELETE_L = 11010309; // 物品管理-删除
        public static int MATERIAL_MANAGE_BUY_L = 11010306; // 物品管理-确认购买
        public static int MATERIAL_MANAGE_APPLY_L = 11010307; // 物品管理-确认领用
        public static int MATERIAL_MANAGE_CANCEL_BUY_L = 11010308; // 物品管理-撤销购买
        public static int MATERIAL_MANAGE_CANCEL_APPLY_L = 11010310; // 物品管理-撤销领用
        public static int MATERIAL_MANAGE_MENU = 110103; // 物品管理

        /// <summary>
        /// The parents come first here. 11020101, 11020102 and 11020104 sit under
        /// STUDENT_ACCOUNT_MENU 110201, the 110202xx codes under STUDENT_TOPUP_MENU, 11020301 under
        /// STUDENT_TAKECASH_MENU, and the CONTINUED_ and CONTIMUED_ codes (110204xx) under
        /// UNPAY_ORDER_MENU.
        /// </summary>
        public static int STUDENT_ACCOUNT_MENU = 110201;
        public static int STUDENT_TOPUP_MENU = 110202;
        public static int STUDENT_TAKECASH_MENU = 110203;
        public static int UNPAY_ORDER_MENU = 110204;
        public static int STUDENT_REFUND_MENU = 110206;
        public static int STUDENT_CREDIT_MENU = 110207;
        public static int STUDENT_FINANCE_RECHARGE_L = 11020101;
        public static int STUDENT_FINANCE_REFUND_L = 11020102;
        public static int STUDENT_ACCOUNT_EXPORT_L = 11020104;
        public static int STUDENT_UPDATE_RECHARGE_RECEIPT_L = 11020201;
        public static int STUDENT_CANCEL_TOPUP_L = 11020202;
        public static int STUDENT_UPDATE_REFUND_RECEIPT_L = 11020301;
        public static int CONTINUED_EXPORT_L = 11020406;
        public static int CONTINUED_PAYMENT_L = 11020401;
        public static int CONTIMUED_ORDER_DETAIL = 11020405;

        /// <summary>
        /// The STAY_SALARY_TEACHER_ codes share the prefix 110303 with CEASE_SALARY_TEACHER_MENU,
        /// so by the digit rule they are its children.
        /// </summary>
        public static int STAY_SALARY_TEACHER_PREVIEW_L = 11030301;
        public static int STAY_SALARY_TEACHER_SIGN_L = 11030302;
        public static int STAY_SALARY_TEACHER_EXPORT_L = 11030304;
        public static int STAY_SALARY_TEACHER_DETAIL_L = 11030305;
        public static int CEASE_SALARY_TEACHER_MENU = 110303;

        public static int STAY_SALARY_STAFF_DETAIL_L = 11040201; // 待发工资-员工-详情
        public static int STAY_SALARY_STAFF_SIGN_L = 11040202; // 待发工资-员工-发放
        public static int STAY_SALARY_STAFF_EXPORT_L = 11040204; // 待发工资-员工-导出
        public static int STAY_SALARY_STAFF_PRIEVEW_L = 11040205; // 待发工资员工-预览
        public static int STAY_SALARY_STAFF_MENU = 110402; // 待发工资-员工

        public static int TEACHER_SALARY_SALARY_ADD_L = 11030201; // 教师工资-添加
        public static int TEACHER_SALARY_SALARY_DELETE_L = 11030202; // 教师工资-删除
        public static int TEACHER_SALARY_SALARY_EDIT_L = 11030203; // 教师工资-编辑
        public static int TEACHER_SALARY_SALARY_MENU_L = 110302; // 教师工资
        public static int TEACHER_SALARY_PREMIUM = 11030204; // 教师工资-绩效工资
        public static int TEACHER_SCHOOL_PREMIUM = 11030205; // 教师工资-学校绩效

        /// <summary>
        /// Staff salary codes use the 1104 branch, while teacher salary codes use 1103: 110405 *
        /// 100 + 1 = 11040501.
        /// </summary>
        public static int STAFF_SALARY_SALARY_ADD_L = 11040501; // 员工工资-添加
        public static int STAFF_SALARY_SALARY_DELETE_L = 11040502; // 员工工资-删除
        public static int STAFF_SALARY_SALARY_EDIT_L = 11040503; // 员工工资-编辑
        public static int STAFF_SALARY_SALARY_MENU_L = 110405; // 员工工资

        public static int STAFF_PREMIUM_CALCULATE_L = 11040401; // 员工绩效-计算工资
        public static int STAFF_PREMIUM_DETAIL_L = 11040402; // 员工绩效-详情
        public static int STAFF_PREMIUM_PERCENT_SETTING_L = 11040403; // 员工绩效-比例设定
        public static int STAFF_PREMIUM_SHIRT_L = 11040404; // 员工绩效-代课问题
        public static int STAFF_PREMIUM_MENU_L = 110404; // 员工绩效

        public static int TEACHER_PREMIUM_MENU_L = 110304; // 教师绩效
        public static int TEACHER_PREMIUM_EXPORT_L = 11030401; // 教师绩效-导出

        /// <summary>
        /// System setup codes sit under BASE_INSTALL_MENU 1401, with a two-digit section and a
        /// two-digit action. For example, rooms use the prefix 140102, which gives ROOM_ADD_L
        /// 14010201.
        /// </summary>
        public static int SCHOOL_EDIT = 14010103; // 基础安装-校区-编辑

        public static int ROOM_ADD_L = 14010201; // 基础安装-教室-增加
        public static int ROOM_DELETE_L = 14010202; // 基础安装-教室-删除
        public static int ROOM_EDIT_L = 14010203; // 基础安装-教室-修改

        public static int COURSE_SUBJECT_SCHOOL_SUBJECT_DELETE = 14010301; // 基础安装-课程科目-删除
        public static int COURSE_SUBJECT_SCHOOL_SUBJECT_UPDATE = 14010302; // 基础安装-课程科目-修改
        public static int COURSE_SUBJECT_SCHOOL_SUBJECT_ADD_L = 14010303; // 基础安装-课程科目-增加

        public static int COURSE_TYPE_SCHOOL_COURSE_TYPE_DELETE = 14010401; // 基础安装-课程类型-删除
        public static int COURSE_TYPE_SCHOOL_COURSE_TYPE_UPDATE = 14010402; // 基础安装-课程类型-修改
        public static int COURSE_TYPE_SCHOOL_COURSE_TYPE_ADD_L = 14010403; // 基础安装-课程类型-增加

        public static int SCHOOL_GRADE_DELETE = 14010501; // 基础安装-年级-删除
        public static int SCHOOL_GRADE_UPDATE = 14010502; // 基础安装-年级-修改
        public static int SCHOOL_GRADE_ADD_L = 14010503; // 基础安装-年级-增加

        public static int COURSE_LESSON_ADD_L = 14010601; //  基础安装-课时-新建
        public static int COURSE_LESSON_UPDATE_L = 14010602; // 基础安装-课时-修改
        public static int COURSE_LESSON_DELETE_L = 14010603; // 基础安装-课时-删除

        public static int BASE_INSTALL_MENU = 1401;
        public static int JOBLOG_MENU = 1403;

        /// <summary>
        /// SCHEDULER_MENU 1404 is a top-level sibling of BASE_INSTALL_MENU, so its actions have
        /// only six digits: 1404 * 100 + 1 = 140401.
        /// </summary>
        public static int SCHEDULER_MENU = 1404;
        public static int SCHEDULER_ADD_L = 140401;
        public static int SCHEDULER_EDIT_L = 140402;
        public static int SCHEDULER_DETELE_L = 140403;

        public static int COURSE_PRICE_INSTALL_L = 14010701; // 基础安装-课程价目设置
        public static int COURSE_PRICE_DELETE_L = 14010702; // 基础安装-课程价目设置-删除

        public static int EXPORT_REMARK_L = 14010801;

        // 添加推送开关权限和短信开关权限
        public static int EDIT_PUSH_SMS_MENU = 140109;
        /// <summary>
        /// Both switches are children of EDIT_PUSH_SMS_MENU: 140109 * 100 + 1 = 14010901.
        /// </summary>
        public static int EDIT_PUSH_SWITCH = 14010901;
        public static int EDIT_SMS_SWITCH = 14010902;

        /// <summary>
        /// Under SMS_MENU 1405, the personal and group actions carry an extra level (14050101,
        /// 14050201). SMS_SEND_L 140503 and SMS_PROPELLING_MOVEMENT 140504 are direct six-digit
        /// items.
        /// </summary>
        public static int SMS_MENU = 1405;
        public static int SMS_PERSONAL_SEND_L = 14050101;
        public static int SMS_PERSONAL_RESEND_L = 14050102;
        public static int SMS_PERSONAL_DELETE_L = 14050103;
        public static int SMS_GROUP_SEND_L = 14050201;
        public static int SMS_GROUP_RESEND_L = 14050202;
        public static int SMS_GROUP_DELETE_L = 14050203;
        public static int SMS_SEND_L = 140503;
        // 基础安装-消息推送手动群发
        public static int SMS_PROPELLING_MOVEMENT = 140504;

        /// <summary>
        /// User management (1402) and backup (1406) keep their actions one level down, e.g. 1406 *
        /// 100 + 4 = 140604 for BACKUP_DOWNLOAD.
        /// </summary>
        public static int USER_MANAGEMENT = 1402;
        public static int USER_MANAGEMENT_ROLE_ADD = 140201;
        public static int USER_MANAGEMENT_ROLE_UPDATE = 140202;
        public static int USER_MANAGEMENT_ROLE_DELETE = 140203;
        public static int USER_MANAGEMENT_ROLE_AUTHORITY = 140204;
        public static int USER_MANAGEMENT_ADD = 140205;
        public static int USER_MANAGEMENT_UPDATE = 140206;
        public static int USER_MANAGEMENT_DELETE = 140207;
        public static int BACKUP_MENU = 1406;
        public static int BACKUP_ADD = 140601;
        public static int BACKUP_RESTORE = 140602;
        public static int BACKUP_DELETE = 140603;
        public static int BACKUP_DOWNLOAD = 140604;


        /// <summary>
        /// These four are small parameter values, not menu codes, and they follow no digit scheme.
        /// The values 1 to 4 cannot clash with any code above, since every code above has at least
        /// four digits apart from NOT_LIMIT_SCHOOL (0).
        /// </summary>
        public static int COMPONENT_TRIAL_COURSE_PERCENTAGE = 1; //学生试听课跟进添加参数值
        public static int COMPONENT_STAFF_RECRUIT = 2;  //人员招聘添加参数值
        public static int COMPONENT_MATERIAL_OUTFLOW = 3;   //物资流出记录
        public static int COMPONENT_PROPELLING_GROWUP = 4;  //推广成长记录
    }
}
