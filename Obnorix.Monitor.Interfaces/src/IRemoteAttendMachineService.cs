/*
 * Contract for an attendance machine reached over LAN or a serial port, with a password in both
 * cases. It connects, reports and ends the connection, and reads, removes and writes card users.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Remoting.Messaging;

namespace Obnorix.Monitor.Interfaces
{
    /// <summary>
    /// 考勤机服务接口
    /// </summary>
    public interface IRemoteAttendMachineService
    {
        /// <summary>
        /// 以局域网方式连接
        /// </summary>
        void ConnByLAN(String ip, int port, String password);
        /// <summary>
        /// 以串口方式连接
        /// </summary>
        void ConnByCOM(String machince, int comId, int baudRate, String password);
        void SetAttendMachine();
        Boolean GetIsConnected();
        void DisConnected();
        IList<CardUserInfo> GetAllUserInfoList();
        /// <summary>
        /// User IDs are ints here but strings in SetCardUserInfo, so callers must convert between
        /// the two forms.
        /// </summary>
        Boolean RemoveByUseId(int UserId);
        /// <summary>
        /// cardNum值规则格式(hex):1231231231-0000-0000-0000-000000000001<br>
        /// 1231231231:表示学生ID，共计12位，对应普通版软件设置的ID，左侧补零<br>
        /// 0000:表示考勤模式，0000：上下课打卡，0001：仅签到，0002：仅签退，0003：自由模式(考勤机端签到，网络班级端签退)，0004：不适用<br>
        /// 0000:用户权限，固定码<br>
        /// 0000:固定码<br>
        /// 0000000001:大端64位表示的班级ID 
        /// </summary>
        void SetCardUserInfo(String cardNum, String userId, String studentName);
    }

}
