/*
 * Holds a student's number, name, sex and phone for display, with ToString giving the text shown.
 */
using System;

/// <summary>
/// 学生节点信息
/// </summary>
class StudentNodeInfo
{
    private string _studentNum;

    private string _studentName;

    private int _sex;
 
    private string _phoneNum;



    /// <summary>
    /// 学号
    /// </summary>
    public string StudentNum
    {
        get { return _studentNum; }
        set { _studentNum = value; }
    }
    /// <summary>
    /// 学生姓名
    /// </summary>
    public string StudentName
    {
        get { return _studentName; }
        set { _studentName = value; }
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

    public override string ToString()
    {    
        // Gives the name and phone on two lines, name then Environment.NewLine then phone; null
        // fields become empty text, and the student number and sex are not shown.
        return _studentName + Environment.NewLine + _phoneNum;
    }
}
