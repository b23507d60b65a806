/// <summary>
/// 教师节点信息
/// </summary>
class TeacherNodeInfo
{
    private string _teacherName;

    private int _sex;
 
    private string _phoneNum;




    /// <summary>
    /// 教师名称
    /// </summary>
    public string TeacherName
    {
        get { return _teacherName; }
        set { _teacherName = value; }
    }
    /// <summary>
    /// 性别 0:女性 1：男性
    /// </summary>
    public int Sex
    {
        get { return _sex; }
        set { _sex = value; }
    }
    /// <summary>
    /// 手机号码
    /// </summary>
    public string PhoneNum
    {
        get { return _phoneNum; }
        set { _phoneNum = value; }
    }

    /// <summary>
    /// 重写ToString方法
    /// </summary>
    /// <returns></returns>
    public override string ToString()
    {
        // Shows only the name, without the phone. Returns null if TeacherName was never set.
        return _teacherName;
    }
}
