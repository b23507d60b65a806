/*
 * Wraps a School table model together with a list of int Ids, commented as cities, for a campus
 * update. Both are references stored as given and null until assigned; the setters keep the
 * caller's objects rather than copies.
 */
using System;
using System.Collections.Generic;
using Obnorix.Commons.Models.Requests;
using Obnorix.Models.Tables.Bases.Schools;

namespace Obnorix.Models.Requests.Bases.Schools
{
    /// <summary>
    /// 校区更新请求类
    /// </summary>
    [Serializable]
    public class SchoolUpdateRequest : BaseRequest
    {
        private IList<int> _list;//城市列表
        private School _school; //校区请求模型

        /// <summary>
        /// 城市列表
        /// </summary>
        public IList<int> List
        {
            get { return _list; }
            set { _list = value; }
        }

        /// <summary>
        /// 校区请求模型
        /// </summary>
        public School School
        {
            get { return _school; }
            set { _school = value; }
        }
    }
}
