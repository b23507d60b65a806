/*
 * Connection failure codes for the attendance machine, each numeric state paired with a
 * user-facing description constant.
 */
namespace Obnorix.Monitor.Interfaces.ViewModels
{
   public class ConnectError
    {
       public ConnectError()
        {

        }

        public const int STATE_MACHINE_NOACCESS = 1; // 考勤机没有接入网络或IP绑定不正确
        public const int STATE_IP_CONFILICT = 2; // 考勤机设置的IP已被其它电脑/手机占用
        public const string DESC_STATE_MACHINE_NOACCESS = "考勤机没有接入网络或IP绑定不正确\n\n请检查考勤机是否连接好以及配置是否正确";
        public const string DESC_STATE_IP_CONFILICT = "考勤机设置的IP已被其它电脑/手机占用";
    }
}
