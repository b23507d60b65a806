namespace Obnorix.Login.ViewModels
{
    /// <summary>
    /// 登录信息: the web login's answer (status, company, session, server address, version and
    /// urgent announcement).
    /// </summary>
    public class LoginInfoJson
    {
        public int YxStatus { get; set; }

        public int CompanyId { get; set; }

        public string CompanyName { get; set; }

        public int CustomerLevel { get; set; }

        public string RenewalDate { get; set; }

        public string RenewalUrl { get; set; }

        public string Session { get; set; }

        public string ServerIp { get; set; }

        public string ServerPort { get; set; }

        public string LatestVersionNum { get; set; }

        public int UrgencyId { get; set; }

        public string UrgencyContent { get; set; }
    }
}
