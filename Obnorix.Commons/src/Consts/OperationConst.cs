/*
 * Holds fixed message texts for add, update and delete results, confirmations and record-selection
 * prompts. As const strings they are copied into each caller at compile time, so changing one
 * requires rebuilding its callers.
 */
namespace Obnorix.Commons.Consts
{
    public class OperationConst
    {
        public const string SUCCESS_ADDED = "新增成功";

        public const string SUCCESS_UPDATED = "修改成功";

        public const string SUCCESS_DELETED = "删除成功";

        public const string CONFIRM_DELETE = "确定要删除选中记录吗？";

        public const string CONFIRM_UPDATE_STATE = "确定更改状态吗？";

        public const string NO_RECORD_FOR_SELECTED = "列表中没有可以删除的记录";

        public const string REQ_SELECT_ONE_RECORD = "请选中一条指定记录";

        public const string REQ_AT_LEAST_ONE_RECORD_SELECTED = "请至少选中一条记录";

        /// <summary>
        /// The embedded \n splits this message onto two lines.
        /// </summary>
        public const string LIMIT_SELECT_SEVERAL_RECORDS = "您选中了多条记录\n当前操作只允许一条记录";
    }
}
