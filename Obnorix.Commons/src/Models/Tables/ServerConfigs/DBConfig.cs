/*
 * Database connection settings extending BaseJson: username, password, host and schema, plus a
 * CachedAt timestamp.
 */
using System;

namespace Obnorix.Commons.Models.Tables.ServerConfigs
{
    public class DBConfig : BaseJson
    {
        private string _dbUsername;
        public string DbUsername
        {
            get { return _dbUsername; }
            set { _dbUsername = value; }
        }
        private string _dbPwd;
        public string DbPwd
        {
            get { return _dbPwd; }
            set { _dbPwd = value; }
        }
        /// <summary>
        /// CachedAt is a non-nullable DateTime, so an object that was never filled in reports
        /// DateTime.MinValue rather than a missing value.
        /// </summary>
        private DateTime _cachedAt;

        public DateTime CachedAt
        {
            get { return _cachedAt; }
            set { _cachedAt = value; }
        }


        private string _dBHost;

        public string DBHost
        {
            get { return _dBHost; }
            set { _dBHost = value; }
        }
        private string _dbSchema;

        public string DbSchema
        {
            get { return _dbSchema; }
            set { _dbSchema = value; }
        }
    }

}
