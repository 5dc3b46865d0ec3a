// Missing own code of 011, written from its caller (FrmGoodsManualMapping): row numbers in the row headers.
using System.Windows.Forms;

namespace EvsaTra.Elralor.Modul.YiBao.Utility
{
    public static class DataGridViewExtension
    {
        public static void AddRowSerialNumber(this DataGridView dgv)
        {
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                dgv.Rows[i].HeaderCell.Value = (i + 1).ToString();
            }
        }
    }
}
