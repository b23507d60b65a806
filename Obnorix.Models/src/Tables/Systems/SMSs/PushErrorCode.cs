/*
 * Holds the code and description of a push-send result, along with named codes and matching
 * description strings.
 */
using System;

namespace Obnorix.Models.Tables.Systems.SMSs {

    /// <summary>
    /// 推送错误码
    /// </summary>
    public class PushErrorCode {

        ///返回成功
        public const int CODE_SUCCESS = 200;
        /// <summary>
        /// Failure codes run from 601 to 608, and an unknown failure is 0.
        /// </summary>
        public const int CODE_LACKPARAMTERS = 601;
        public const int CODE_NOLOGIN = 602;
        public const int CODE_EMPTYRECEIVER = 603;
        public const int CODE_TITLEOVER = 604;
        public const int CODE_CONTENTOVER = 605;
        public const int CODE_GROUPNAMEOVER = 606;
        public const int CODE_IMGEXTENDSION_ERROR = 607;
        public const int CODE_IMGSIZEOVER = 608;
        public const int CODE_UNKNOWN_FAIL = 0;

        /// <summary>
        /// Each DESC_ constant pairs with the CODE_ constant of the same suffix. Nothing links
        /// them, so turning a code into its text is left to the caller.
        /// </summary>
        public const String DESC_SUCCESS = "操作成功";
        public const String DESC_LACKPARAMTERS = "缺少参数";
        public const String DESC_NOLOGIN = "没有登录";
        public const String DESC_EMPTYRECEIVER = "收件人为空";
        public const String DESC_TITLEOVER = "信息标题太长";
        public const String DESC_CONTENTOVER = "信息内容太长";
        public const String DESC_GROUPNAMEOVER = "组名太长";
        public const String DESC_IMGEXTENDSION_ERROR = "图片后缀错误";
        public const String DESC_IMGSIZEOVER = "图片超过限制大小";
        public const String DESC_UNKNOWN_FAIL = "操作失败";

        /// <summary>
        /// Defaults to 0, which equals CODE_UNKNOWN_FAIL, so a result that was never set reads as a
        /// failure.
        /// </summary>
        private int _errorCode;
        public int ErrorCode {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        private String _errorDesc;
        public String ErrorDesc {
            get { return _errorDesc; }
            set { _errorDesc = value; }
        }

        /// <summary>
        /// True only for code 200. Every other value, including 0 and 601 to 608, counts as
        /// failure. ErrorDesc is not checked, so it does not have to match the code.
        /// </summary>
        public Boolean IsSuccess {
            get {
                return _errorCode == CODE_SUCCESS;
            }
        }

    }
}
