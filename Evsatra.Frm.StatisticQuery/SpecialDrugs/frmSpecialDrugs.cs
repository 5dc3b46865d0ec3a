/*
 * Form whose only content is a UcSpecialDrugQuery filling it; it adds no behaviour of its own.
 */
using Evsatra.Frm.AppForm;

namespace Evsatra.Frm.StatisticQuery.SpecialDrugs
{
    /// <summary>
    /// 特殊药品使用记录查询：hosts UcSpecialDrugQuery
    /// </summary>
    public partial class frmSpecialDrugs : BaseFormNew
    {
        public frmSpecialDrugs()
        {
            InitializeComponent();
        }
    }
}
