using System.Collections.Generic;
using System.Windows.Forms;
using Obnorix.Controls.Forms;
using Obnorix.Models.Tables.Courses.Teachers;

namespace Obnorix.Views.Courses.Teachers
{
    /// <summary>
    /// 教材销量：本课程学员购买的教材及其缴费状态
    /// </summary>
    public partial class MaterialSellForm : EBaseForm
    {
        // 缴费状态，下标为 MaterialSell.PayState
        private static readonly string[] PayStateNames = { "未缴", "已缴", "退货", "已退款已缴", "已退款退货" };

        public MaterialSellForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 弹出窗体
        /// </summary>
        /// <param name="materialSellList">教材销售记录</param>
        public DialogResult ShowMaterialSellForm(IList<MaterialSell> materialSellList)
        {
            double total = 0;
            foreach (MaterialSell sell in materialSellList)
            {
                gridMaterialSell.Rows.Add(sell.StudentName, sell.MaterialName, sell.Price, PayStateNames[sell.PayState]);
                total += sell.Price;
            }
            lblTotal.Text = "共 " + materialSellList.Count + " 份，合计 ￥" + total;
            return ShowDialog();
        }
    }
}
