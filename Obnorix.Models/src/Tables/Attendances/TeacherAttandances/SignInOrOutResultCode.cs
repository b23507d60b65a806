namespace Obnorix.Models.Tables.Attendances.TeacherAttandances
{
    /// <summary>
    ///     老师考勤结果枚举
    /// </summary>
    public enum SignInOrOutResultCode
    {
        //老师签到
        SignIn = 0,

        //老师签退
        SignOut = 1,

        //重复的签到
        SignInDuplicated = 2,

        //重复的签退
        SignOutDuplicated = 3,

        /// <summary>
        /// Value 4 has no comment; keep the numbers fixed, since the values may be stored or
        /// compared as ints.
        /// </summary>
        SignInOrOutNoNeed = 4,

        //卡未绑定
        CardNotBounding = 5,

        //暂未开启考勤
        NotYetOpenAttend = 6,

        //不是主考勤考勤机
        NotPrimaryAttendComputer = 7
    }
}
