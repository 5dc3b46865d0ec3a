/*
 * Maps a requested screen kind to a new trade-management form and records each opening in the
 * operation log. GetTargetForm builds the form, then calls AddLog with the current user's ID and
 * login name from the shared global session. AddLog fills one log record and hands it to the
 * single static LogService that all calls share.
 */
using System;
using System.Windows.Forms;
using Evsatra.Common.SysCommon;
using Evsatra.Frm.TradeManage.BuyIn;
using Evsatra.Frm.TradeManage.RtnOut;
using Evsatra.Frm.TradeManage.RtnIn;
using Evsatra.Frm.TradeManage.Rcp;
using Evsatra.Frm.TradeManage.Chk;
using Evsatra.Frm.TradeManage.LO;
using Evsatra.Frm.TradeManage.SpotCheckOut;

using Evsatra.Busi.Entity;
using Evsatra.Base.Utility;
using Evsatra.Frm.TradeManage.Destroy;
using Evsatra.Frm.TradeManage.Purchase;
using Evsatra.Frm.TradeManage.DrugDisp;
using Evsatra.Frm.TradeManage.DisDrug;
using Evsatra.Frm.TradeManage.Retail;
using Evsatra.Frm.MemberManage.Integral;
using Evsatra.Frm.StatisticQuery.Log;
using global = Evsatra.Common.SysCommon.Global;
using Evsatra.Frm.TradeManage.SaleDrug;

namespace Evsatra.Frm.TradeManage
{
    public class ModulProtal
    {

        /// <summary>
        /// Created once when the class is first used, then reused for every log write.
        /// </summary>
        public static LogService logService = new LogService();


        /// <summary>
        /// 对外提供的调用窗体接口
        /// </summary>
        public static Form GetTargetForm(EnumFrm enumFrm)
        {           

           

            Form f;
            // Each call returns a fresh instance; an enum value without a case falls to default
            // and gets a blank Form, which is still logged.
            switch (enumFrm)
            {
                case EnumFrm.BuyIn:
                    f = new frmBuyIn();
                    break;
                case EnumFrm.RtnOut:
                    f = new frmRtnOut();
                    break;
                case EnumFrm.RtnIn:
                    f = new frmRtnIn();
                    break;
                case EnumFrm.Rcp:
                    f = new frmRcp();
                    break;
                case EnumFrm.Chk:
                    f = new frmChk();
                    break;
                case EnumFrm.LO:
                    f = new frmLO();
                    break;
                case EnumFrm.Integral:
                    f = new frmIntegral();//积分兑换
                    break;
                case EnumFrm.Retail:
                    f = new frmRetailManage();//零售处理
                    break;
                case EnumFrm.SaleDrug:
                    f = new frmSaleDrug();//销药核药
                    break;
                case EnumFrm.DrugDisp:
                    f = new frmDrugDisp();//投料单
                    break;
                case EnumFrm.DisDrug:
                    f = new frmDisDrug();//药品调剂
                    break;
                case EnumFrm.Purchase: //采购配送
                    f = new FrmPurchase();
                    break;
                case EnumFrm.DrugDestroy: //药品销毁
                    f = new frmDestroy();
                    break;
                case EnumFrm.SpotCheckOut: //抽检出库
                    f = new frmSpotCheck();
                    break;
                default:
                    f = new Form();
                    break;

            }
            // Runs after the form is built, for every value including the default; UserInfo must
            // already be filled in, since reading ID on a null UserInfo throws before the form is
            // returned.
            AddLog(global.GetInstance().UserInfo.ID, global.GetInstance().UserInfo.LoginName, enumFrm);//添加日志
            return f;
           

        }
        /// <summary>
        /// 将操作信息写入到日志表 中
        /// </summary>
        public static void AddLog(int? operId, string operName, EnumFrm remark)
        {
            JXC_S_Log model = new JXC_S_Log();
           
            model.ID = CommonUtil.CreateGUID();
            // A null operId becomes 0 here, because Convert.ToInt32 maps a null nullable to zero.
            model.OperID = Convert.ToInt32(operId);
            model.OperName = operName;
            model.OperTime = DateTime.Now;
            model.OperType = "YWCZ"; //业务操作
            // RecordID gets its own GUID, separate from ID.
            model.RecordID = CommonUtil.CreateGUID();
            // The enum is formatted by its member name, so EnumFrm.Rcp yields the remark 打开Rcp窗体.
            model.Remark = string.Concat("打开", remark,"窗体");
            logService.AddLog(model);
        }

    }
}
