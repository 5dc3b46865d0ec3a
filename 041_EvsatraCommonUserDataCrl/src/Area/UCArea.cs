/*
 * A cascading province, city and area picker built from three combo boxes. Callers set lx and then
 * call BindProvince. Choosing a province rebinds the city list, filtered by the first two
 * characters of the province value. Choosing a city rebinds the area list, filtered by the first
 * four characters of the city value. Each change handler stores the chosen code in its backing
 * field and the chosen text in a private name field. GetAreaCode and GetFullAreaName read that
 * state, and leaving any combo caches the joined names in FullAreaName.
 */
using System;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Common.SysCommon;
using System.Data.Common;
namespace Evsatra.Common.UserDataCrl.Area
{
    public partial class UCArea : UserControl
    {
        #region 属性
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
        /// 1安验行政区域管理类目，为2安监行政 ，其他为所有
        /// </summary>
        public int lx { get; set; }
        #endregion

        /// <summary>
        /// Each name stays empty until its combo selects an item whose value is not -1, and it is
        /// reset when that combo returns to -1.
        /// </summary>
        private string AreaName = string.Empty;
        private string CityName = string.Empty;
        private string ProvinceName = string.Empty;


        public UCArea()
        {
            InitializeComponent();
        }
        private void UCArea_Load(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Each of the three lists comes from this service, and every query passes lx along.
        /// </summary>
        private ComboBoxItemService BLLItem = new ComboBoxItemService();

        /// <summary>
        /// 取得最末级别的ＡｒｅａＣｏｄｅ
        /// </summary>
        /// <returns></returns>
        public string GetAreaCode()
        {
            // Returns the most specific code that is set. For example, with AreaCode empty and
            // CityCode "3201" the result is "3201", whatever ProvinceCode holds.
            string tmp;
            if (!string.IsNullOrEmpty(AreaCode))
            {
                tmp = AreaCode;
            }
            else if (!string.IsNullOrEmpty(CityCode))
            {
                tmp = CityCode;
            }
            else if (!string.IsNullOrEmpty(ProvinceCode))
            {
                tmp = ProvinceCode;
            }
            else
            {
                tmp = string.Empty;
            }

            return tmp;
        }

        /// <summary>
        /// 取得省市区的详细信息
        /// </summary>
        /// <returns></returns>
        public string GetFullAreaName()
        {
            // The names are joined with no separator. Province "A", city "B" and an empty area
            // give "AB".
            return ProvinceName + CityName + AreaName;
        }

        private void cmbBProvince_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The code is cleared before the item is read, so a null selection or a -1 item leaves
            // ProvinceCode empty.
            _provincecode = string.Empty;

            ComboBoxItem item = (ComboBoxItem)cmbBProvince.SelectedItem;
            if (item != null)
            {
                // A -1 value clears only the province name and rebinds the city list with a null
                // filter. The city code and city name are reset only by the city handler.
                if (Convert.ToInt32(item.Value) == -1)
                {
                    ProvinceName = string.Empty;
                    BindCity(null);
                }
                else
                {
                    _provincecode = item.Value.ToString();
                    ProvinceName = item.Text.ToString();
                    // The value "320102" gives Substring(0, 2) = "32", so the filter becomes "
                    // AreaCode like '32%'".
                    string Filter = string.Format(" AreaCode like '{0}%'", item.Value.ToString().Substring(0, 2));
                    BindCity(Filter);
                }
            }
        }

        private void cmbBCity_SelectedIndexChanged(object sender, EventArgs e)
        {
            _citycode = string.Empty;

            ComboBoxItem item = (ComboBoxItem)cmbBCity.SelectedItem;
            if (item != null)
            {
                if (Convert.ToInt32(item.Value) == -1)
                {
                    CityName = string.Empty;
                    BindArea(null);
                }
                else
                {
                    _citycode = item.Value.ToString();
                    CityName = item.Text.ToString();
                    // Four characters narrow the area list to the chosen city. For "320100", this
                    // gives " AreaCode like '3201%'".
                    string Filter = string.Format(" AreaCode like '{0}%'", item.Value.ToString().Substring(0, 4));
                    BindArea(Filter);
                }
            }

        }

        private void cmbBArea_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The area code is cleared first for the same reason as in the province handler, so a
            // null or -1 item leaves it empty.
            _areacode = string.Empty;

            ComboBoxItem item = (ComboBoxItem)cmbBArea.SelectedItem;
            if (item != null)
            {
                if (Convert.ToInt32(item.Value) == -1)
                {
                    AreaName = string.Empty;
                }
                else
                {
                    AreaName = item.Text.ToString();
                    _areacode = item.Value.ToString();
                }
            }
        }


        public void BindProvince()
        {
            this.cmbBProvince.DataSource = BLLItem.GetProvince(lx);
            this.cmbBProvince.DisplayMember = "Text";
            this.cmbBProvince.ValueMember = "Value";

        }

        /// <summary>
        /// The parameter carries the filter expression built by the province handler, or null,
        /// rather than a bare code. It hides the ProvinceCode property inside this method.
        /// </summary>
        public void BindCity(string ProvinceCode)
        {
            this.cmbBCity.DataSource = BLLItem.GetCity(lx, ProvinceCode);
            this.cmbBCity.DisplayMember = "Text";
            this.cmbBCity.ValueMember = "Value";
        }

        public void BindArea(string CityCode)
        {
            this.cmbBArea.DataSource = BLLItem.GetArea(lx, CityCode);
            this.cmbBArea.DisplayMember = "Text";
            this.cmbBArea.ValueMember = "Value";
        }

        private void cmbB_Leave(object sender, EventArgs e)
        {
            // FullAreaName is refreshed only when focus leaves a combo, so it can lag behind the
            // selection. GetFullAreaName always reflects the current names.
            _fullareaname = GetFullAreaName();
        }
    }
}
