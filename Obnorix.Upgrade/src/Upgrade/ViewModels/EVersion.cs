using System;

namespace Obnorix.Upgrade.ViewModels
{
    /// <summary>
    /// 版本过滤后
    /// </summary>
    public class EVersion
    {
        /// <summary>
        /// 版本号
        /// </summary>
        private string _versionNum;
        /// <summary>
        /// 版本号
        /// </summary>
        public string VersionNum
        {
            // Kept as text and not parsed here; comparing versions as strings would put "10.0"
            // before "9.0".
            get { return _versionNum; }
            set { _versionNum = value; }
        }
        /// <summary>
        /// 释放日期
        /// </summary>
        private DateTime _releaseAt;
        /// <summary>
        /// 释放日期
        /// </summary>
        public DateTime ReleaseAt
        {
            // Stays DateTime.MinValue if never assigned.
            get { return _releaseAt; }
            set { _releaseAt = value; }
        }
        /// <summary>
        /// 压缩包地址
        /// </summary>
        private string _packageUrl;
        /// <summary>
        /// 压缩包地址
        /// </summary>
        public string PackageUrl
        {
            // Null until assigned; nothing here checks it is a valid URL.
            get { return _packageUrl; }
            set { _packageUrl = value; }
        }
        /// <summary>
        /// 是否为安装包
        /// </summary>
        private bool _isInstall;
        /// <summary>
        /// 是否为安装包
        /// </summary>
        public bool IsInstall
        {
            // Defaults to false when never set.
            get { return _isInstall; }
            set { _isInstall = value; }
        }
        /// <summary>
        /// 备注信息
        /// </summary>
        private string _remark;
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
    }
}
