/*
 * Holds the skin choices read from SkinData.xml under the application's skin\chain folder and
 * tracks which one is selected. A single lazily created instance loads the file into a DataSet and
 * converts its Main and Detial tables into typed lists; CurrentMain picks the selected Main entry
 * and CurrentDetial the Detial entry with the same Index. SetMainSelect changes only the in-memory
 * list, and Dispose, also run from the finalizer, copies that choice back into the Main table rows
 * and rewrites the XML file. When the file does not exist the lists stay null, the selection reads
 * as null and nothing is written.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using Evsatra.Base.Utility;
using Evsatra.Common.UserDataCrl.Properties;

namespace Evsatra.Common.UserDataCrl.Skin
{
    public class SkinClass : IDisposable
    {
        /// <summary>
        /// Created on first access to Instance and not replaced afterwards.
        /// </summary>
        private static SkinClass _Instance;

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
                return Path.Combine(BaseFolder, "SkinData.xml");
            }
        }

        /// <summary>
        /// Null when the XML file is missing; otherwise built from the rows of the Main table.
        /// </summary>
        public readonly List<SkinMainClass> MainList;
        private readonly List<SkinDetialClass> DetialList;
        /// <summary>
        /// Keeps the loaded tables so Dispose can write the current selection back into the same
        /// file.
        /// </summary>
        private readonly DataSet dataSet;

        public static SkinClass Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new SkinClass();
                }
                return _Instance;
            }
        }

        public Image NoImage
        {
            get
            {
                return Resources.NoPicture;
            }
        }

        public static Image MulitiSelect
        {
            get
            {
                return Resources.MulitiSelect;
            }
        }

        public static Image MulitiSelected
        {
            get
            {
                return Resources.MulitiSelected;
            }
        }

        public SkinMainClass CurrentMain
        {
            get
            {
                try
                {
                    // First throws when no entry is selected, and the catch then returns the first
                    // entry, so a non-empty list always yields a value; with MainList null the ?.
                    // gives null without throwing.
                    return MainList?.First(l => l.IsSelect);
                }
                catch (Exception)
                {
                    return MainList[0];
                }
            }
        }

        public SkinDetialClass CurrentDetial
        {
            get
            {
                try
                {
                    // CurrentMain is read for each element; if no Detial entry shares its Index,
                    // the first Detial entry is returned instead.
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
                // Comparing text lets callers pass an int or a string: 2 and "2" both select the
                // entry whose Index is 2, and every other entry is cleared.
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

        public SkinClass()
        {
            dataSet = new DataSet();
            // Without the file the constructor stops here, leaving MainList and DetialList null
            // and the DataSet empty.
            if (!File.Exists(XmlFileName))
            {
                return;
            }
            dataSet.ReadXml(XmlFileName);
            // The lists are separate objects from the DataRows, so selection changes have to be
            // copied back in Dispose.
            MainList = dataSet.Tables["Main"].ToList<SkinMainClass>();
            DetialList = dataSet.Tables["Detial"].ToList<SkinDetialClass>();
        }

        ~SkinClass()
        {
            this.Dispose();
        }

        public void Dispose()
        {
            // Nothing is written when there is no selection to save, which covers the missing-file
            // case.
            if (this.CurrentMain == null || dataSet.Tables["Main"] == null)
            {
                return;
            }
            int MainIndex = this.CurrentMain.Index;
            foreach (DataRow dr in dataSet.Tables["Main"].Rows)
            {
                // Rows are matched by Index text; with CurrentMain.Index 3 the row whose Index is
                // 3 gets IsSelect true and all others false. If no entry was selected, CurrentMain
                // falls back to the first list entry and that row becomes the saved selection.
                if (dr["Index"].ToString() == MainIndex.ToString())
                {
                    dr["IsSelect"] = true;
                }
                else
                {
                    dr["IsSelect"] = false;
                }
            }
            // Writes the whole DataSet back to SkinData.xml, so the next load starts with the same
            // selection.
            dataSet?.WriteXml(XmlFileName);
            dataSet?.Dispose();
        }
    }

    /// <summary>
    /// One selectable skin, built from a row of the Main table.
    /// </summary>
    public class SkinMainClass
    {
        public string ColorRgb { get; set; }

        public string ColorName { get; set; }

        public bool IsSelect { get; set; }

        public int Index { get; set; }
    }

    /// <summary>
    /// The settings for one skin, linked to a SkinMainClass through Index and built from a row of
    /// the Detial table.
    /// </summary>
    public class SkinDetialClass
    {
        public int Index { get; set; }

        public string UcSelectConditionItem_MainBGColor { get; set; }

        public string UcSelectConditionItem_Select { get; set; }

        public string UcLabel_schtp { get; set; }

        public string UcGoodItem_shltj { get; set; }

        public string UcGoodItem_shljsh { get; set; }

        public string UcGoodItem_ychgwc { get; set; }

        public string UcGoodItem_jrgwc { get; set; }

        public string UcGoodItem_myshp { get; set; }

        public string UcGoodItem_mytp { get; set; }

        public string UcGoodItem_dj { get; set; }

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

        public string UcCarGoodsItemDeleteButton { get; set; }

        public string UcCarGoodsItemPlusButton { get; set; }

        public string UcCarGoodsItemReduceButton { get; set; }

        public string UcCarGoodsItemParticipation { get; set; }

        public string UcCarGoodsItemCancel { get; set; }

        public string UcCarGoodsItemSettleAccounts { get; set; }

        public string UcCarPlaceOrderCancel { get; set; }

        public string UcCarPlaceOrderSubmit { get; set; }

        public string UcGoodsListOpenCart { get; set; }

        public string UcGoodsListPlaceOrder { get; set; }

        public string UcGoodsListSummarizing { get; set; }

        public string UcSelectConditionSearch { get; set; }

        public string UcPlaceOrderMuditiSelect { get; set; }

        public string UcPlaceOrderMuditiSelected { get; set; }

        public string UcPlaceOrderReset { get; set; }
    }
}
