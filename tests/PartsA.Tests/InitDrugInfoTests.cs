using System;
using System.Collections.Generic;
using DevExpress.XtraGrid;
using Evsatra.Busi.Entity;
using Evsatra.Frm.InitDrugInfo;
using Xunit;

namespace PartsA.Tests
{
    /// <summary>
    /// 001 初始化商品信息 (frmInit): rows read from the source are ticked with 全选 and 导入到商品资料库 writes them into
    /// JXC_Good_BaseInfo. ImportDurg is what the button's BackgroundWorker runs; it is called here on the test's thread.
    /// </summary>
    public class InitDrugInfoTests
    {
        public InitDrugInfoTests()
        {
            Client.Start();
        }

        private static JXC_Good_DrugInfo Drug(string id, string form = "片剂")
        {
            return new JXC_Good_DrugInfo { DRUG_ID = id, DRUG_NAME = "板蓝根片", PASS_NUM = "国药准字Z1", GOODS_MANU = "同仁堂", FORM = form, PACK_UOM = "盒", STANDARD = "10mg", TURN_RATIO = "24" };
        }

        private static string Import(params JXC_Good_DrugInfo[] rows)
        {
            using (frmInit form = new frmInit())
            {
                Client.Field<GridControl>(form, "gridControlData").DataSource = new List<JXC_Good_DrugInfo>(rows);
                Client.Field<System.Windows.Forms.CheckBox>(form, "checkAll").Checked = true;
                return Dialogs.Answering(() => Client.Call(form, "ImportDurg"));
            }
        }

        [Fact]
        public void TickedRowsBecomeNewGoodsOncePerStandardCode()
        {
            string std = "TA" + Guid.NewGuid().ToString("N").Substring(0, 10);
            try
            {
                Assert.Equal("成功导入1条商品！", Import(Drug(std), Drug(std)));
                Assert.Equal(1L, Convert.ToInt64(Client.Scalar("select count(*) from JXC_Good_BaseInfo where GoodStdCode=?p0", std)));
                // no 包装规格 in the source: the spec is built from the base spec, unit and ratio
                Assert.Equal("10mg*24/盒", Client.Scalar("select Style from JXC_Good_BaseInfo where GoodStdCode=?p0", std));
                Assert.Equal("blgp", Client.Scalar("select DoCode from JXC_Good_BaseInfo where GoodStdCode=?p0", std));
            }
            finally
            {
                Client.Run("delete from JXC_Good_BaseInfo where GoodStdCode=?p0", std);
            }
        }

        [Fact]
        public void IncompleteRowsAndCodesAlreadyInStockAreNotImported()
        {
            string std = "TA" + Guid.NewGuid().ToString("N").Substring(0, 10);
            string incomplete = std + "X";
            Client.Run("insert into JXC_Good_BaseInfo(GoodCode,GoodStdCode,ProductName,State) values (?p0,?p0,'在库',0)", std);
            try
            {
                // the first is stocked already; the second has no 剂型, so 全选 leaves it unticked
                Assert.Equal("没有可以导入的商品！", Import(Drug(std), Drug(incomplete, "")));
                Assert.Equal(1L, Convert.ToInt64(Client.Scalar("select count(*) from JXC_Good_BaseInfo where GoodStdCode in (?p0,?p1)", std, incomplete)));
            }
            finally
            {
                Client.Run("delete from JXC_Good_BaseInfo where GoodStdCode in (?p0,?p1)", std, incomplete);
            }
        }
    }
}
