/*
 * Holds one import plan's settings as plain serializable data. cls_config keeps the parameter
 * database's type, server, login, password and database name, together with three lists of
 * cls_feld entries for the import, storage and save field mappings. Each cls_feld describes one
 * mapping by its name, type codes, parameter strings and optional SQL. Neither class checks or
 * converts values; they are stored exactly as set.
 */
using System;
using System.Collections.Generic;

namespace EvsaTra.BDM.cfgclass
{
    /// <summary>
    /// Marked Serializable so the runtime serializers can store and reload the configuration with
    /// its nested cls_feld lists.
    /// </summary>
    [Serializable]
    public class cls_config
    {
        //方案名称
        private string _plan;

   
        //参数库类型
        private string _db_type;

        //参数库服务器
        private string _server;

        //参数库账号
        private string _user;

        //参数库密码
        private string _pwd;

        //数据库名
        private string _dbname;


        //导入字段对照
        private List<cls_feld> _txt_field;


        //入库字段对照
        private List<cls_feld> _db_field;

        //保存字段对照
        private List<cls_feld> _save_field;
        public string plan { get => _plan; set => _plan = value; }
        public string db_type { get => _db_type; set => _db_type = value; }
        public string server { get => _server; set => _server = value; }
        public string user { get => _user; set => _user = value; }
        public string pwd { get => _pwd; set => _pwd = value; }
        public string dbname { get => _dbname; set => _dbname = value; }
        /// <summary>
        /// The three lists start out null and stay null until assigned, so callers must check them
        /// before iterating.
        /// </summary>
        public List<cls_feld> txt_field { get => _txt_field; set => _txt_field = value; }
        public List<cls_feld> db_field { get => _db_field; set => _db_field = value; }
        public List<cls_feld> save_field { get => _save_field; set => _save_field = value; }
    }

    [Serializable]
    public class cls_feld
    {
        //名称
        private string _Cfgname;
        public string Cfgname { get => _Cfgname; set => _Cfgname = value; }

        //配置类型
        private int _Cfgtype;
        /// <summary>
        /// Cfgtype and Sqltype are plain integers, and this class gives no meaning to their values.
        /// </summary>
        public int Cfgtype { get => _Cfgtype; set => _Cfgtype = value; }

        //SQL类型
        private int _Sqltype;
        public int Sqltype { get => _Sqltype; set => _Sqltype = value; }

        //输入参数
        private string _Inputarr;
        public string Inputarr { get => _Inputarr; set => _Inputarr = value; }

        //输出参数
        private string _Outpubarr;
        public string Outpubarr { get => _Outpubarr; set => _Outpubarr = value; }

        //关联列表（如果有）
        private string _Relatearr;
        public string Relatearr { get => _Relatearr; set => _Relatearr = value; }

        //SQL语句（如果有）
        private string _Sql;
        public string Sql { get => _Sql; set => _Sql = value; }
    }
}
