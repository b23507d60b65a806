namespace Obnorix.Statics
{
    /// <summary>
    /// 状态值 (状态1离职2在职, as TeacherSaveReq stores it)
    /// </summary>
    public static class StateType
    {
        /// <summary>
        /// 开放/在职
        /// </summary>
        public const int Enabled = 2;

        /// <summary>
        /// 禁用/离职
        /// </summary>
        public const int Disabled = 1;
    }
}
