/*
 * Declares the data exchange contract. Download methods each take an Action<int, string> callback
 * that the implementation may invoke while working, and they return lists of catalog entities.
 * Submit methods report success as a bool with the error text in an out parameter. Upload and
 * report operations each come in two forms: one built from a goods collection and one taking a
 * prepared request parameter object with its own result type.
 */
using System;
using System.Collections.Generic;
using EvsaTra.Elralor.YiBao.Std.Entity.RequestParam;
using EvsaTra.Elralor.YiBao.Std.Entity.ResponseResult;
using EvsaTra.Elralor.YiBao.Std.Entity.General;
namespace EvsaTra.Elralor.YiBao.Std.Entity
{
    public interface IYbData
    {
        List<jxc_yb_goodsinfo> DownloadDrugCatalog(Action<int, string> status);
        List<jxc_yb_goodsinfo> DownloadHerbCatalog(Action<int, string> status);
        List<jxc_yb_goodsinfo> DownloadTreatmentItems(Action<int, string> status);
        List<jxc_yb_goodsinfo> DownloadHospitalDrugs(Action<int, string> status);
        List<jxc_yb_goodsinfo> DownloadDesignatedDrugs(Action<int, string> status);
        List<jxc_yb_goodsinfo> DownloadSpecialDrugs(Action<int, string> status);
        /// <summary>
        /// Unlike the other downloads, this one also needs an I1317Param that carries the request
        /// details.
        /// </summary>
        List<jxc_yb_GoodsMapAuditInfo> DownloadGoodsMapAudit(I1317Param i1317Param, Action<int, string> status); //对应关系审核查看接口
        List<jxc_yb_diagnosis> DownloadDiagnoses(Action<int, string> status);
        List<jxc_yb_chronic> DownloadChronicDiseases(Action<int, string> status);
        List<jxc_yb_goodsinfo> DownloadDrugCatalogUpdates(Action<int, string> status);
        List<jxc_yb_goodsinfo> DownloadOutpatientDrugs(Action<int, string> status);
        List<jxc_yb_goodsinfo> DownloadInpatientDrugs(Action<int, string> status);
        List<jxc_yb_goodsinfo> DownloadMedicalServices(Action<int, string> status);
        List<jxc_yb_goodsinfo> DownloadRestrictedGoods(Action<int, string> status);
        List<jxc_yb_goodsinfo> DownloadConsumables(Action<int, string> status);
        List<jxc_yb_goodsinfo> DownloadFixedItems(Action<int, string> status);
        /// <summary>
        /// The implementation must assign error before returning, even on success, since C#
        /// requires out parameters to be set.
        /// </summary>
        bool SubmitGoodsInfo(IEnumerable<jxc_yb_goodsinfo> data,out string error);
        bool SubmitGoodsUpdate(IEnumerable<jxc_yb_goodsinfo> data, out string error);
        /// <summary>
        /// The collection form returns a StatementResponse, while UploadGoodsWithParam returns
        /// I3201ResponseResult.
        /// </summary>
        StatementResponse UploadGoods(IEnumerable<jxc_yb_goodsinfo> data);
        I3201ResponseResult UploadGoodsWithParam(I3201RequestParam param);
        /// <summary>
        /// The collection form returns a FileDownloadResponse, while ReportGoodsWithParam returns
        /// I3202ResponseResult.
        /// </summary>
        FileDownloadResponse ReportGoods(IEnumerable<jxc_yb_goodsinfo> data);
        I3202ResponseResult ReportGoodsWithParam(I3202RequestParam param);
    }
}
