/*
 * Hosts the designer-built statistics tabs, hides one at construction, and on disposal runs the
 * product-sale control's Init_ProductSaleDel, logging any exception instead of letting it escape.
 */
using System;
using System.Windows.Forms;
using Evsatra.Base.Utility;
using Evsatra.Frm.AppForm;

namespace Evsatra.Frm.StatisticQuery.SynthesizeStatistic
{
    public partial class FrmSynthesizeStatistic : BaseFormNew
    {
        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmSynthesizeStatistic()
        {
            InitializeComponent();
            Disposed += FrmSynthesizeStatistic_Disposed;
            // Only detaches the brand-analysis page from the tab strip; ucRegMarks1 is still
            // created by InitializeComponent.
            tcLayout.TabPages.Remove(tpReMarks);
        }

        private void FrmSynthesizeStatistic_Disposed(object sender, EventArgs e)
        {
            // Exceptions are caught here so a failure in this cleanup does not escape the Disposed
            // event.
            try
            {
                ucProductSale1.Init_ProductSaleDel();
            }
            catch (Exception exception)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery","数据分析关闭异常",exception, false);
            }
        }

        #endregion
    }
}
