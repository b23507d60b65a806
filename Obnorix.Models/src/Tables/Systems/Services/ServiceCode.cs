/*
 * Numbers service codes in blocks of 100 per group; for example, ROLE_UPDATE, 100103, is the role
 * block start 100100 plus 3.
 */
namespace Obnorix.Models.Tables.Systems.Services
{
    /// <summary>
    ///     服务代码枚举
    /// </summary>
    public enum ServiceCode
    {
        //后台管理——>权限管理——>用户设置
        USER_LIST = 100000,

        USER_ADD = 100001,

        USER_DELETE = 100002,

        USER_UPDATE = 100003,

        //后台管理——>权限管理——>角色管理
        ROLE_LIST = 100100,

        ROLE_ADD = 100101,

        ROLE_DELETE = 100102,

        ROLE_UPDATE = 100103
    }
}
