/*
 * Implements IYbData for ShanDong. Every catalog download method returns a new empty list without
 * invoking its status callback. The submit methods report success with an empty error, and the
 * upload and report methods return newly constructed response objects without reading their input.
 * The private helper turns one delimited catalog line into a jxc_yb_goodsinfo by fixed field
 * position, returning null when the line does not split into exactly 50 fields. No member keeps
 * state, so calls can come in any order.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EvsaTra.Elralor.YiBao.Std.Entity;
using EvsaTra.Elralor.YiBao.Std.Entity.General;
using EvsaTra.Elralor.YiBao.Std.Entity.RequestParam;
using EvsaTra.Elralor.YiBao.Std.Entity.ResponseResult;

namespace EvsaTra.Elralor.YiBao.Std.YbHelper
{
    class ShanDongData : IYbData
    {
        #region 通用

        #region 1300
        /// <summary>
        /// Returns a new list on each call, so callers may add to it freely; callers get no
        /// progress through status.
        /// </summary>
        public List<jxc_yb_goodsinfo> DownloadDrugCatalog(Action<int, string> status)
        {
            return new List<jxc_yb_goodsinfo>();
        }

        /// <summary>
        /// busiCode is copied unchanged into BusiCode, and the whole input line is kept in Json so
        /// the raw record survives alongside the mapped fields.
        /// </summary>
        private jxc_yb_goodsinfo GetGoodsInfosOfI1300(string line, string busiCode)
        {
            int size = 50;
            // The separator is the literal two-character text "/t". StringSplitOptions.None keeps
            // empty fields, so "a/t/tb" gives three entries ("a", "", "b"), and a trailing
            // separator adds one more empty entry that counts toward the required size.
            var heads = line.Split(new string[] { "/t" }, StringSplitOptions.None);
            // Only a line with exactly 50 fields is mapped: 49 or 51 fields give null instead of
            // an exception. This check also guarantees that every index up to 49 read below
            // exists. A null line throws at the Split call above.
            if (heads.Length != size) return null;

            var d = new Entity.ShanDongResponse.GoodsInfoResponse();

            // Index 1 fills both GoodName and ProductName. Positions 13, 14, 18–20, 22, 25, 27–29,
            // 32–38, 41, 42, 44 and 45 are not copied. Reading 49, 47, 43 and 48 out of order is
            // harmless because each assignment only reads the array.
            return new jxc_yb_goodsinfo
            {
                GoodCode = heads[0],
                GoodName = heads[1],
                ProductName = heads[1],
                EngName = heads[2],
                RcpType = heads[3],
                DoCode = heads[4],
                DoCodeWb = heads[5],
                DoesUnit = heads[6],
                DoesType = heads[7],
                UsagePer = heads[8],
                Frequency = heads[9],
                Unit = heads[10],
                Style = heads[11],
                StartTime = heads[12],

                ChargeCategory = heads[15],
                ChargeLevel = heads[16],
                MaxPrice = heads[17],

                Usage = heads[21],
                Factory = heads[23],
                ApvNo = heads[24],
                StateGoodCode = heads[26],

                LimitedRange = heads[30],
                DrugName = heads[31],
                StateDrugCategoryCode = heads[39],
                SpdaCode = heads[40],
                StateBaseDrugFlag = heads[46],

                MinPackage = heads[49],
                MajorFunction = heads[47],
                FactoryAddr = heads[43],

                BusiCode = busiCode,
                PackageMaterial = heads[48],

                Json = line
            };
        }
        #endregion

        #region 1301
        public List<jxc_yb_goodsinfo> DownloadHerbCatalog(Action<int, string> status)
        {
            return new List<jxc_yb_goodsinfo>();
        }
        #endregion
        #region 1302
        public List<jxc_yb_goodsinfo> DownloadTreatmentItems(Action<int, string> status)
        {
            return new List<jxc_yb_goodsinfo>();
        }
        #endregion
        #region 1303
        public List<jxc_yb_goodsinfo> DownloadHospitalDrugs(Action<int, string> status)
        {
            return new List<jxc_yb_goodsinfo>();
        }

        #endregion
        #region 1304
        public List<jxc_yb_goodsinfo> DownloadDesignatedDrugs(Action<int, string> status)
        {
            return new List<jxc_yb_goodsinfo>();
        }

        #endregion
        #region 1306
        public List<jxc_yb_goodsinfo> DownloadSpecialDrugs(Action<int, string> status)
        {
            return new List<jxc_yb_goodsinfo>();
        }

        #endregion
        #region 1307
        public List<jxc_yb_diagnosis> DownloadDiagnoses(Action<int, string> status)
        {
            return new List<jxc_yb_diagnosis>();
        }

        #endregion
        #region 1309
        public List<jxc_yb_chronic> DownloadChronicDiseases(Action<int, string> status)
        {
            return new List<jxc_yb_chronic>();
        }

        #endregion
        #region 1314
        public List<jxc_yb_goodsinfo> DownloadOutpatientDrugs(Action<int, string> status)
        {
            return new List<jxc_yb_goodsinfo>();
        }

        #endregion
        #region 1315
        public List<jxc_yb_goodsinfo> DownloadInpatientDrugs(Action<int, string> status)
        {
            return new List<jxc_yb_goodsinfo>();
        }

        #endregion
        #region 1317(自主)
        /// <summary>
        /// Like the other downloads, this ignores param as well as status and returns a new empty
        /// list.
        /// </summary>
        public List<jxc_yb_GoodsMapAuditInfo> DownloadGoodsMapAudit(I1317Param param, Action<int, string> status)
        {
            return new List<jxc_yb_GoodsMapAuditInfo>();
        }
        #endregion
        #region 1317
        public List<jxc_yb_goodsinfo> DownloadRestrictedGoods(Action<int, string> status)
        {
            return new List<jxc_yb_goodsinfo>();
        }

        #endregion
        #region 1312
        public List<jxc_yb_goodsinfo> DownloadDrugCatalogUpdates(Action<int, string> status)
        {
            return new List<jxc_yb_goodsinfo>();
        }

        #endregion
        #region 1316
        public List<jxc_yb_goodsinfo> DownloadMedicalServices(Action<int, string> status)
        {
            return new List<jxc_yb_goodsinfo>();
        }

        #endregion
        #region 1318
        public List<jxc_yb_goodsinfo> DownloadConsumables(Action<int, string> status)
        {
            return new List<jxc_yb_goodsinfo>();
        }
        #endregion
        #region 1319
        public List<jxc_yb_goodsinfo> DownloadFixedItems(Action<int, string> status)
        {
            return new List<jxc_yb_goodsinfo>();
        }
        #endregion
        #region 3301
        /// <summary>
        /// Always sets error to empty and returns true, whether data is null, empty or full; data
        /// is never enumerated.
        /// </summary>
        public bool SubmitGoodsInfo(IEnumerable<jxc_yb_goodsinfo> data, out string error)
        {
            error = string.Empty;

            return true;
        }
        #endregion
        #region 3302
        /// <summary>
        /// Behaves the same as SubmitGoodsInfo: success with an empty error, and data is not read.
        /// </summary>
        public bool SubmitGoodsUpdate(IEnumerable<jxc_yb_goodsinfo> data, out string error)
        {
            error = string.Empty;
            return true;
        }
        #endregion
      
        #endregion

        #region 订单信息

        #region 3201
        /// <summary>
        /// Returns a new I3201ResponseResult with default property values; param is not read.
        /// </summary>
        public I3201ResponseResult UploadGoodsWithParam(I3201RequestParam param)
        {
            return new I3201ResponseResult();
        }

        /// <summary>
        /// Returns a new StatementResponse with default values; data is not enumerated.
        /// </summary>
        public StatementResponse UploadGoods(IEnumerable<jxc_yb_goodsinfo> data)
        {
            return new StatementResponse();
        }
        #endregion
        #region 3202
        /// <summary>
        /// Returns a new FileDownloadResponse with default values, whatever data holds.
        /// </summary>
        public FileDownloadResponse ReportGoods(IEnumerable<jxc_yb_goodsinfo> data)
        {
            return new FileDownloadResponse();
        }
        #endregion
        #region 3202查询
        /// <summary>
        /// Returns a new I3202ResponseResult with default values; param is not read.
        /// </summary>
        public I3202ResponseResult ReportGoodsWithParam(I3202RequestParam param)
        {
            return new I3202ResponseResult();
        }
        #endregion
        #endregion
    }
}
