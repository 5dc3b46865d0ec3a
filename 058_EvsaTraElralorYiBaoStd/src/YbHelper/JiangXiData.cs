/*
 * Carries the partial class's side of the catalog data interface. Each download method hands back
 * a fresh empty list without calling its status callback. The two submit methods walk the given
 * goods and build one anonymous parameter object per item. They send each object through a
 * JiangXiHelper call and track an overall success flag. Failure messages are joined into the error
 * output.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvsaTra.Elralor.Sync.Util;
using EvsaTra.Elralor.YiBao.Std.Entity;
using EvsaTra.Elralor.YiBao.Std.Entity.ResponseResult;

namespace EvsaTra.Elralor.YiBao.Std.YbHelper
{
    partial class JiangXiData : IYbData
    {
        /// <summary>
        /// Like every download method below, this builds a new empty list per call, so callers get
        /// no entries and no progress callbacks regardless of status.
        /// </summary>
        public List<jxc_yb_goodsinfo> DownloadDrugCatalog(Action<int, string> status)
        {
            return new List<jxc_yb_goodsinfo>();
        }

        public List<jxc_yb_goodsinfo> DownloadHerbCatalog(Action<int, string> status)
        {
            return new List<jxc_yb_goodsinfo>();
        }

        public List<jxc_yb_goodsinfo> DownloadTreatmentItems(Action<int, string> status)
        {
            return new List<jxc_yb_goodsinfo>();
        }

        public List<jxc_yb_goodsinfo> DownloadHospitalDrugs(Action<int, string> status)
        {
            return new List<jxc_yb_goodsinfo>();
        }

        public List<jxc_yb_goodsinfo> DownloadDesignatedDrugs(Action<int, string> status)
        {
            return new List<jxc_yb_goodsinfo>();
        }

        public List<jxc_yb_goodsinfo> DownloadSpecialDrugs(Action<int, string> status)
        {
            return new List<jxc_yb_goodsinfo>();
        }

        /// <summary>
        /// Diagnoses and chronic diseases use their own entity types but follow the same empty-list
        /// behaviour as the goods downloads.
        /// </summary>
        public List<jxc_yb_diagnosis> DownloadDiagnoses(Action<int, string> status)
        {
            return new List<jxc_yb_diagnosis>();
        }

        public List<jxc_yb_chronic> DownloadChronicDiseases(Action<int, string> status)
        {
            return new List<jxc_yb_chronic>();
        }

        public List<jxc_yb_goodsinfo> DownloadDrugCatalogUpdates(Action<int, string> status)
        {
            return new List<jxc_yb_goodsinfo>();
        }

        public List<jxc_yb_goodsinfo> DownloadOutpatientDrugs(Action<int, string> status)
        {
            return new List<jxc_yb_goodsinfo>();
        }

        public List<jxc_yb_goodsinfo> DownloadInpatientDrugs(Action<int, string> status)
        {
            return new List<jxc_yb_goodsinfo>();
        }

        public List<jxc_yb_goodsinfo> DownloadMedicalServices(Action<int, string> status)
        {
            return new List<jxc_yb_goodsinfo>();
        }

        public List<jxc_yb_goodsinfo> DownloadRestrictedGoods(Action<int, string> status)
        {
            return new List<jxc_yb_goodsinfo>();
        }

        public List<jxc_yb_goodsinfo> DownloadConsumables(Action<int, string> status)
        {
            return new List<jxc_yb_goodsinfo>();
        }

        public List<jxc_yb_goodsinfo> DownloadFixedItems(Action<int, string> status)
        {
            return new List<jxc_yb_goodsinfo>();
        }

        /// <summary>
        /// 药品目录信息上传
        /// </summary>
        public bool SubmitGoodsInfo(IEnumerable<jxc_yb_goodsinfo> datas, out string error)
        {
            // Holds only the messages of failed items, in input order, so successes add nothing to
            // error.
            List<string> lst = new List<string>();
            // Starting at true means empty input returns true with an empty error string.
            bool result = true;
            error = string.Empty;
            foreach (var item in datas)
            {
                // The fields sit under a data member here, unlike the flat revocation parameters.
                // list_type is "101" when Local.GoodType is _001. Otherwise the enum value's
                // ToString text is looked up under 目录类别 in the DicMembers dictionary. begndate
                // takes the current time as each item's parameters are built.
                var param = new
                {
                    data = new
                    {
                        fixmedins_hilist_id = item.GoodCode,
                        fixmedins_hilist_name = item.GoodName,
                        list_type = item.Local.GoodType == TypesOfDrug_CatalogueType._001
                            ? "101"
                            : NeiMengResponse.DicMembers.GetDicValue(NeiMengResponse.DicMembers.目录类别,
                                item.Local.GoodType.ToString()),
                        med_list_codg = item.GbCode,
                        begndate = DateTime.Now,
                        enddate = item.EndTime,
                        aprvno = item.ApvNo,
                        dosform = item.DoesType,
                        exct_cont = "",
                        item_cont = "",
                        prcunt = "",
                        spec = "",
                        pacspec = "",
                        memo = item.Style
                    }
                };
                // Item1 of the returned tuple is read as the success flag and Item2 as the message
                // kept on failure.
                var tuple = JiangXiHelper.I3301(param);
                // Once any item fails, result stays false, but the loop does not stop, so every
                // later item is still submitted.
                result = tuple.Item1 && result;
                if (!tuple.Item1)
                {
                    lst.Add(tuple.Item2);
                }
            }
            // With failures "x" and "y", error becomes "x;y". With no failures it is the empty
            // result of joining nothing.
            error = string.Join(";", lst);
            // The log entry is written once per call, after all items, even when every item
            // succeeded or the input was empty.
            LogHelper.Info(new { messageId = 3301, is_Success = result, errtext = error });
            // The return value is false when any item failed; the messages are in error and the log entry above.
            return result;
        }

        /// <summary>
        /// 药品撤销
        /// </summary>
        public bool SubmitGoodsUpdate(IEnumerable<jxc_yb_goodsinfo> data, out string error)
        {
            List<string> lst = new List<string>();
            bool result = true;
            error = string.Empty;
            foreach (var item in data)
            {
                var param = new
                {
                    fixmedins_code = GlobalConfig.Instance.Org.OrgCode,
                    fixmedins_hilist_id = item.Local.GoodCode,
                    list_type = item.Local.GoodType == TypesOfDrug_CatalogueType._001
                        ? "101"
                        : NeiMengResponse.DicMembers.GetDicValue(NeiMengResponse.DicMembers.目录类别,
                            item.Local.GoodType.ToString()),
                    med_list_codg = item.GoodCode
                };
                var tuple = JiangXiHelper.I3302(param);
                // Failures are accumulated the same way: no early exit, and a single failure makes
                // the whole call return false.
                result = tuple.Item1 && result;
                if (!tuple.Item1)
                {
                    lst.Add(tuple.Item2);
                }
            }
            // As with upload, error gathers the failure messages and false is returned when any
            // revocation failed.
            error = string.Join(";", lst);
            // No log entry is written here, so revocation failures reach only the caller through
            // error.
            return result;
        }
    }
}
