/*
 * Keeps the skin choices read from SkinDataChain.xml under the application's skin\chain folder,
 * with one lazily created instance that loads the Main and Detial tables into a DataSet and typed
 * lists. It tracks the selected Main entry and returns the Detial entry with the same Index.
 * SetMainSelect updates only the in-memory list; Dispose, also run by the finalizer, copies the
 * selection into the Main table rows and writes the file back. The file is read without an
 * existence check, so creating the instance throws if it is absent. UcSkin reads MainList and
 * calls SetMainSelect on this instance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Evsatra.Base.Utility;

namespace Evsatra.Common.UserDataCrl.Skin
{
    public class SkinClassChain : IDisposable
    {
        /// <summary>
        /// Set on first access to Instance; if the constructor throws, it stays null and the next
        /// access tries again.
        /// </summary>
        private static SkinClassChain _Instance;

        private string BaseFolder
        {
            get
            {
                return Path.Combine(System.Windows.Forms.Application.StartupPath, "skin", "chain");
            }
        }

        private string XmlFileName
        {
            get
            {
                return Path.Combine(BaseFolder, "SkinDataChain.xml");
            }
        }

        /// <summary>
        /// Read by UcSkin to build one swatch per entry, where each ColorRgb is parsed as "R,G,B".
        /// </summary>
        public readonly List<SkinMainClassChain> MainList;
        private readonly List<SkinDetialClassChain> DetialList;
        private readonly DataSet dataSet;

        public static SkinClassChain Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new SkinClassChain();
                }
                return _Instance;
            }
        }

        /// <summary>
        /// Private here; outside code reaches the selection only through CurrentDetial and
        /// SetMainSelect.
        /// </summary>
        private SkinMainClassChain CurrentMain
        {
            get
            {
                try
                {
                    // With no entry selected, First throws and the catch returns the first entry.
                    return MainList?.First(l => l.IsSelect);
                }
                catch (Exception)
                {
                    return MainList[0];
                }
            }
        }

        public SkinDetialClassChain CurrentDetial
        {
            get
            {
                try
                {
                    // Falls back to the first Detial entry when none has the current Index.
                    return DetialList?.First(l => l.Index == CurrentMain.Index);
                }
                catch (Exception)
                {
                    return DetialList[0];
                }
            }
        }

        public void SetMainSelect(object index)
        {
            foreach (var main in MainList)
            {
                // Comparing text accepts an int index, as UcSkin passes, or its string form.
                if (main.Index.ToString() == index.ToString())
                {
                    main.IsSelect = true;
                }
                else
                {
                    main.IsSelect = false;
                }
            }
        }

        public SkinClassChain()
        {
            dataSet = new DataSet();
            // A missing file makes ReadXml throw, so no instance is created.
            dataSet.ReadXml(XmlFileName);
            MainList = dataSet.Tables["Main"].ToList<SkinMainClassChain>();
            DetialList = dataSet.Tables["Detial"].ToList<SkinDetialClassChain>();
        }

        ~SkinClassChain()
        {
            Dispose();
        }

        public void Dispose()
        {
            // -1 stands for no current entry; then every row gets IsSelect false unless a row's
            // Index is -1.
            int MainIndex = -1;
            if (CurrentMain != null)
            {
                MainIndex = CurrentMain.Index;
            }
            // Writes only when the DataSet holds tables, as after a successful load.
            if (dataSet != null && dataSet.Tables.Count > 0)
            {
                foreach (DataRow dr in dataSet.Tables["Main"].Rows)
                {
                    // Example: with the selected entry at Index 2, the row whose Index text is 2
                    // is marked true and the rest false.
                    if (dr["Index"].ToString() == MainIndex.ToString())
                    {
                        dr["IsSelect"] = true;
                    }
                    else
                    {
                        dr["IsSelect"] = false;
                    }
                }
                // Saves the selection so the next load starts with the same skin.
                dataSet?.WriteXml(XmlFileName);
                dataSet?.Dispose();
            }
        }
    }

    public class SkinMainClassChain
    {
        public string ColorRgb { get; set; }

        public string ColorName { get; set; }

        public bool IsSelect { get; set; }

        public int Index { get; set; }
    }

    public class SkinDetialClassChain
    {
        public int Index { get; set; }

        public string UcRemoteGoodsSelect_spfl { get; set; }

        public string UcRemoteGoodsSelect_ypfl { get; set; }

        public string UcRemoteGoodsSelect_qt { get; set; }

        public string UcRemoteGoodsSelect_cx { get; set; }

        public string UcRemoteGoodsSelect_gwc { get; set; }

        public string UcRemoteGoodsSelect_zhjxd { get; set; }

        public string UcRemoteGoodsSelect_xpdj { get; set; }

        public string UcRemoteGoodsSelect_cxhz { get; set; }

        public string UcLabel_schtp { get; set; }

        public string UcGoodsInfo_shltj { get; set; }

        public string UcGoodsInfo_shljsh { get; set; }

        public string UcGoodsInfo_ychgwc { get; set; }

        public string UcGoodsInfo_jrgwc { get; set; }

        public string UcGoodsInfo_mytp { get; set; }

        public string UcGoodsInfo_dj { get; set; }

        public string UcCartInfo_shltj { get; set; }

        public string UcCartInfo_shljsh { get; set; }

        public string UcCartInfo_ychcgd { get; set; }

        public string UcCartInfo_jrcgd { get; set; }

        public string UcCartInfo_schtp { get; set; }

        public string UcCartInfo_dj { get; set; }

        public string UcCartInfo_mytp { get; set; }

        public string UcCartInfos_xd { get; set; }

        public string UcOrderInfo_schtp { get; set; }

        public string UcOrderInfo_tj { get; set; }

        public string FrmRegisterNewGoods_tj { get; set; }

        public string FrmRegisterLessGoods_tj { get; set; }
    }
}
