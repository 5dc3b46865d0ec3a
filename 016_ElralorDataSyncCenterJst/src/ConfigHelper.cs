/*
 * Holds process-wide settings in static members: the database connection string, an enabled flag,
 * the three API credentials, and a sync plan that is built in code and cached. The configuration
 * form sets the connection string and overwrites the credentials before it queries warehouses. The
 * sync plan lists three jobs, each an Entity.SqlConfig, whose nested Entity.SqlData trees pair
 * parent queries with child queries and cached tables. SyncJob later receives one of these
 * SqlConfig objects per run.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Elralor.Data.Sync.Center.Jst
{
    class ConfigHelper
    {
        private static DateTime lastStarTime = DateTime.Now;

        /// <summary>
        /// 数据库连接字符串
        /// </summary>
        public static string CnnStr { get; set; }

        /// <summary>
        /// 标识是否使用
        /// </summary>
        public static bool IsUse { get; set; } = false;


        /// <summary>
        /// Each credential backing field starts as an empty string, so readers get "" rather than
        /// null until something assigns a value.
        /// </summary>
        private static string _PartnerId = "";
        public static string PartnerId
        {
            get
            {
                return _PartnerId;
            }
            set
            {
                _PartnerId = value;
            }
        }

        private static string _Token = "";
        public static string Token
        {
            get
            {
                return _Token;
            }
            set
            {
                _Token = value;
            }
        }

        private static string _PartnerKey = "";
        public static string PartnerKey
        {
            get
            {
                return _PartnerKey;
            }

            set
            {
                _PartnerKey = value;
            }
        }

        /// <summary>
        /// Stays null until SyncConfig is read for the first time.
        /// </summary>
        private static Config.SyncConfig _SyncConfig;
        public static Config.SyncConfig SyncConfig
        {
            get
            {
                //如果读取到内存中的配置信息为空重新初始化一次
                if (_SyncConfig == null)
                {
                    // The plan is built on the first read only, and every later read returns the
                    // same instance, so any change made to it lasts for the life of the process.
                    _SyncConfig = GetSyncConfig();
                }
                return _SyncConfig;
            }
        }

        private static Config.SyncConfig GetSyncConfig()
        {

            return CreateSyncConfig();
        }

        /// <summary>
        /// 创建同步配置信息
        /// </summary>
        private static Config.SyncConfig CreateSyncConfig()
        {
            // The jobs carry ExecIndex 1 to 3, and each Key equals its Method. SyncJob compares
            // Key with "orders.single.query" to choose its path, which is why the third entry
            // needs no Sql tree or Name.
            Config.SyncConfig conifg = new Config.SyncConfig()
            {
                Configs = new List<Entity.SqlConfig>
                {
                   new Entity.SqlConfig()
                {
                    // The outer Sql here is an empty string, so product rows come only from the
                    // child query. That child is set to compare by table against the cached
                    // jxc_good_baseinfo, keyed on GoodCode, over the columns named in
                    // CompareColumns.
                    ExecIndex = 1,
                    Interval=1,
                    Key="jushuitan.itemsku.upload",
                    Method="jushuitan.itemsku.upload",
                    Name="商品上传（新）",
                    Status=1,
                    Sql=new Entity.SqlData()
                    {
                        Sql=@"",
                        CompareCategory=Util.ConstHelper.CompareCategory.sql.GetHashCode(),
                        Subs=new List<Entity.SqlData>()
                        {
                            new Entity.SqlData()
                            {
                                // ColumnMaps pairs each selected column with an API field as
                                // column|field, with pairs separated by semicolons, for example
                                // GoodCode|sku_id. The query turns a null SalePrice or Cost into
                                // 0.00 and State into 1 or 0. It turns a null Unit, or the
                                // placeholder unit text, into an empty string.
                                CacheTableName="jxc_good_baseinfo",
                                ColumnMaps="GoodCode|sku_id;GoodType|i_id;RegMarks|brand;SalePrice|s_price;GoodName|name;Style|properties_value;ProductName|short_name;State|enabled;Factory|supplier_name;Cost|cost_price;Unit|unit",
                                ColumnPrimaryKeys="GoodCode",
                                CompareCategory=Util.ConstHelper.CompareCategory.table.GetHashCode(),
                                CompareColumns="SalePrice|GoodName|Unit|Style",
                                Sql="SELECT GoodCode,GoodType,RegMarks,CAST(IFNULL(SalePrice,0) AS DECIMAL(18,2)) as SalePrice,GoodName,Style,ProductName,case when state=1 then 1 else 0 end as State,Factory,CAST(IFNULL(Cost,0) as DECIMAL(18,2)) as Cost,case when Unit='请选择' or Unit is null then '' else unit end as Unit  from jxc_good_BaseInfo  where YbMapStatus=20",
                                IsList=true,
                                PropertyName="items",
                                SyncFlag=new List<int>(){ 10, 20 },
                                PageSize=5
                            }
                        }
                    }
                },
                    new Entity.SqlConfig()
                    {
                        ExecIndex = 2,
                        Interval=1,
                        Key="jushuitan.inventory.upload",
                        Method="jushuitan.inventory.upload",
                        Name="新建盘点单",
                        Status=1,
                        Sql=new Entity.SqlData()
                        {
                            Sql=@" select cast(V as UNSIGNED) as wms_co_id,'adjust' as type,1=1 as is_confirm from jxc_s_keyvalue where K='Wms' and T='Jst' limit 0,1 ",
                            CompareCategory=Util.ConstHelper.CompareCategory.sql.GetHashCode(),
                            SpecialTypeColumn=new Dictionary<string, string>{ {"is_confirm","bool"}},
                            Subs=new List<Entity.SqlData>()
                            {
                                new  Entity.SqlData()
                                {
                                    // The parent query reads the warehouse id that FrmConifg saves
                                    // under K='Wms' and T='Jst', and it takes at most one row. In
                                    // that query 1=1 yields 1, which SpecialTypeColumn marks as
                                    // bool. This child makes one document with a dash-free UUID as
                                    // so_id and the current time as remark. Its own child lists
                                    // GoodCode and StkQty per product, and qty is typed as int.
                                    PropertyName="data",
                                    CompareCategory=Util.ConstHelper.CompareCategory.sql.GetHashCode(),
                                    IsList=true,
                                    Sql=@"SELECT replace(UUID(),'-','') as so_id,1 as warehouse,NOW() as remark",
                                    Subs=new List<Entity.SqlData>()
                                    {
                                        new  Entity.SqlData()
                                        {
                                            // The same cache table name as the product upload,
                                            // kept in this job's own snapshot file (CacheDbName)
                                            // with its own columns.
                                            PropertyName="items",
                                            CompareCategory=Util.ConstHelper.CompareCategory.table.GetHashCode(),
                                            IsList=true,
                                             Sql="select GoodCode, StkQty from jxc_good_baseInfo where YbMapStatus=20",
                                            CacheTableName="jxc_good_baseinfo",
                                            ColumnMaps="GoodCode|sku_id;StkQty|qty",
                                            ColumnPrimaryKeys="GoodCode",
                                            CompareColumns="GoodCode|StkQty",
                                            PageSize=2,
                                            SpecialTypeColumn=new Dictionary<string, string>{{"qty","int"} }
                                        }
                                    }
                                }
                            }
                        }
                    },
                     new Entity.SqlConfig()
                    {
                        ExecIndex = 3,
                        Interval=300,
                        Key="orders.single.query",
                        Method="orders.single.query",
                        Status=1,
                    }
                }
            };
            // A new object is built on every call; only the SyncConfig getter keeps it.
            return conifg;
        }
    }
}
