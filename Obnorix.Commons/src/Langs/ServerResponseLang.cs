/*
 * Holds the login-timeout message as a static readonly string, which is read at run time rather
 * than compiled into callers.
 */
namespace Obnorix.Commons.Langs
{
    public class ServerResponseLang
    {
        public static readonly string LOGIN_TIMEOUT = "登录超时，请退出并重新登录";
    }
}
