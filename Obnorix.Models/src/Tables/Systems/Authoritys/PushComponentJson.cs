/*
 * Push model, built on PushBaseJson, that adds a list of component Ids, commented as permissions
 * not opened. The list is stored by reference and is null until set.
 */
using System;
using System.Collections.Generic;
using Obnorix.Models.Tables.Systems.SMSs.PushMessageJsons;

namespace Obnorix.Models.Tables.Systems.Authoritys
    {
        /// <summary>
        /// 推送中心的对象
        /// </summary>
        [Serializable]
        public class PushComponentJson:PushBaseJson
        {

            private IList<int> componentList;
            /// <summary>
            /// 不被开放的权限
            /// </summary>
            public IList<int> ComponentList
            {
                get { return componentList; }
                set { componentList = value; }
            }
        }
    }
