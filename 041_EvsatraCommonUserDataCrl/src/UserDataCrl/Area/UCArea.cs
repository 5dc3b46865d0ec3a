/*
 * Three cascading combo boxes pick a province, city and district, and the control keeps the chosen
 * codes and names for the host. Choosing a province filters the city list to codes starting with
 * its first two characters, and choosing a city filters the district list by its first four; an
 * item whose value is -1 clears that level's name and rebinds the next list with no filter. Load
 * does nothing, so the host sets lx and calls BindProvince. GetAreaCode returns the most specific
 * selected code.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Evsatra.Common.SysCommon;
using Evsatra.Base.UserCrl.BaseCrl;

namespace Evsatra.Common.UserDataCrl.UserDataCrl.Area
{
    public partial class UCArea : UserControl
    {
        #region 自定义属性
        private string _provincecode;

        public string ProvinceCode
        {
            get { return _provincecode; }
            set { _provincecode = value; }
        }
        private string _citycode;

        public string CityCode
        {
            get { return _citycode; }
            set { _citycode = value; }
        }
        private string _areacode;

        public string AreaCode
        {
            get { return _areacode; }
            set { _areacode = value; }
        }
        private string _fullareaname;

        public string FullAreaName
        {
            get { return _fullareaname; }
            set { _fullareaname = value; }
        }

        /// <summary>
        /// Passed unchanged to GetProvince, GetCity and GetArea, so it must be set before any list
        /// is bound.
        /// </summary>
        public int lx { get; set; }
        #endregion
        #region 变量
        /// <summary>
        /// Display names of the current selections, joined by GetFullAreaName; each is reset to
        /// empty when its level's -1 item is chosen.
        /// </summary>
        private string AreaName = string.Empty;
        private string CityName = string.Empty;
        private string ProvinceName = string.Empty;
        ComboBoxItemService BLLItem = new ComboBoxItemService();
        #endregion
        #region 构造方法
        public UCArea()
        {
            InitializeComponent();
        }
        #endregion
        #region 方法
        /// <summary>
        /// 获取区县编码
        /// </summary>
        /// <returns></returns>
        public string GetAreaCode()
        {
            // Falls back from district to city to province: with AreaCode empty and CityCode
            // "123400" the result is "123400", and with all three empty it is an empty string.
            if (AreaCode != null && AreaCode != "")
            {
                return AreaCode;
            }
            else if (CityCode != null && CityCode != "")
            {
                return CityCode;
            }
            else if (ProvinceCode != null && ProvinceCode != "")
            {
                return ProvinceCode;
            }
            else
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// 获取省市区地址
        /// </summary>
        /// <returns></returns>
        public string GetFullAreaName()
        {
            // Names are joined with no separator, and a level left on its -1 item adds nothing.
            return this.ProvinceName + this.CityName + this.AreaName;
        }
        #endregion
        #region 事件
        private void cmbBProvince_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The code is cleared first so it stays empty for the -1 item; Convert.ToInt32 needs
            // every item value to be numeric text, and a real code needs at least two characters:
            // "123400" gives the filter AreaCode like '12%'.
            _provincecode = string.Empty;
            ComboBoxItem _item = (ComboBoxItem)cmbBProvince.SelectedItem;
            if (_item != null)
            {
                if (Convert.ToInt32(_item.Value) == -1)
                {
                    ProvinceName = string.Empty;
                    // Rebinding the city list replaces its selection, which normally runs
                    // cmbBCity_SelectedIndexChanged and so refreshes the district list as well.
                    BindCity(null);
                }
                else
                {
                    _provincecode = _item.Value.ToString();
                    ProvinceName = _item.Text.ToString();
                    string _provincecodewhere = string.Format(" AreaCode like '{0}%'", _item.Value.ToString().Substring(0, 2).Replace("'", "''"));
                    BindCity(_provincecodewhere);
                }

            }


        }

        private void cmbBCity_SelectedIndexChanged(object sender, EventArgs e)
        {
            _citycode = string.Empty;
            ComboBoxItem _item = (ComboBoxItem)cmbBCity.SelectedItem;
            if (_item != null)
            {
                if (Convert.ToInt32(_item.Value) == -1)
                {
                    CityName = string.Empty;
                    BindArea(null);
                }
                else
                {
                    _citycode = _item.Value.ToString();
                    CityName = _item.Text.ToString();
                    // The city prefix is four characters, so "123400" narrows districts to
                    // AreaCode like '1234%'.
                    string _citycodewhere = string.Format(" AreaCode like '{0}%'", _item.Value.ToString().Substring(0, 4).Replace("'", "''"));
                    BindArea(_citycodewhere);
                }

            }
        }

        private void cmbBArea_SelectedIndexChanged(object sender, EventArgs e)
        {
            _areacode = string.Empty;
            ComboBoxItem _item = (ComboBoxItem)cmbBArea.SelectedItem;
            if (_item != null)
            {
                if (Convert.ToInt32(_item.Value) == -1)
                {
                    AreaName = string.Empty;
                }
                else
                {
                    AreaName = _item.Text.ToString();
                    _areacode = _item.Value.ToString();

                }
            }
        }
        #endregion
        #region 绑定下拉框
        /// <summary>
        /// 绑定省
        /// </summary>
        public void BindProvince()
        {
            cmbBProvince.DataSource = BLLItem.GetProvince(lx);
            cmbBProvince.DisplayMember = "Text";
            cmbBProvince.ValueMember = "Value";
        }
        /// <summary>
        /// 绑定市
        /// </summary>
        /// <param name="ProvinceCode"></param>
        public void BindCity(string ProvinceCode)
        {
            cmbBCity.DataSource = BLLItem.GetCity(lx, ProvinceCode);
            cmbBCity.DisplayMember = "Text";
            cmbBCity.ValueMember = "Value";
        }
        /// <summary>
        /// 绑定区
        /// </summary>
        /// <param name="CityCode"></param>
        public void BindArea(string CityCode)
        {
            cmbBArea.DataSource = BLLItem.GetArea(lx, CityCode);
            cmbBArea.DisplayMember = "Text";
            cmbBArea.ValueMember = "Value";
        }
        #endregion

        /// <summary>
        /// FullAreaName is only recomputed here, so after a selection made in code it stays out of
        /// date until one of the combos loses focus.
        /// </summary>
        private void cmbB_Leave(object sender, EventArgs e)
        {
            this._fullareaname = GetFullAreaName();
        }

        private void UCArea_Load(object sender, EventArgs e)
        {
            
        }

    }
}
