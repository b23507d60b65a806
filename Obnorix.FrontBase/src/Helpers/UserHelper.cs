/*
 * Keeps the logged-in user's session data in static fields shared by the whole application: the
 * LoginUser, a component id list, and a dictionary from menu function id to a flag saying whether
 * that function is limited to one school. Login code fills these through the setters. After that,
 * CheckFunAuthority answers permission questions and, unless told not to, shows a hint box on
 * refusal. The school getters and IsSchoolLimit read LoginUser directly, so it must be assigned
 * before they are called.
 */
using System;
using System.Collections.Generic;
using Obnorix.FrontBase.ViewModels;
using Obnorix.FrontBase.Langs.zh_CN;
using Obnorix.Models.Tables.Systems.Users;
using Obnorix.Models.Tables.Bases.Schools;
using Obnorix.Controls.Dialog;

namespace Obnorix.Helpers
{
    public class UserHelper
    {
        // 菜单树中保存的ID
        public const int ALL_SCHOOL_ID = 0;//系统默认全部学校不允许更改    

        #region 登录者相关操作

        static LoginUser _loginUser;//登录时更改

        /// <summary>
        /// 获得登录的用户的主学校
        /// </summary>
        /// <returns></returns>
        public static int GetUserPrimarySchoolId()
        {
            // Throws NullReferenceException if LoginUser has not been assigned yet;
            // GetUserAuthoritySchoolId has the same requirement.
            return _loginUser.PrimarySchoolId;
        }

        /// <summary>
        /// 获取登录用户所在学校的授权学校
        /// </summary>
        /// <returns></returns>
        public static int GetUserAuthoritySchoolId()
        {
            return _loginUser.AuthoritySchoolId;
        }


        /// <summary>
        /// 可更改原因，以下几种情况：
        /// 1.就是登录时
        /// </summary>
        static IList<int> _componentList = null;


        /// <summary>
        /// Maps a menu function id to its limit flag; null until a SetFunDic overload runs, which
        /// CheckFunAuthority treats as no authority for every function.
        /// </summary>
        static IDictionary<int, bool> _funDic = null;

        public static LoginUser LoginUser
        {
            get { return _loginUser; }
            set { _loginUser = value; }
        }

        public static bool IsSchoolLimit
        {
            get
            {
                // True when the user's authority school id is greater than School.SUMMIT_SCHOOLID.
                return UserHelper._loginUser.AuthoritySchoolId > School.SUMMIT_SCHOOLID;
            }

        }

        #endregion





        public static IList<int> GetComponent()
        {
            return _componentList;
        }

        public static void SetComponent(IList<int> list)
        {
            // The caller's list is stored as the same reference, so later changes to it are
            // visible through GetComponent.
            _componentList = list;
        }

        /// <summary>
        /// 获取当前用户的权限字典
        /// </summary>
        /// <returns></returns>
        public static IDictionary<int, bool> GetFunDic()
        {
            return _funDic;
        }

        /// <summary>
        /// 通过权限列表，设置权限字典
        /// </summary>
        /// <param name="funDic"></param>
        public static void SetFunDic(IDictionary<int, bool> funDic)
        {
            _funDic = funDic;
        }

        /// <param name="funDicStr">菜单版本号:格式
        /// 0|True,1|True,2|True,3|True
        /// 菜单ID|是否是授权菜单 </param>
        public static void SetFunDic(string funDicStr)
        {
            // The last character is dropped, so input is expected to end with a separator:
            // "3|True,5|False," yields {3: true, 5: false}. An empty string yields an empty
            // dictionary.
            if (funDicStr != "")
            {
                funDicStr = funDicStr.Remove(funDicStr.Length - 1);
            }
            IDictionary<int, bool> newFunDic = new Dictionary<int, bool>();
            if (funDicStr.Length > 0)
            {
                string[] firstSplit = funDicStr.Split(',');
                string[] secondSplit;
                int menuFunId;
                bool isLimit;
                foreach (String eachStr in firstSplit)
                {
                    secondSplit = eachStr.Split('|');
                    // A part without '|', a non-numeric id or a flag that is not true or false
                    // throws, and a repeated id makes Dictionary.Add throw; the existing _funDic
                    // then stays as it was, since it is replaced only after the loop.
                    menuFunId = Convert.ToInt32(secondSplit[0]);
                    isLimit = Convert.ToBoolean(secondSplit[1]);
                    newFunDic.Add(menuFunId, isLimit);
                }
            }
            _funDic = newFunDic;
        }

        /// <summary>
        /// 检查用户对某一学校是否具有管理权限，是否取消提示
        /// </summary>
        /// <param name="targetSchoolId"></param>
        /// <returns></returns>
        public static AuthorityResult CheckFunAuthority(int menuFunId, int targetSchoolId = UserHelper.ALL_SCHOOL_ID, bool autoPopupWarning = true)
        {
            // Example with _funDic {5: true} and authority school 3: menu 5 for school 3 gives
            // HasAuthority, menu 5 for school 4 gives NoSchoolAuthority, and menu 6 gives
            // NoAuthority. If the flag is false or the authority school is ALL_SCHOOL_ID, the
            // school is not checked. A flagged function called with the default target school for
            // a school-limited user therefore gives NoSchoolAuthority.
            bool isLimit = false;
            AuthorityResult authorityResult = AuthorityResult.NoAuthority;
            if (_funDic == null)//菜单权限不存在提示
            {
                authorityResult = AuthorityResult.NoAuthority;
            }
            else if (_funDic.ContainsKey(menuFunId))
            {
                isLimit = _funDic[menuFunId];
                if (isLimit && UserHelper.GetUserAuthoritySchoolId() != UserHelper.ALL_SCHOOL_ID)////如果是授权菜单，且授权的是具体学校，不是全部学校,判断学校授权
                {
                    if (UserHelper.GetUserAuthoritySchoolId() == targetSchoolId)
                    {
                        authorityResult = AuthorityResult.HasAuthority;
                    }
                    else
                    {
                        authorityResult = AuthorityResult.NoSchoolAuthority;
                    }
                }
                else
                {
                    authorityResult = AuthorityResult.HasAuthority;
                }
            }

            //根据授权结果提示
            if (autoPopupWarning)
            {
                if (authorityResult == AuthorityResult.NoAuthority)
                {
                    ObnorixMessageBox.ShowHint(AuthorityLang.NO_AUTHORITY_MESSAGE);
                }
                else if (authorityResult == AuthorityResult.NoSchoolAuthority)
                {
                    ObnorixMessageBox.ShowHint(AuthorityLang.NO_SCHOOL_AUTHORITY_MESSAGE);
                }
            }

            return authorityResult;
        }

        /// <summary>
        /// 检查用户对某一批学校是否具有管理权限，是否取消提示
        /// </summary>
        /// <param name="targetSchoolIdList"></param>
        /// <returns></returns>
        public static AuthorityResult CheckFunAuthority(int menuFunId, IList<int> targetSchoolIdList, bool autoPopupWarning = true)
        {
            // Same rules as the single-school overload, except that the school check passes when
            // any id in the list equals the user's authority school.
            AuthorityResult authorityResult = AuthorityResult.NoAuthority;
            if (_funDic == null)//菜单权限不存在提示
            {
                authorityResult = AuthorityResult.NoAuthority;
            }
            else if (_funDic.ContainsKey(menuFunId))//菜单权限存在
            {
                bool isLimit = _funDic[menuFunId];
                if (isLimit && UserHelper.GetUserAuthoritySchoolId() != UserHelper.ALL_SCHOOL_ID)//如果是授权菜单，且授权的是具体学校，不是全部学校,判断学校授权
                {
                    bool isCheck = false;
                    // An empty list gives NoSchoolAuthority for a flagged function; the list is
                    // read only in that case, so it may be null when the flag is false or the user
                    // covers all schools.
                    foreach (int targetSchoolId in targetSchoolIdList)
                    {
                        if (targetSchoolId == UserHelper.GetUserAuthoritySchoolId())
                        {
                            isCheck = true;
                            break;
                        }
                    }
                    if (isCheck)
                    {
                        authorityResult = AuthorityResult.HasAuthority;
                    }
                    else
                    {
                        authorityResult = AuthorityResult.NoSchoolAuthority;
                    }
                }
                else
                {
                    authorityResult = AuthorityResult.HasAuthority;
                }
            }

            //根据授权结果提示
            if (autoPopupWarning)
            {
                if (authorityResult == AuthorityResult.NoAuthority)
                {
                    ObnorixMessageBox.ShowHint(AuthorityLang.NO_AUTHORITY_MESSAGE);
                }
                else if (authorityResult == AuthorityResult.NoSchoolAuthority)
                {
                    ObnorixMessageBox.ShowHint(AuthorityLang.NO_SCHOOL_AUTHORITY_MESSAGE);
                }
            }

            return authorityResult;
        }

        /// <summary>
        /// 该方法已过时，请使用Auth方法
        /// </summary>
        /// <param name="componentId"></param>
        /// <returns></returns>
        public static bool CheckComponent(int componentId, bool autoPopupWarning = true)
        {
            // Returns true for any component id and shows no hint, whatever autoPopupWarning says.
            return true;
        }

    }
}
