/*
 * Base for table row models: an integer Id, the last update time and a state value. These are kept
 * in protected fields so that derived models can set them directly.
 */
using System;

namespace Obnorix.Commons.Models.Tables
{
    /// <summary>
    /// 基础数据库表对象
    /// </summary>
    public class BaseTableModel
    {
        /// <summary>
        /// 编号标识
        /// </summary>
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// 最后修改时间
        /// </summary>
        public DateTime UpdatedAt
        {
            get { return _updatedAt; }
            set { _updatedAt = value; }
        }

        /// <summary>
        /// 标记状态
        /// </summary>
        public int State
        {
            get { return _state; }
            set { _state = value; }
        }

        /// <summary>
        /// 重载ToString函数
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Concatenation formats UpdatedAt with the current culture. An unset model prints Id:
            // 0, State: 0 and DateTime.MinValue.
            return "Id: " + Id + ", State: " + State + ", UpdatedAt: " + UpdatedAt;
        }

        #region Member Variables Members
        protected int _id;
        protected DateTime _updatedAt;
        protected int _state;
        #endregion

        
    }
}
