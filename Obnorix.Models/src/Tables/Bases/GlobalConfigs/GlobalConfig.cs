/*
 * Global settings row: an id, a config string, the operator who last changed it and when. Two
 * static ids name specific rows.
 */
using System;

namespace Obnorix.Models.Tables.Bases.GlobalConfigs {
    /// <summary>
    /// 全局设置 实体
    /// </summary>
    public class GlobalConfig {
        /// <summary>
        /// These are static readonly rather than const, so they are read at run time and cannot be
        /// used as switch case labels.
        /// </summary>
        public static readonly int SALARY_CUSTOM_FIELD_ID = 1;

        public static readonly int STUDENT_DEBT_REMIND_ID = 2;

        #region Property

        private int _id;

        /// <summary>
        /// Id
        /// </summary>
        public int Id {
            get {
                return _id;
            }
            set {
                _id = value;
            }
        }

        /// <summary>
        /// Kept as one opaque string; this class does not parse it.
        /// </summary>
        private string _config;

        /// <summary>
        /// 设置
        /// </summary>
        public string Config {
            get {
                return _config;
            }
            set {
                _config = value;
            }
        }

        private int _operatorId;

        /// <summary>
        /// OperatorId
        /// </summary>
        public int OperatorId {
            get {
                return _operatorId;
            }
            set {
                _operatorId = value;
            }
        }

        /// <summary>
        /// DateTime.MinValue until assigned; no time is stamped automatically.
        /// </summary>
        private DateTime _updatedAt;

        /// <summary>
        /// 更新时间
        /// </summary>
        public DateTime UpdatedAt {
            get {
                return _updatedAt;
            }
            set {
                _updatedAt = value;
            }
        }

        #endregion
    }
}
