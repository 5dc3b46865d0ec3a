/*
 * Drives three cascading pickers for province, city and district or county. Choosing a province
 * rebinds the city list, filtered by the first two characters of its value, and choosing a city
 * rebinds the district list, filtered by the first four. Each selection handler stores the chosen
 * value and display text in fields. GetAreaCode reads those codes and the full-name methods join
 * those names. Nothing in this class calls BindProvince and the Load handler is empty, so the
 * first list keeps its designer item until a caller binds it. FullAreaName is refreshed only when
 * focus leaves one of the boxes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Common.SysCommon;

namespace Evsatra.Common.UserDataCrl.Area
{
    public partial class UCAreaN : UserControl
    {
        public UCAreaN()
        {
            InitializeComponent();
        }

        #region 属性
        private string _provincecode = "";
        /// <summary>
        /// 省编码。
        /// </summary>
        public string ProvinceCode
        {
            get { return _provincecode; }
            set { _provincecode = value; }
        }
        private string _citycode = "";
        /// <summary>
        /// 市编码。
        /// </summary>          
        public string CityCode
        {
            get { return _citycode; }
            set { _citycode = value; }
        }

        /// <summary>
        /// 区县名称
        /// </summary>
        string AreaName = string.Empty;
        /// <summary>
        /// 市名称
        /// </summary>
        string CityName = string.Empty;
        /// <summary>
        /// 省名称
        /// </summary>
        string ProvinceName = string.Empty;

        private string _areacode = "";
        /// <summary>
        /// 区县编码。
        /// </summary>          
        public string AreaCode
        {
            get { return _areacode; }
            set { _areacode = value; }
        }

        private string _fullareaname = "";
        /// <summary>
        /// 完整地区名称。
        /// </summary>          
        public string FullAreaName
        {
            get { return _fullareaname; }
            set { _fullareaname = value; }

        }
        /// <summary>
        /// 1医疗机构,2药品监管机构
        /// </summary>
        public int lx { get; set; }
        #endregion

        /// <summary>
        /// Supplies the item lists; every Bind method passes lx along with any filter.
        /// </summary>
        ComboBoxItemService BLLItem = new ComboBoxItemService();

        private void UCArea_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 获取地区编码
        /// </summary>
        /// <returns></returns>
        public string GetAreaCode()
        {
            // Returns the most specific code that is set. For example, with a province and a city
            // chosen but the district left on its prompt, the district code is empty, so CityCode
            // is returned.
            if (!string.IsNullOrEmpty(AreaCode))
                return AreaCode;
            else if (!string.IsNullOrEmpty(CityCode))
                return CityCode;
            else if (!string.IsNullOrEmpty(ProvinceCode))
                return ProvinceCode;
            else
                return string.Empty;
        }

        /// <summary>
        /// 省市区空选
        /// 传出确切的地区名称
        /// </summary>
        /// <returns></returns>
        public string GetFullAreaName()
        {
            // Joins the names with no separator. A level left on its prompt adds an empty string,
            // so a chosen province with no city gives just the province name.
            return ProvinceName + CityName + AreaName;
        }

        private void cmbBProvince_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The code is cleared first so that a null selection or the prompt entry leaves
            // ProvinceCode empty.
            _provincecode = String.Empty;
            ComboBoxItem obj = (ComboBoxItem)cmbBProvince.SelectedItem;
            if (obj != null)
            {
                // A value of -1 marks the prompt entry. Choosing it clears the name and rebinds
                // cities with a null filter.
                if (Convert.ToInt32(obj.Value) == -1)
                {
                    ProvinceName = string.Empty;
                    this.BindCity(null);
                }
                else
                {
                    //省发生改变以后，得到省的编码
                    _provincecode = obj.Value.ToString();

                    ProvinceName = obj.Text.ToString();

                    // Keeps areas whose code starts with the province's first two characters. For
                    // example, a value of 110000 gives " AreaCode like '11%'". A value shorter
                    // than two characters makes Substring throw.
                    string whereStr = String.Format(" AreaCode like '{0}%'", obj.Value.ToString().Substring(0, 2));

                    this.BindCity(whereStr);
                }
            }
        }

        private void cmbBCity_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same pattern as the province handler: the code is cleared first, and the prompt
            // entry rebinds districts with a null filter.
            _citycode = String.Empty;
            ComboBoxItem obj = (ComboBoxItem)cmbBCity.SelectedItem;
            if (obj != null)
            {
                if (Convert.ToInt32(obj.Value) == -1)
                {
                    CityName = string.Empty;
                    this.BindArea(null);//绑定区县
                }
                else
                {
                    _citycode = obj.Value.ToString();
                    CityName = obj.Text.ToString();

                    // Narrows to the city's first four characters. For example, a value of 110100
                    // gives " AreaCode like '1101%'".
                    string whereStr = String.Format(" AreaCode like '{0}%'", obj.Value.ToString().Substring(0, 4));

                    //市编码
                    this.BindArea(whereStr);


                }
            }
        }

        private void cmbBArea_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The district is the last level, so choosing it only updates its own name and code.
            _areacode = String.Empty;
            ComboBoxItem obj = (ComboBoxItem)cmbBArea.SelectedItem;
            if (obj != null)
            {
                if (Convert.ToInt32(obj.Value) == -1)
                {
                    AreaName = string.Empty;
                }
                else
                {
                    AreaName = obj.Text.ToString();

                    _areacode = obj.Value.ToString();
                }

            }
        }

        /// <summary>
        ///  绑定省
        /// </summary>
        public void BindProvince()
        {
            // The first returned item is relabelled as the prompt text. A null or empty list is
            // bound as it is.
            List<ComboBoxItem> itemList = BLLItem.GetProvince(lx);

            if (itemList != null && itemList.Count > 0)
                itemList[0].Text = "请选择省";

            cmbBProvince.DataSource = itemList;
            cmbBProvince.DisplayMember = "Text";
            cmbBProvince.ValueMember = "Value";
        }

        /// <summary>
        /// 绑定市
        /// </summary>
        /// <param name="ProvinceCode">市的编码要以省的编码加头，
        /// 所以要传省的编码
        /// </param>
        public void BindCity(string ProvinceCode)
        {
            // Receives null when the province is on its prompt, otherwise the two-character
            // filter.
            List<ComboBoxItem> itemList = BLLItem.GetCity(lx, ProvinceCode);

            if (itemList != null && itemList.Count > 0)
                itemList[0].Text = "请选择市";

            cmbBCity.DataSource = itemList;
            cmbBCity.DisplayMember = "Text";
            cmbBCity.ValueMember = "Value"; ;
        }

        /// <summary>
        /// 绑定区县
        /// </summary>
        /// <param name="CityCode">区县的编码要以市的编码加头
        /// 所以要传市的编码</param>
        public void BindArea(string CityCode)
        {
            // Receives null when the city is on its prompt, otherwise the four-character filter.
            List<ComboBoxItem> itemList = BLLItem.GetArea(lx, CityCode);

            if (itemList != null && itemList.Count > 0)
                itemList[0].Text = "请选择区/县";

            cmbBArea.DataSource = itemList;
            cmbBArea.DisplayMember = "Text";
            cmbBArea.ValueMember = "Value";
        }

        /// <summary>
        /// 得到选中的数据文本
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbB_Leave(object sender, EventArgs e)
        {
            // Selection alone does not update FullAreaName; it catches up only when any of the
            // three boxes loses focus.
            _fullareaname = GetFullAreaName();
        }

        public string GetFullAreaNameStrict()
        {
            // A bound list with more than one item has real choices past the prompt. If such a
            // list has no chosen name, the result is emptied. For example, five cities listed and
            // CityName empty returns "". A DataSource that is not a List<ComboBoxItem> makes the
            // comparison false.
            var name = ProvinceName + CityName + AreaName;
            //如果检索到市地区，则判断市是否选择，如果没有选择地区取得的信息不对
            if ((cmbBCity.DataSource as List<ComboBoxItem>)?.Count() > 1 && CityName == "")
                name = "";
            //如果检索到区县信息，则判断区县地区信息没有选择的情况下，认为数据有故障
            if ((cmbBArea.DataSource as List<ComboBoxItem>)?.Count() > 1 && AreaName == "")
                name = "";
            return name;
        }
    }
}
