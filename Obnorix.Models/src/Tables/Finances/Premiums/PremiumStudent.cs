namespace Obnorix.Models.Tables.Finances.Premiums
{
    /// <summary>
    /// 学生提成变化
    /// </summary>
    public class PremiumStudent
    {
        //续费的完成，会在提成类的属性IsPayed为true 已缴费
        //完成插班,会在提成类的属性IsPayed为false,且isArrear=false

        //续费时候，欠费需补，此欠费相当于之前的代领
        //缴费时候，负的，欠费需退

        //0 原价零提成
        public static readonly int FREE_PREMIUM = 0;

        //1 原价续费提成，该提成生成后不能被减，只能增加
        public static readonly int PAYED_PREMIUM = 1;

        //65.9 原价欠，插班提成，符合条件续费提成后可转为1 原价提成，该提成可以被减提成
        public static readonly int ARREAR_PREMIUM = 2;

        //65.9 续费时候的欠款补齐 计算算法为：offsetAmount之和 + 欠款（不退款的）
        public static readonly int REPAY_ARREAR_PREMIUM = 3;
    }
}
