/*
 * Runs a WCF service over SQL Server that links medical organizations, suppliers and a shared drug
 * catalogue keyed by pid. It registers organizations and keeps mappings between catalogue pids and
 * each organization's or supplier's own item codes. It pulls order lines from each supplier's own
 * database and accepts table uploads into a separate upload database. Most public methods first
 * call writesql to log the caller, then run parameterized queries through the shared dbOperate.
 * Order methods read a query text and a connection string from KSOA_INFO, run that query through a
 * second DbOperate, and rewrite GoodCode through the mapping tables. Uploads arrive as
 * Deflate-compressed, binary-formatted DataTables, decoded through a binder that admits only
 * data-table and basic core types.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Evsatra.Base.DBUtility;
using System.Data;
using System.Data.SqlClient;
using System.ServiceModel.Channels;
using System.ServiceModel;
using System.Configuration;
using Evsatra.Probject;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using System.IO.Compression;


namespace Evsatra.Common.WCF.LoadService
{
    /// <summary>
    /// Each instance builds its own dbOperate in the constructor, while the connection strings are
    /// static and read once when the type is first used. If the named connection string is missing
    /// from configuration, ConnectionStrings returns null, the static initializers throw, and no
    /// instance can be created.
    /// </summary>
    public class Service : IService, IWCFDatabase
    {
        /// <summary>
        /// 数据库连接字符串
        /// </summary>
        private static string dbCnnStr = string.Empty;

        /// <summary>
        /// EVSATRA_YJL数据库连接字符串
        /// </summary>
        private static string Evsatra_ELRALORCnnStr = ConfigurationManager.ConnectionStrings["Evsatra_ELRALORCnnStr"].ConnectionString;

        /// <summary>
        /// ELRALOR_UpLoadData数据库连接字符串
        /// </summary>
        private static string ELRALOR_UpLoadDataCnnStr = new SqlConnectionStringBuilder(ConfigurationManager.ConnectionStrings["Evsatra_ELRALORCnnStr"].ConnectionString) { InitialCatalog = "ELRALOR_UpLoadData" }.ConnectionString;
        /// <summary>
        /// 数据库操作对象
        /// </summary>
        private readonly DbOperate dbOperate;
        /// <summary>
        /// 测试
        /// </summary>
        /// <param name="str1"></param>
        /// <param name="str2"></param>
        /// <param name="str3"></param>
        /// <returns></returns>
        public string Test(string str1, string str2, string str3)
        {
            // Returns a constant and ignores all three arguments.
            return "123";
        }

        /// <summary>
        /// 初始化<see cref="Service"/>类的新实例
        /// </summary>
        public Service()
        {
            // Only the main connection is fixed at construction; supplier databases get a fresh
            // DbOperate on each order call, built from the connection text stored in KSOA_INFO.
            dbOperate = new DbOperate(Evsatra_ELRALORCnnStr.ToString(), "System.Data.Sqlclient", true);
        }

        /// <summary>
        /// 设置数据库连接字符串
        /// </summary>
        public string DBCnnStr
        {
            // Write-only: there is no getter, so callers can set the shared value but not read it
            // back through this property.
            set { dbCnnStr = value; }
        }

        /// <summary>
        /// 获取 IP
        /// </summary>
        /// <returns></returns>
        public string GetData()
        {
            // Must be called while a WCF operation is running, since OperationContext.Current is
            // set only during a service call; writesql depends on this through the IP value.
            OperationContext context = OperationContext.Current;
            MessageProperties messageProperties = context.IncomingMessageProperties;
            // The remote endpoint property holds the client address and port as the transport saw
            // them, and the reply is formatted as "address:port".
            RemoteEndpointMessageProperty endpoint = messageProperties[RemoteEndpointMessageProperty.Name] as RemoteEndpointMessageProperty;
            return string.Format("{0}:{1}", endpoint.Address, endpoint.Port);
        }
        /// <summary>
        /// 按版本获取表结构信息
        /// </summary>
        /// <param name="RegCode"></param>
        /// <param name="Version"></param>
        public DataTable GetMysqlTable(string RegCode, string Version)
        {
            // Each column is wrapped in ISNULL, so callers receive empty strings, or 0 for flag,
            // instead of database nulls. Rows are filtered by Version alone.
            string sql = "select ISNULL(Version,'') as Version,ISNULL(TABLE_NAME,'') as TABLE_NAME,ISNULL(DATA_TYPE,'') as DATA_TYPE, ISNULL(COLUMN_NAME,'') as COLUMN_NAME,ISNULL(COLUMN_TYPE,'') as COLUMN_TYPE,ISNULL(COLUMN_DEFAULT,'') as COLUMN_DEFAULT,ISNULL(flag,0) as flag from CheckTable where Version=@Version ";
            SqlParameter[] p = { 
                                 new SqlParameter("@Version", SqlDbType.VarChar) { Value = Version }
                            };
            DataTable t = dbOperate.GetDataTable(sql, CommandType.Text, p);
            // When the query yields no table, an empty one with the same seven column names is
            // built. Callers therefore always get the expected schema, even when there are no rows
            // or the read failed inside DbOperate.
            if (t == null)
            {
                t = new DataTable();
                t.Columns.Add("Version");
                t.Columns.Add("TABLE_NAME");
                t.Columns.Add("DATA_TYPE");
                t.Columns.Add("COLUMN_NAME");
                t.Columns.Add("COLUMN_TYPE");
                t.Columns.Add("COLUMN_DEFAULT");
                t.Columns.Add("flag");
            }

            return t;
        }
        /// <summary>
        /// 写日志
        /// </summary>
        /// <param name="core">请求对象</param>
        /// <param name="med">请求方法</param>
        public void writesql(string core, string med)
        {
            // Most public methods call this first, so each request leaves one Log row with the
            // caller's code, the remote address from GetData, and a method label. It needs the
            // same WCF operation context as GetData.
            string sql = "insert into Log(RegCode,IP,Med)Values(@RegCode,@IP,@Med)";
            SqlParameter[] Parameters = { 
                                     new SqlParameter("@RegCode", SqlDbType.VarChar) { Value = core } ,
									 new SqlParameter("@IP", SqlDbType.VarChar) { Value = GetData() } ,
                                     new SqlParameter("@Med", SqlDbType.VarChar) { Value = med }
                                  };
            // Runs on the main database; the affected-row count is not used by any caller.
            dbOperate.ExecuteNonQuery(sql, CommandType.Text, Parameters);
        }


        /// <summary>
        /// 获取供货商编码
        /// </summary>
        /// <param name="regcode">药监省注册编码</param>
        /// <returns></returns>
        public DataTable get_ghs(string regcode)
        {
            // Logging runs before the lookup, so the call is recorded even when no supplier
            // matches.
            writesql(regcode, "get_ghs(string regcode)");
            SqlParameter[] Parameters = { 
                                     new SqlParameter("@code", SqlDbType.VarChar) { Value = regcode }
                                  };
            // Returns one row per supplier linked to the registration code in YLJ_GYS, giving the
            // organization code and the supplier's KSOA_CODE.
            string sql = "SELECT  [ELRALOR_CODE] ,[KSOA_CODE] FROM [YLJ_GYS] where [ELRALOR_CODE]=@code";
            return dbOperate.GetDataTable(sql, CommandType.Text, Parameters);

        }
        /// <summary>
        /// 获取供货商编码
        /// </summary>
        /// <param name="regcode">药监省注册编码</param>
        /// <param name="name">供货商名称</param>
        /// <returns></returns>
        public DataTable get_ghsname(string regcode, string name)
        {
            writesql(regcode, "get_ghsname(string regcode, string name)");
            SqlParameter[] Parameters = { 
                                     new SqlParameter("@code", SqlDbType.VarChar) { Value = regcode } ,
                                      new SqlParameter("@name", SqlDbType.VarChar) { Value = name }
                                  };
            // The join keeps only linked suppliers whose KSOA_INFO name equals the given name, so
            // the result holds the KSOA_CODE values the organization can reach under that name.
            string sql = "SELECT a.[KSOA_CODE] FROM [YLJ_GYS] a join KSOA_INFO b on a.KSOA_CODE=b.KSOA_CODE where [ELRALOR_CODE]=@CODE and KSOA_NAME =@name";
            return dbOperate.GetDataTable(sql, CommandType.Text, Parameters);

        }
        /// <summary>
        /// 获取供货商销售订单，发货单信息no
        /// </summary>
        /// <param name="ghsid">供货商编号</param>
        /// <param name="yjlid">药监省注册号</param>
        /// <param name="ddh">订单号</param>
        /// <returns></returns>
        public DataSet get_dd2(string ghsid, string yjlid, string ddh)
        {
            // Gives the order lines plus catalogue details for any line that the organization has
            // not mapped yet. The result is a DataSet holding an XSCK table and, when needed, an
            // spkfk table.
            writesql(yjlid, "get_dd2(string ghsid, string yjlid, string ddh)");
            DataSet ds = new DataSet();

            #region 获取订单
            SqlParameter[] ParametersGYS = { 
                                     new SqlParameter("@code", SqlDbType.VarChar) { Value = ghsid }
                                  };
            string sqlgys = "SELECT  [DD_SQL] ,[KSOA_addr] FROM [KSOA_INFO] where [KSOA_CODE]=@code";
            // KSOA_INFO supplies two values per supplier: DD_SQL, the order query text, and
            // KSOA_addr, used as the connection string for that supplier's own database.
            DataTable dtgys = dbOperate.GetDataTable(sqlgys, CommandType.Text, ParametersGYS);
            #endregion
            // An unknown supplier code gives no row, and the method returns a DataSet with no
            // tables at all.
            if (dtgys.Rows.Count > 0)
            {
                SqlParameter[] Parameters = { 
                                        new SqlParameter("@ddh", SqlDbType.VarChar) { Value = ddh } 
                                    };
                // Only the first KSOA_INFO row is used. The supplier query gets a single @ddh
                // parameter, so its text must use that name. It must also return GoodCode and pid
                // columns, which the two loops below read and overwrite.
                DbOperate Gysdb = new DbOperate(dtgys.Rows[0]["KSOA_addr"].ToString(), "System.Data.Sqlclient", true);
                DataTable dt = Gysdb.GetDataTable(dtgys.Rows[0]["DD_SQL"].ToString(), CommandType.Text, Parameters);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    #region 医疗机构商品编号
                    SqlParameter[] mPara = { 
                         new SqlParameter("@ghsid", SqlDbType.VarChar) { Value = ghsid }, 
                         new SqlParameter("@yjlid", SqlDbType.VarChar) { Value = yjlid },
                         new SqlParameter("@spid", SqlDbType.VarChar) { Value = dt.Rows[i]["GoodCode"].ToString() }
                    };
                    #region 查询子表是否存在商品编号
                    // In the first pass, pid receives the organization's own GoodCode for this
                    // supplier item, found by joining the supplier mapping L_KSOA2SVR to
                    // L_ELRALOR2SVR on pid. When nothing matches, ExecuteScalar gives null and the
                    // cell is left without a value.
                    dt.Rows[i]["pid"] = dbOperate.ExecuteScalar("select isnull(GoodCode,'') as GoodCode from L_KSOA2SVR a left join L_ELRALOR2SVR b on a.pid=b.pid where ksoa_name=@ghsid  and ELRALOR_name=@yjlid and ksoa_id=@spid", CommandType.Text, mPara);
                    #endregion
                    #endregion
                }

                string zkid = "";
                // In the second pass, rows whose pid is still empty fall back to the shared
                // catalogue pid, and the non-empty pids are collected. For example, two unmapped
                // lines with pids 12 and 40 build zkid as ",12,40".
                for (int j = 0; j < dt.Rows.Count; j++)
                {
                    // DBNull and null both print as an empty string. Unmapped rows and rows whose
                    // mapped GoodCode is blank therefore take the same fallback branch.
                    if (dt.Rows[j]["pid"].ToString() == "")
                    {
                        SqlParameter[] mPara = { 
                         new SqlParameter("@ghsid", SqlDbType.VarChar) { Value = ghsid }, 
                         new SqlParameter("@spid", SqlDbType.VarChar) { Value = dt.Rows[j]["GoodCode"].ToString() }
                    };
                        #region 查询子表是否存在商品编号
                        string pid = "";
                        // Looks only at the supplier-side mapping for this item. A missing row
                        // gives null, which is turned into an empty pid here.
                        object obj = dbOperate.ExecuteScalar("select isnull(pid,'') as pid from L_KSOA2SVR a where ksoa_name=@ghsid and ksoa_id=@spid", CommandType.Text, mPara);
                        pid = obj == null ? "" : obj.ToString();
                        // GoodCode now carries the catalogue pid, or an empty string when even the
                        // supplier mapping is missing. Only non-empty pids join the list used for
                        // the catalogue query.
                        dt.Rows[j]["GoodCode"] = pid;
                        if (pid != "")
                            zkid = zkid + "," + pid;
                        #endregion
                    }
                    else
                    {
                        // Mapped rows end with the organization's own code in GoodCode, copied
                        // from the first pass.
                        dt.Rows[j]["GoodCode"] = dt.Rows[j]["pid"];
                    }
                }

                // The copy becomes table 0 and is renamed XSCK; callers find the rewritten order
                // lines under that name.
                ds.Tables.Add(dt.Copy());
                ds.Tables[0].TableName = "XSCK";

                // A length above 1 means at least one pid was collected, because the shortest list
                // is a comma plus one digit. Substring(1) drops the leading comma, so ",12,40"
                // becomes "12,40" for the IN list.
                if (zkid.Length > 1)
                {
                    zkid = zkid.Substring(1);
                    #region 取药库库存数据

                    StringBuilder sb = new StringBuilder();
                    // Builds catalogue rows from L_mx in the column layout callers expect.
                    // GoodStdCode is a fixed text, and BaseStyle, FactoryAddr, DrugType, RxType,
                    // CuringWay and SpecialDrgType are fixed values.
                    sb.Append(" SELECT pid as id,spmch as ProductName, ");
                    sb.Append(" '商品标准码' as GoodStdCode, ");
                    sb.Append(" spmch  as GoodName, ");
                    sb.Append(" zjm as DRUG_SHORT_NAME, ");
                    sb.Append(" pizhwh as ApvNo, ");
                    sb.Append(" shengccj as Factory, ");
                    sb.Append(" shpgg as Style, ");
                    sb.Append(" jlgg as DoesType, ");
                    sb.Append(" dw as Unit, ");
                    sb.Append(" '' as BaseStyle, ");
                    // ConvertRate is jlgg when SQL Server's ISNUMERIC accepts it and 1 otherwise.
                    // A jlgg of "10" gives 10, while "box" gives 1.
                    sb.Append(" case when ISNUMERIC([jlgg])=1 then [jlgg] else 1 end as ConvertRate, ");
                    sb.Append(" sptm as GoodBarCode, ");
                    sb.Append(" '' as FactoryAddr, ");
                    sb.Append(" 0 as DrugType, ");
                    sb.Append(" 'E' as RxType, ");
                    sb.Append(" 0 as CuringWay, ");
                    sb.Append(" 0 as SpecialDrgType  ");
                    sb.Append("  FROM [Evsatra_ELRALOR].[dbo].[L_mx] ");
                    // Only catalogue rows whose pid is in the collected list are returned, one row
                    // per pid even if several order lines share it.
                    sb.Append("  where pid in (" + zkid + ") ");
                    DataSet dsspkfk = dbOperate.GetDataDataSet(sb.ToString(), CommandType.Text);
                    // The catalogue table is added only when the query returns a table; it is then
                    // the last table and is named spkfk. The reply holds either XSCK alone or XSCK
                    // followed by spkfk.
                    if (dsspkfk != null)
                    {
                        if (dsspkfk.Tables.Count > 0)
                        {
                            ds.Tables.Add(dsspkfk.Tables[0].Copy());
                            ds.Tables[ds.Tables.Count - 1].TableName = "spkfk";
                        }
                    }
                    #endregion
                }


                return ds;
            }
            else
            {
                return new DataSet();
            }
        }
        /// <summary>
        /// 写信息
        /// </summary>
        /// <param name="FL">分类</param>
        /// <param name="ZL">种类</param>
        /// <param name="TYM">通用名</param>
        /// <param name="TYMBZ">通用名备注</param>
        /// <param name="ZJM">助记码</param>
        /// <param name="GG">规格</param>
        /// <param name="JX">剂型</param>
        /// <param name="BZDW">包装单位</param>
        /// <param name="PZWH">批准文号</param>
        /// <param name="YPZL">药品种类</param>
        /// <param name="SCCJ">生产厂家</param>
        /// <param name="TXM">条形码</param>
        /// <param name="ZZJB">主治疾病</param>
        /// <param name="SCCD">生产产地</param>
        /// <param name="SMS">说明书</param>
        /// <param name="BCSM">补充说明</param>
        /// <param name="TP">图片</param>
        /// <param name="PZRQ">批准日期</param>
        /// <param name="YPBWM">药品本位码</param>
        /// <param name="YPBWMBZ">药品本位码备注</param>
        /// <returns></returns>
        public bool xxsb(string FL, string ZL, string TYM, string TYMBZ, string ZJM, string GG, string JX, string BZDW, string PZWH, string YPZL, string SCCJ, string TXM, string ZZJB, string SCCD, string SMS, string BCSM, string TP, string PZRQ, string YPBWM, string YPBWMBZ, string CorpCode, string GoodCode)
        {
            // All twenty-two arguments go into the matching columns of L_mx_new as VarChar
            // parameters. This includes the date-like PZRQ, so the server converts it if the
            // column is typed.
            writesql(CorpCode, "xxsb");
            #region 写信息保存
            SqlParameter[] Parameters = { 
                                    new SqlParameter("@FL", SqlDbType.VarChar) { Value = FL },
                                    new SqlParameter("@ZL", SqlDbType.VarChar) { Value = ZL },
                                    new SqlParameter("@TYM", SqlDbType.VarChar) { Value = TYM },
                                    new SqlParameter("@TYMBZ", SqlDbType.VarChar) { Value = TYMBZ },
                                    new SqlParameter("@ZJM", SqlDbType.VarChar) { Value = ZJM },
                                    new SqlParameter("@GG", SqlDbType.VarChar) { Value = GG },
                                    new SqlParameter("@JX", SqlDbType.VarChar) { Value = JX },
                                    new SqlParameter("@BZDW", SqlDbType.VarChar) { Value = BZDW },
                                    new SqlParameter("@PZWH", SqlDbType.VarChar) { Value = PZWH },
                                    new SqlParameter("@YPZL", SqlDbType.VarChar) { Value = YPZL },
                                    new SqlParameter("@SCCJ", SqlDbType.VarChar) { Value = SCCJ },
                                    new SqlParameter("@TXM", SqlDbType.VarChar) { Value = TXM },
                                    new SqlParameter("@ZZJB", SqlDbType.VarChar) { Value = ZZJB },
                                    new SqlParameter("@SCCD", SqlDbType.VarChar) { Value = SCCD },
                                    new SqlParameter("@SMS", SqlDbType.VarChar) { Value = SMS },
                                    new SqlParameter("@BCSM", SqlDbType.VarChar) { Value = BCSM },
                                    new SqlParameter("@TP", SqlDbType.VarChar) { Value = TP },
                                    new SqlParameter("@PZRQ", SqlDbType.VarChar) { Value = PZRQ },
                                    new SqlParameter("@YPBWM", SqlDbType.VarChar) { Value = YPBWM },
                                    new SqlParameter("@YPBWMBZ", SqlDbType.VarChar) { Value = YPBWMBZ },
                                    new SqlParameter("@CorpCode", SqlDbType.VarChar) { Value = CorpCode },
                                    new SqlParameter("@GoodCode", SqlDbType.VarChar) { Value = GoodCode }
                                  };
            string sql;
            sql = "insert into L_mx_new([分类],[种类],[通用名],[通用名备注],[助记码],[规格],[剂型],[包装单位],[批准文号],[药品种类],[生产厂家],[条形码],[主治疾病],[生产产地],[说明书],[补充说明],[图片],[批准日期],[药品本位码],[药品本位码备注],CorpCode,GoodCode)";
            sql = sql + " values(@FL,@ZL,@TYM,@TYMBZ,@ZJM,@GG,@JX,@BZDW,@PZWH,@YPZL,@SCCJ,@TXM,@ZZJB,@SCCD,@SMS,@BCSM,@TP,@PZRQ,@YPBWM,@YPBWMBZ,@CorpCode,@GoodCode)";
            // The row count is stored but not used: the method returns true once the insert call
            // returns.
            int result = dbOperate.ExecuteNonQuery(sql, CommandType.Text, Parameters);
            return true;

            #endregion
        }
        /// <summary>
        /// 判断是否已经匹配商品
        /// </summary>
        /// <param name="regcode">医疗机构编号</param>
        /// <param name="zkid">商品编码</param>
        /// <returns></returns>
        public bool pp(string regcode, string zkid, string goodcode)
        {
            writesql(regcode, "pp(string regcode, string zkid, string goodcode)");
            #region 判断是否已经匹配商品
            // A match needs all three values to be equal: organization code, catalogue pid, and
            // the organization's GoodCode for it.
            string sql = "SELECT COUNT(*) [id] FROM [L_ELRALOR2SVR] where [ELRALOR_name]=@regcode   and [pid]=@zkid  and [GoodCode]=@goodcode  ";
            SqlParameter[] Parameters = { 
                                    new SqlParameter("@regcode", SqlDbType.VarChar) { Value = regcode },
                                    new SqlParameter("@zkid",SqlDbType.BigInt){Value=zkid},
                                    new SqlParameter("@goodcode",SqlDbType.VarChar){Value=goodcode}
                                  };
            // zkid is bound as BigInt, so it must be numeric text for the parameter value to
            // convert. COUNT(*) always returns one row, so ExecuteScalar yields a number here and
            // ToString cannot see null.
            string rs = dbOperate.ExecuteScalar(sql, CommandType.Text, Parameters).ToString();
            #endregion
            // Any count above zero, including one from duplicate mapping rows, counts as matched.
            if (int.Parse(rs) > 0) return true;
            else return false;
        }
        /// <summary>
        /// 增加匹配商品记录
        /// </summary>
        /// <param name="regcode">医疗机构编号</param>
        /// <param name="zkid">商品编码</param>
        /// <returns></returns>
        public bool addpp(string regcode, string zkid, string goodcode)
        {
            writesql(regcode, "addpp(string regcode, string zkid, string goodcode)");
            #region 删除数据
            // Removes every mapping of this catalogue pid for the organization, whatever its
            // GoodCode, so the new code replaces the old one. For example, a stored (A, 5, X) is
            // removed before addpp(A, "5", "Y") inserts (A, 5, Y).
            string deletestr = "delete L_ELRALOR2SVR where pid=@zkid and ELRALOR_name=@ELRALOR_name ";
            dbOperate.ExecuteNonQuery(deletestr, CommandType.Text, new SqlParameter("@ELRALOR_name", SqlDbType.VarChar) { Value = regcode }, new SqlParameter("@zkid", SqlDbType.BigInt) { Value = zkid }
         );
            #endregion
            // The insert names the database and schema in full, while the delete and the count
            // rely on the connection's default catalog.
            string sql = "INSERT INTO [Evsatra_ELRALOR].[dbo].[L_ELRALOR2SVR]([ELRALOR_name],[pid],[GoodCode])VALUES(@regcode,@zkid,@goodcode)";
            SqlParameter[] Parameters = { 
                                    new SqlParameter("@regcode", SqlDbType.VarChar) { Value = regcode },
                                    new SqlParameter("@zkid",SqlDbType.BigInt){Value=zkid},
                                    new SqlParameter("@goodcode",SqlDbType.VarChar){Value=goodcode}
                                  };
            #region 判断是否存在
            string str1 = "SELECT COUNT(*) [id] FROM [L_ELRALOR2SVR] where [ELRALOR_name]=@regcode   and [pid]=@zkid  and [GoodCode]=@goodcode  ";
            // Checks the exact triple after the delete. Since matching rows for this pid were just
            // removed, this normally finds none, and the insert runs.
            string str2 = dbOperate.ExecuteScalar(str1, CommandType.Text, Parameters).ToString();
            if (int.Parse(str2) > 0)
            {
                // An existing identical row is reported as success without a second insert.
                return true;
            }
            else
            {
                #region 判断是否存在相同数据
                // Returns true only when the insert reports at least one affected row.
                int str = dbOperate.ExecuteNonQuery(sql, CommandType.Text, Parameters);
                if (str > 0) return true;
                else return false;
                #endregion
            }
            #endregion
        }


        /// <summary>
        /// 删除匹配数据
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool delpp(int id)
        {
            // No organization code is passed in, so the Log row carries a fixed placeholder
            // instead of a registration code.
            writesql("未知", "delpp(int id)");
            #region 删除数据
            string deletestr = "delete FROM [Evsatra_ELRALOR].[dbo].[L_ELRALOR2SVR] where id=@id";
            // Deletes by the row id of L_ELRALOR2SVR, the same id that getsp returns as b.id. The
            // int travels as a VarChar parameter and the server converts it for the comparison.
            int rs = dbOperate.ExecuteNonQuery(deletestr, CommandType.Text, new SqlParameter("@id", SqlDbType.VarChar) { Value = id }
         );
            // An id that matches no row gives false.
            if (rs > 0) return true;
            else return false;
            #endregion

        }

        /// <summary>
        /// 判断供货商与药品映射是否存在
        /// </summary>
        /// <param name="regcode"></param>
        /// <param name="zkid"></param>
        /// <param name="goodcode"></param>
        /// <returns></returns>
        public bool pp_ksoa(string regcode, string zkid, string goodcode)
        {
            writesql(regcode, "pp_ksoa(string regcode, string zkid, string goodcode)");
            #region 判断是否已经匹配商品
            // Same check as pp, but on the supplier side: regcode is compared with ksoa_name and
            // goodcode with the supplier item code ksoa_id. A true reply means that supplier item
            // is mapped to the given catalogue pid.
            string sql = "SELECT COUNT(*) [id] FROM [L_KSOA2SVR] where [ksoa_name]=@regcode  and [pid]=@zkid   and [ksoa_id]=@goodcode ";
            SqlParameter[] Parameters = { 
                                    new SqlParameter("@regcode", SqlDbType.VarChar) { Value = regcode },
                                    new SqlParameter("@zkid",SqlDbType.BigInt){Value=zkid},
                                    new SqlParameter("@goodcode",SqlDbType.VarChar){Value=goodcode}
                                  };
            // COUNT(*) returns one row even when nothing matches, so ToString always gets a number
            // to parse.
            string rs = dbOperate.ExecuteScalar(sql, CommandType.Text, Parameters).ToString();
            #endregion
            if (int.Parse(rs) > 0) return true;
            else return false;
        }

        /// <summary>
        /// 查询药品
        /// </summary>
        /// <param name="regcode">医疗机构编码</param>
        /// <param name="barcode">医疗机构药品编码</param>
        /// <param name="zjm">助记码</param>
        /// <param name="tym">药品名称</param>
        /// <param name="is_ypp">是否已匹配</param>
        /// <param name="is_all">是否所有</param>
        /// <returns></returns>
        public DataTable getsp(string regcode, string barcode, string zjm, string tym, bool is_ypp, bool is_all)
        {
            // Searches the catalogue L_mx, optionally joined to the organization's mappings, and
            // returns each item with derived DrugType and ConvertRate columns.
            writesql(regcode, "getsp(string regcode, string barcode, string zjm, string tym, bool is_ypp, bool is_all)");
            string strsql = "";
            // With is_ypp, the inner join returns only catalogue rows the organization has mapped.
            // Otherwise, the left join returns every L_mx row, with b.id null wherever the
            // organization has no mapping; mapped items are kept as well.
            if (is_ypp)
            {
                //查询已匹配的药品
                strsql = "SELECT '' as BaseStyle,a.[pid],[spmch],b.[id],[zjm],[pizhwh],[shengccj],[shpgg],[jixing],[dw],[jlgg],[sptm],[leibie],[shpchd],[药品种类],[批准日期],case when ISNULL(药品种类,'')='(处方药)' then 1 else 0 end  as DrugType,case when ISNUMERIC(jlgg)=1 then jlgg else 1 end as ConvertRate,'E' as RxType,0 as CuringWay,SpecialDrgType FROM  L_ELRALOR2SVR b join [L_mx] a  on a.pid=b.pid and ELRALOR_name=@regcode  where 1=1 ";

            }
            else
            {
                //查询未匹配的药品
                strsql = "SELECT '' as BaseStyle,a.[pid],[spmch],b.[id],[zjm],[pizhwh],[shengccj],[shpgg],[jixing],[dw],[jlgg],[sptm],[leibie],[shpchd],[药品种类],[批准日期],case when ISNULL(药品种类,'')='(处方药)' then 1 else 0 end  as DrugType,case when ISNUMERIC(jlgg)=1 then jlgg else 1 end as ConvertRate,'E' as RxType,0 as CuringWay,SpecialDrgType FROM [L_mx] a left join  L_ELRALOR2SVR b on a.pid=b.pid and ELRALOR_name=@regcode  where 1=1 ";
            }
            // Without is_all, three substring filters apply together. An empty search value makes
            // its pattern '%%', which matches any non-null text. Such a filter then drops only
            // rows whose sptm, zjm or spmch is null.
            if (!is_all)
                strsql = strsql + " and sptm like '%'+@barcode+'%' and zjm like '%'+@zjm+'%' and spmch like '%'+@tym+'%' ";
            // Null arguments become empty strings, so unset filters act as match-all patterns and
            // a null regcode matches no mapping row.
            SqlParameter[] Parameters = { 
                                    new SqlParameter("@regcode", SqlDbType.VarChar) { Value = regcode ?? "" },
                                    new SqlParameter("@barcode", SqlDbType.VarChar) { Value = barcode ?? "" },
                                    new SqlParameter("@zjm", SqlDbType.VarChar) { Value = zjm ?? "" },
                                    new SqlParameter("@tym", SqlDbType.VarChar) { Value = tym ?? "" }
                                  };
            // DrugType is 1 only when 药品种类 is exactly '(处方药)'. ConvertRate falls back to 1 for
            // non-numeric jlgg, the same rule as in get_dd2.
            return dbOperate.GetDataTable(strsql, CommandType.Text, Parameters);
        }


        /// <summary>
        /// 判断是否可以上传药品信息
        /// </summary>
        /// <param name="CorpReg"></param>
        /// <returns></returns>
        public bool getuploadGoodinfo(string CorpReg)
        {
            writesql(CorpReg, "getuploadGoodinfo(string CorpReg)");
            // After logging, the reply is always false; CorpReg has no other effect.
            return false;
        }

        /// <summary>
        /// 上传药监省供应商编码
        /// </summary>
        /// <param name="CorpReg"></param>
        /// <param name="ksoaid"></param>
        /// <param name="GoodCode"></param>
        public void uplodeGoodCode(string CorpReg, string ghsname, string ksoaid, string GoodCode)
        {
            writesql(CorpReg, "uplodeGoodCode(string CorpReg, string ghsname, string ksoaid, string GoodCode)");
            // Stores one row per call in tmp_ELRALOR2KSOA with all four values as given. Repeated
            // calls with the same values add repeated rows.
            string sql = "insert into tmp_ELRALOR2KSOA(CorpReg,ghsname,ksoaid,GoodCode)values(@CorpReg,@ghsname,@ksoaid,@GoodCode)";
            SqlParameter[] Parameters = { 
                                    new SqlParameter("@CorpReg", SqlDbType.VarChar) { Value = CorpReg },
                                    new SqlParameter("@ghsname", SqlDbType.VarChar) { Value = ghsname },
                                    new SqlParameter("@ksoaid", SqlDbType.VarChar) { Value = ksoaid } ,
                                     new SqlParameter("@GoodCode", SqlDbType.VarChar) { Value = GoodCode } 
                                  };
            dbOperate.ExecuteNonQuery(sql, CommandType.Text, Parameters);
        }

        /// <summary>
        /// 获取是否可以上传
        /// </summary>
        /// <param name="CorpReg"></param>
        /// <param name="Mac"></param>
        /// <returns></returns>
        public DataTable getreg(string CorpReg, string Mac)
        {
            writesql(CorpReg, "getreg(string CorpReg, string Mac)");
            string sql = "";
            // Only the exact text "false" relaxes the check: the added "or 1=1" makes the MAC
            // condition always true, so CorpCode alone selects the rows. Any other Mac value,
            // including an empty one, must equal the stored MACAddress.
            if (Mac == "false")
            {
                // SysDate is the database server's current time in style 120, year-month-day
                // hour:minute:second, returned with the stored status and end date Endrq.
                sql = " SELECT [MACAddress],[CorpCode],[RegStatus],[Endrq],CONVERT(varchar(20), GETDATE(), 120) as SysDate  FROM CorpInfo where CorpCode=@CorpCode and ([MACAddress]=@MACAddress or 1=1)";
            }
            else
            {
                sql = " SELECT [MACAddress],[CorpCode],[RegStatus],[Endrq],CONVERT(varchar(20), GETDATE(), 120) as SysDate  FROM CorpInfo where CorpCode=@CorpCode and [MACAddress]=@MACAddress";

            }
            SqlParameter[] Parameters = { 
                                    new SqlParameter("@CorpCode", SqlDbType.VarChar) { Value = CorpReg },
                                    new SqlParameter("@MACAddress", SqlDbType.VarChar) { Value = Mac }
                                  };
            DataTable dt = null;
            // Returns the matching CorpInfo rows; an unknown code, or a MAC that differs from the
            // stored one, gives no rows.
            return dbOperate.GetDataTable(sql, CommandType.Text, Parameters);


        }
        /// <summary>
        /// 获取供货商销售订单，发货单信息
        /// </summary>
        /// <param name="ghsid">供货商编号</param>
        /// <param name="yjlid">药监省注册号</param>
        /// <param name="ddh">订单号</param>
        /// <returns></returns>
        public DataTable get_dd(string ghsid, string yjlid, string ddh)
        {
            // Returns the supplier's order lines as one table, with each GoodCode replaced by the
            // organization's mapped code.
            writesql(yjlid, " get_dd(string ghsid, string yjlid, string ddh)");
            try
            {


                #region 统计提取收货单的次数
                // Records one KH_TQ row per order extraction before the order is read. ghsid must
                // parse as an int once trailing spaces are removed. A non-numeric ghsid or a
                // failed insert is swallowed by the empty catch, so the order is still read.
                CountExtract cs = new CountExtract();
                cs.RegCore = yjlid;
                cs.KSOACore = int.Parse(ghsid.TrimEnd());
                cs.DDH = ddh;
                WriteDDHMsg(cs);
                #endregion
            }
            catch
            {

            }
            #region 获取订单
            SqlParameter[] ParametersGYS = { 
                                     new SqlParameter("@code", SqlDbType.VarChar) { Value = ghsid }
                                  };
            string sqlgys = "SELECT  [DD_SQL] ,[KSOA_addr] FROM [KSOA_INFO] where [KSOA_CODE]=@code";
            // Same supplier lookup as in get_dd2: DD_SQL holds the order query, and KSOA_addr
            // holds the supplier's connection string.
            DataTable dtgys = dbOperate.GetDataTable(sqlgys, CommandType.Text, ParametersGYS);
            #endregion
            if (dtgys.Rows.Count > 0)
            {
                #region 20150416添加 当只有一个订单的时候，获取订货单时候回自动填充调货单
                SqlParameter[] Parameters;
                // Supplier code "8" also receives the organization code as @CorpReg, so that
                // supplier's DD_SQL can use it. The test compares exact text, so " 8" or "08" take
                // the one-parameter path.
                if (ghsid == "8")   //过滤特定供货商
                {
                    Parameters = new SqlParameter[] { 
                                        new SqlParameter("@ddh", SqlDbType.VarChar) { Value = ddh } ,
                                        new SqlParameter("@CorpReg",SqlDbType.VarChar) { Value =yjlid } 
                                    };
                }
                else
                {
                    Parameters = new SqlParameter[] { 
                                        new SqlParameter("@ddh", SqlDbType.VarChar) { Value = ddh } 
                                    };
                }
                #endregion
                DbOperate Gysdb = new DbOperate(dtgys.Rows[0]["KSOA_addr"].ToString(), "System.Data.Sqlclient", true);
                // Only the first KSOA_INFO row is used, and the returned table must contain a
                // GoodCode column for the loop below.
                DataTable dt = Gysdb.GetDataTable(dtgys.Rows[0]["DD_SQL"].ToString(), CommandType.Text, Parameters);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    #region 医疗机构商品编号
                    SqlParameter[] mPara = { 
                         new SqlParameter("@ghsid", SqlDbType.VarChar) { Value = ghsid }, 
                         new SqlParameter("@yjlid", SqlDbType.VarChar) { Value = yjlid },
                         new SqlParameter("@spid", SqlDbType.VarChar) { Value = dt.Rows[i]["GoodCode"].ToString() }
                    };
                    #region 查询子表是否存在商品编号
                    try
                    {
                        // There is no catalogue fallback here: GoodCode is replaced directly by
                        // the organization's mapped code. Any failure in the lookup or the
                        // assignment leaves an empty string in its place.
                        dt.Rows[i]["GoodCode"] = dbOperate.ExecuteScalar("select isnull(GoodCode,'') as GoodCode from L_KSOA2SVR a left join L_ELRALOR2SVR b on a.pid=b.pid where ksoa_name=@ghsid  and ELRALOR_name=@yjlid and ksoa_id=@spid", CommandType.Text, mPara);
                    }
                    catch
                    {
                        dt.Rows[i]["GoodCode"] = "";
                    }
                    #endregion
                    #endregion

                }

                // The supplier's table is returned with the rewritten GoodCode values; every other
                // column is left as the supplier query produced it.
                return dt;
            }
            else
            {
                // An unknown supplier code returns a table with no columns.
                return new DataTable();
            }
        }


        /// <summary>
        /// 获取供货商商品库存
        /// </summary>
        /// <param name="ksoaname">供货商名称</param>
        /// <param name="spbh">商品编号字符串 例子：'23','123','232'……</param>
        /// <returns></returns>
        public DataTable get_spkfk(string ksoaname, string spbh)
        {
            // spbh must not be null. Any value of length 0 or 1 returns an empty table without
            // running a query.
            writesql("未知1", " get_spkfk(string ksoaname, string spbh)");
            if (spbh.Length > 1)
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(" SELECT a.pid as id,spmch as ProductName, ");
                // GoodStdCode joins the catalogue pid and the supplier item code with a bar; pid
                // 15 with ksoa_id "A7" gives "15|A7".
                sb.Append(" cast(a.pid as varchar)+'|'+b.ksoa_id as GoodStdCode, ");       //商品标准码
                sb.Append(" spmch  as GoodName, ");
                sb.Append(" zjm as DRUG_SHORT_NAME, ");
                sb.Append(" pizhwh as ApvNo, ");
                sb.Append(" shengccj as Factory, ");
                sb.Append(" shpgg as Style, ");
                sb.Append(" isnull(jixing,'') as DoesType, ");
                sb.Append(" dw as Unit, ");
                sb.Append(" isnull(shpgg,'') as BaseStyle, ");
                sb.Append(" case when ISNUMERIC(jlgg)=1 then jlgg else 1 end as ConvertRate, ");
                sb.Append(" sptm as GoodBarCode, ");
                sb.Append(" '' as FactoryAddr, ");
                sb.Append(" case when ISNULL(药品种类,'')='(处方药)' then 1 else 0 end  as DrugType, ");
                sb.Append(" 'E' as RxType, ");
                sb.Append(" 0 as CuringWay, ");
                sb.Append(" SpecialDrgType as SpecialDrgType ");
                sb.Append(" FROM [Evsatra_ELRALOR].[dbo].[L_mx] a join [Evsatra_ELRALOR].[dbo].[L_KSOA2SVR] b ");
                // The supplier is chosen by name: every KSOA_CODE whose KSOA_NAME equals ksoaname
                // is accepted as ksoa_name.
                sb.Append(" on a.Pid=b.pid where b.ksoa_name in ");
                sb.Append(" (select KSOA_CODE from [Evsatra_ELRALOR].[dbo].[KSOA_INFO] where [KSOA_NAME]             =@ksoaname)");
                List<SqlParameter> spbhParameters = new List<SqlParameter>();
                // Each value in spbh becomes its own parameter, so "'23','123'" turns into
                // "@spbh0,@spbh1" with the values 23 and 123.
                sb.Append(" and b.ksoa_id in (" + BuildInParameters(spbh, "@spbh", spbhParameters) + ") ");
                SqlParameter[] Parameters = { 
                                    new SqlParameter("@ksoaname", SqlDbType.VarChar) { Value = ksoaname ?? "" }
                                  };
                // The name parameter and the generated list parameters are sent together in one
                // array.
                DataSet ds = dbOperate.GetDataDataSet(sb.ToString(), CommandType.Text, Parameters.Concat(spbhParameters).ToArray());
                // A null DataSet and a DataSet without tables both give an empty table, so callers
                // never receive null.
                if (ds != null)
                {
                    if (ds.Tables.Count > 0)
                    {
                        return ds.Tables[0];
                    }
                    else
                    {
                        return new DataTable();
                    }
                }
                else
                {
                    return new DataTable();
                }
            }
            else
            {
                return new DataTable();
            }
        }


        /// <summary>
        /// 注册药监省信息
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public JXC_S_CorpInfo reg_CorpInfo(JXC_S_CorpInfo list)
        {
            // Registration is keyed by CorpName alone. A stored row with the same name is returned
            // as the existing registration; otherwise a new row, supplier links and default
            // mappings are created.
            writesql(list.CorpCode, "reg_CorpInfo(JXC_S_CorpInfo list)");
            string sql = "select * from CorpInfo where CorpName=@CorpName";
            SqlParameter[] Parameters = { 
                                    new SqlParameter("@CorpName", SqlDbType.VarChar) { Value = list.CorpName }
                                  };
            DataSet ds = dbOperate.GetDataDataSet(sql, CommandType.Text, Parameters);
            if (ds != null)
            {
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        //查询数据存在
                        string mac = list.MACAddress;
                        list.AreaCode = ds.Tables[0].Rows[0]["AreaCode"].ToString().TrimEnd();
                        list.AreaName = ds.Tables[0].Rows[0]["AreaName"].ToString().TrimEnd();
                        list.CorpAdress = ds.Tables[0].Rows[0]["CorpAdress"].ToString().TrimEnd();
                        list.CorpCode = ds.Tables[0].Rows[0]["CorpCode"].ToString().TrimEnd();
                        list.CorpName = ds.Tables[0].Rows[0]["CorpName"].ToString().TrimEnd();
                        list.CorpPassword = ds.Tables[0].Rows[0]["CorpPassword"].ToString().TrimEnd();
                        list.CorpTypeCode = ds.Tables[0].Rows[0]["CorpTypeCode"].ToString().TrimEnd();
                        list.CorpTypeName = ds.Tables[0].Rows[0]["CorpTypeName"].ToString().TrimEnd();
                        list.Email = ds.Tables[0].Rows[0]["Email"].ToString().TrimEnd();
                        try
                        {
                            // Unparsable or empty stored values fall back to defaults: the current
                            // time here, false for IsFixedCorp, and 0 for ZDCount.
                            list.FinallyStartTime = DateTime.Parse(ds.Tables[0].Rows[0]["FinallyStartTime"].ToString().TrimEnd());
                        }
                        catch
                        {
                            list.FinallyStartTime = DateTime.Now;
                        }
                        list.HDDSeri = ds.Tables[0].Rows[0]["HDDSeri"].ToString().TrimEnd();
                        try
                        {
                            list.IsFixedCorp = bool.Parse(ds.Tables[0].Rows[0]["IsFixedCorp"].ToString().TrimEnd());
                        }
                        catch
                        {
                            list.IsFixedCorp = false;
                        }
                        list.License = ds.Tables[0].Rows[0]["License"].ToString().TrimEnd();
                        list.LinkName = ds.Tables[0].Rows[0]["LinkName"].ToString().TrimEnd();
                        list.LinkTel = ds.Tables[0].Rows[0]["LinkTel"].ToString().TrimEnd();
                        list.LtAddress = ds.Tables[0].Rows[0]["LtAddress"].ToString().TrimEnd();
                        list.MACAddress = ds.Tables[0].Rows[0]["MACAddress"].ToString().TrimEnd();
                        list.Mobile = ds.Tables[0].Rows[0]["Mobile"].ToString().TrimEnd();
                        list.MSN = ds.Tables[0].Rows[0]["MSN"].ToString().TrimEnd();
                        list.OrgDeptNo = ds.Tables[0].Rows[0]["OrgDeptNo"].ToString().TrimEnd();
                        list.Products = ds.Tables[0].Rows[0]["Products"].ToString().TrimEnd();
                        list.QQ = ds.Tables[0].Rows[0]["QQ"].ToString().TrimEnd();
                        list.RefSeqNo = ds.Tables[0].Rows[0]["RefSeqNo"].ToString().TrimEnd();
                        // Status 2 marks a registration found in the database; 1 marks one just
                        // created, and 0 marks the blank reply built by Return.
                        list.Status = 2;
                        try
                        {
                            list.ZDCount = int.Parse(ds.Tables[0].Rows[0]["ZDCount"].ToString().TrimEnd());
                        }
                        catch
                        {
                            list.ZDCount = 0;
                        }

                        // The two address fields always get fixed values, whatever is stored in
                        // the row or sent by the client.
                        list.LtAddress = "http=//192.168.10.254/";
                        list.UpdateAddress = "http=//update.example";


                        // When SaleMan or ImplementMan is blank, the stored row is returned and no
                        // update runs. In that case the client's MAC is not recorded.
                        if (string.IsNullOrWhiteSpace(list.SaleMan) || string.IsNullOrWhiteSpace(list.ImplementMan)) return list;
                        string insert = "update CorpInfo set SaleMan=@SaleMan,ImplementMan=@ImplementMan,MACAddress=@MACAddress where CorpCode=@CorpCode";
                        SqlParameter[] updateParameters = { 
                                    new SqlParameter("@SaleMan", SqlDbType.VarChar) { Value = list.SaleMan },
                                    new SqlParameter("@ImplementMan", SqlDbType.VarChar) { Value = list.ImplementMan },
                                    new SqlParameter("@MACAddress", SqlDbType.VarChar) { Value = mac ?? "" },
                                    new SqlParameter("@CorpCode", SqlDbType.VarChar) { Value = list.CorpCode ?? "" }
                                  };
                        // The update is keyed on the stored CorpCode copied above and records the
                        // client's MAC. A later getreg with a MAC check compares against that
                        // value.
                        dbOperate.ExecuteNonQuery(insert, CommandType.Text, updateParameters);

                    }
                    else
                    {
                        #region 如果数据库不存在
                        // A new registration gets Status 1, ZDCount 1, License "0001" and the
                        // fixed addresses before it is inserted.
                        list.LtAddress = "http=//192.168.10.254/";
                        list.UpdateAddress = "http=//update.example";
                        list.Status = 1;
                        list.ZDCount = 1;
                        list.License = "0001";
                        // The new code comes from the current largest ID, not from the new row's
                        // own ID; with max(ID) 123 it becomes "YQ00000123". At least one CorpInfo
                        // row must already exist, because max over an empty table yields no number
                        // for int.Parse.
                        int id = int.Parse(dbOperate.ExecuteScalar("select max(ID) from CorpInfo").ToString());
                        StringBuilder sb = new StringBuilder();
                        sb.Append(" INSERT INTO [Evsatra_ELRALOR].[dbo].[CorpInfo] ");
                        sb.Append(" ([CorpName],[CorpCode],[OrgDeptNo],[CorpPassword], ");
                        sb.Append(" [AreaCode],[AreaName],[CorpAdress],[License],[LinkName], ");
                        sb.Append(" [LinkTel],[Mobile],[QQ],[MSN],[Email], ");
                        sb.Append(" [Products],[IsFixedCorp],[CorpTypeCode],[CorpTypeName],[HDDSeri], ");
                        sb.Append(" [UpdateAddress],[LtAddress],[Status],[MACAddress],[FinallyStartTime],  ");
                        sb.Append("[ZDCount],[RefSeqNo],[Endrq],[SaleMan],[ImplementMan]) ");
                        sb.Append("     VALUES ");
                        sb.Append(" (@CorpName,@CorpCode,@OrgDeptNo,@CorpPassword, ");
                        sb.Append(" @AreaCode,@AreaName,@CorpAdress,@License,@LinkName, ");
                        sb.Append(" @LinkTel,@Mobile,@QQ,@MSN,@Email, ");
                        sb.Append(" @Products,@IsFixedCorp,@CorpTypeCode,@CorpTypeName,@HDDSeri, ");
                        sb.Append(" @UpdateAddress,@LtAddress,@Status,@MACAddress,@FinallyStartTime, ");
                        sb.Append(" @ZDCount,@RefSeqNo,@Endrq,@SaleMan,@ImplementMan ) ");
                        SqlParameter[] insertParameters = { 
                                    new SqlParameter("@CorpName", SqlDbType.VarChar) { Value = list.CorpName },
                                    new SqlParameter("@CorpCode", SqlDbType.VarChar) { Value = "YQ" + id.ToString().PadLeft(8, '0') },
                                    new SqlParameter("@OrgDeptNo", SqlDbType.VarChar) { Value = list.OrgDeptNo } ,
                                    new SqlParameter("@CorpPassword", SqlDbType.VarChar) { Value = list.CorpPassword } ,
                                    new SqlParameter("@AreaCode", SqlDbType.VarChar) { Value = list.AreaCode } ,
                                    new SqlParameter("@AreaName", SqlDbType.VarChar) { Value = list.AreaName } , 
                                    new SqlParameter("@CorpAdress", SqlDbType.VarChar) { Value = list.CorpAdress } ,
                                    new SqlParameter("@License", SqlDbType.VarChar) { Value = list.License } ,
                                    new SqlParameter("@LinkName", SqlDbType.VarChar) { Value = list.LinkName } ,
                                    new SqlParameter("@LinkTel", SqlDbType.VarChar) { Value = list.LinkTel } ,
                                    new SqlParameter("@Mobile", SqlDbType.VarChar) { Value = list.Mobile } ,
                                    new SqlParameter("@QQ", SqlDbType.VarChar) { Value = list.QQ } ,
                                    new SqlParameter("@MSN", SqlDbType.VarChar) { Value = list.MSN } ,
                                    new SqlParameter("@Email", SqlDbType.VarChar) { Value = list.Email } ,
                                    new SqlParameter("@Products", SqlDbType.VarChar) { Value = list.Products } ,
                                    new SqlParameter("@IsFixedCorp", SqlDbType.Bit) { Value =list.IsFixedCorp } ,
                                    new SqlParameter("@CorpTypeCode", SqlDbType.VarChar) { Value = list.CorpTypeCode } ,
                                    new SqlParameter("@CorpTypeName", SqlDbType.VarChar) { Value = list.CorpTypeName } ,
                                    new SqlParameter("@HDDSeri", SqlDbType.VarChar) { Value = list.HDDSeri } ,
                                    new SqlParameter("@UpdateAddress", SqlDbType.VarChar) { Value = list.UpdateAddress } ,
                                    new SqlParameter("@LtAddress", SqlDbType.VarChar) { Value = list.LtAddress } ,
                                    new SqlParameter("@Status", SqlDbType.Int) { Value = list.Status } ,
                                    new SqlParameter("@MACAddress", SqlDbType.VarChar) { Value = list.MACAddress } ,
                                    new SqlParameter("@FinallyStartTime", SqlDbType.DateTime) { Value = list.FinallyStartTime } ,
                                    new SqlParameter("@ZDCount", SqlDbType.Int) { Value = list.ZDCount } ,
                                    new SqlParameter("@RefSeqNo", SqlDbType.VarChar) { Value = list.RefSeqNo } ,
                                    new SqlParameter("@Endrq", SqlDbType.VarChar) { Value = DateTime.Now.AddDays(7) } ,
                                    new SqlParameter("@SaleMan", SqlDbType.VarChar) { Value = list.SaleMan } ,
                                    new SqlParameter("@ImplementMan", SqlDbType.VarChar) { Value = list.ImplementMan }
                                  };
                        // Endrq is set seven days from now and sent as a VarChar parameter. The
                        // insert runs through GetDataTable, and its result is discarded.
                        dbOperate.GetDataTable(sb.ToString(), CommandType.Text, insertParameters);
                        // The reply carries the generated code, the same value written in the
                        // insert above.
                        list.CorpCode = "YQ" + id.ToString().PadLeft(8, '0');
                        // Links the new organization to every supplier in KSOA_INFO, one YLJ_GYS
                        // row per supplier.
                        string ksoasql = "insert into YLJ_GYS([ELRALOR_CODE],[KSOA_CODE])SELECT @ELRALOR_CODE,[KSOA_CODE]  FROM [Evsatra_ELRALOR].[dbo].[KSOA_INFO]";
                        SqlParameter[] ksoaParameters = { new SqlParameter("@ELRALOR_CODE", SqlDbType.VarChar) { Value = list.CorpCode } };
                        // Default item mappings are copied from L_InfoELRALOR2SVR only when at
                        // least one supplier link was written. With an empty KSOA_INFO, the
                        // organization gets no mappings.
                        if (dbOperate.ExecuteNonQuery(ksoasql, CommandType.Text, ksoaParameters) > 0)
                        {
                            string pppsql = " insert into[Evsatra_ELRALOR].[dbo].[L_ELRALOR2SVR]([ELRALOR_name],[pid],[GoodCode])SELECT @ELRALOR_CODE,[pid],[GoodCode] FROM [Evsatra_ELRALOR].[dbo].[L_InfoELRALOR2SVR] ";
                            dbOperate.ExecuteNonQuery(pppsql, CommandType.Text, ksoaParameters);
                        }
                        #endregion
                    }
                }
                else
                {
                    // A result without tables gives the blank reply from Return, the same as a
                    // null DataSet below.
                    list = Return(list);
                }


            }
            else
            {
                list = Return(list);
            }

            // The incoming object is returned after being changed in place in every branch.
            return list;
        }
        /// <summary>
        /// 已注册企业信息: the registration whose company name or mobile is the one given (blank when none)
        /// </summary>
        public JXC_S_CorpInfo GetCorpInfo(string CorpName, string Mobile)
        {
            writesql(CorpName, "GetCorpInfo(string CorpName, string Mobile)");
            // When several rows share the name or the mobile, top 1 without ORDER BY returns
            // whichever matching row the server reads first.
            string sql = "select top 1 * from CorpInfo where CorpName=@CorpName or Mobile=@Mobile";
            SqlParameter[] Parameters = {
                                    new SqlParameter("@CorpName", SqlDbType.VarChar) { Value = CorpName ?? "" },
                                    new SqlParameter("@Mobile", SqlDbType.VarChar) { Value = Mobile ?? "" }
                                  };
            List<JXC_S_CorpInfo> list = Evsatra.Base.Utility.CommonUtilExt.ToList<JXC_S_CorpInfo>(dbOperate.GetDataTable(sql, CommandType.Text, Parameters));
            // Rows are converted through CommonUtilExt.ToList. An empty table gives an empty list,
            // and the reply is then a new object with default values.
            return list.Count > 0 ? list[0] : new JXC_S_CorpInfo();
        }

        /// <summary>
        /// 手机号是否已注册
        /// </summary>
        public bool CheckMobileExists(string Mobile)
        {
            writesql(Mobile, "CheckMobileExists(string Mobile)");
            SqlParameter[] Parameters = { new SqlParameter("@Mobile", SqlDbType.VarChar) { Value = Mobile ?? "" } };
            // count(1) always yields a number, so the conversion cannot see null. Any count above
            // zero means registered, and a null Mobile is searched as an empty string.
            return Convert.ToInt32(dbOperate.ExecuteScalar("select count(1) from CorpInfo where Mobile=@Mobile", CommandType.Text, Parameters)) > 0;
        }

        /// <summary>
        /// 返回数据
        /// </summary>
        /// <param name="jXC_S_CorpInfo"></param>
        /// <returns></returns>
        private JXC_S_CorpInfo Return(JXC_S_CorpInfo jXC_S_CorpInfo)
        {
            // Logs with the incoming CorpCode before that field is cleared below.
            writesql(jXC_S_CorpInfo.CorpCode, "Return(JXC_S_CorpInfo jXC_S_CorpInfo)");
            jXC_S_CorpInfo.AreaCode = "";
            jXC_S_CorpInfo.AreaName = "";
            jXC_S_CorpInfo.CorpAdress = "";
            jXC_S_CorpInfo.CorpCode = "";
            jXC_S_CorpInfo.CorpName = "";
            jXC_S_CorpInfo.CorpPassword = "";
            jXC_S_CorpInfo.CorpTypeCode = "";
            jXC_S_CorpInfo.CorpTypeName = "";
            jXC_S_CorpInfo.Email = "";
            jXC_S_CorpInfo.FinallyStartTime = DateTime.Now;
            jXC_S_CorpInfo.HDDSeri = "";
            jXC_S_CorpInfo.IsFixedCorp = false;
            // Every field is reset: License becomes "0001", Status 0, ZDCount 0, and
            // FinallyStartTime the current time.
            jXC_S_CorpInfo.License = "0001";
            jXC_S_CorpInfo.LinkName = "";
            jXC_S_CorpInfo.LinkTel = "";
            jXC_S_CorpInfo.LtAddress = "";
            jXC_S_CorpInfo.MACAddress = "";
            jXC_S_CorpInfo.Mobile = "";
            jXC_S_CorpInfo.MSN = "";
            jXC_S_CorpInfo.OrgDeptNo = "";
            jXC_S_CorpInfo.Products = "";
            jXC_S_CorpInfo.QQ = "";
            jXC_S_CorpInfo.RefSeqNo = "";
            jXC_S_CorpInfo.Status = 0;
            jXC_S_CorpInfo.ZDCount = 0;
            jXC_S_CorpInfo.UpdateAddress = "";
            // UpdateAddress and LtAddress are cleared and then set to the fixed values
            // reg_CorpInfo uses, so those two fields are never empty in the reply.
            jXC_S_CorpInfo.LtAddress = "http=//192.168.10.254/";
            jXC_S_CorpInfo.UpdateAddress = "http=//update.example";
            return jXC_S_CorpInfo;
        }
        /// <summary>
        /// 判断数据是否存在
        /// </summary>
        /// <param name="TableName">表名</param>
        /// <param name="Core">注册号</param>
        /// <param name="feild">字段</param>
        /// <param name="value">字段值</param>
        /// <returns></returns>
        public bool DataExtist(string TableName, string Core, string feild, string value)
        {
            writesql(Core, "DataExtist(string TableName, string Core, string feild, string value)");
            // Reports true for any input after logging; the table, field and value are not
            // consulted.
            return true;
        }

        /// <summary>
        /// 上传数据
        /// </summary>
        /// <param name="TableName">表名</param>
        /// <param name="RegCore">注册号</param>
        /// <param name="b">数据</param>
        /// <param name="list">字段属性</param>
        /// <returns></returns>
        public string Upload(string RegCore, string TableName, byte[] b, List<ELRALORType> list)
        {
            // Prepares the upload table: it decodes the data, ensures the upload database and the
            // table exist, and empties V_ tables. The rows themselves are not inserted here.
            writesql(RegCore, "Upload(string RegCore, string TableName, byte[] b, List<ELRALORType> list)");
            string result = string.Empty;
            // The bytes must be a Deflate-compressed, binary-formatted DataTable. The binder
            // rejects other types, and malformed data throws before anything is written.
            DataTable dt = DeserializeDataTableFromBytes(b, true);
            //创建数据库
            string cdb = " if db_id('ELRALOR_UpLoadData') is null Create database ELRALOR_UpLoadData ";
            // Creates the upload database on first use; once it exists, the db_id test makes this
            // statement do nothing.
            dbOperate.ExecuteNonQuery(cdb, CommandType.Text);
            // Existence is checked through a connection to the upload database, because object_id
            // resolves a one-part name in the connection's current database.
            DbOperate _dbOperate = new DbOperate(ELRALOR_UpLoadDataCnnStr, "System.Data.Sqlclient", true);
            int tcount = 0;
            string cword = " select count(*) from sysobjects where id = object_id(@name) and OBJECTPROPERTY(id, N'IsUserTable') = 1";
            // The name is trimmed, upper-cased and bracketed, so " orders " and "ORDERS" both
            // refer to the table [ORDERS].
            tcount = int.Parse(_dbOperate.ExecuteScalar(cword, CommandType.Text, new SqlParameter("@name", SqlDbType.NVarChar) { Value = QuoteName(TableName.Trim().ToUpper()) }).ToString().TrimEnd());
            // result starts as the uploaded row count; it is replaced only if table creation
            // fails.
            result = dt.Rows.Count.ToString();
            try
            {
                if (tcount == 0)
                {
                    string createTable;
                    createTable = "Create Table  ELRALOR_UpLoadData.." + QuoteName(TableName.Trim().ToUpper()) + " ( ";

                    for (int i = 0; i < list.Count; i++)
                    {
                        // Each column from list is bracketed, and its type must pass
                        // CheckColumnType. A rejected type throws, and the catch then returns its
                        // message instead of the row count.
                        createTable = createTable + QuoteName(list[i].COLUMN_Name.ToString().TrimEnd()) + " " + CheckColumnType(list[i].COLUMN_TYPE.ToString().TrimEnd()) + " null,";
                    }
                    // Every created table gets two extra columns after the listed ones: UpdateTime
                    // and Core.
                    createTable += " UpdateTime varchar(20) null ,Core varchar(30) null) ";
                    // Runs on the main connection, which reaches the upload database through the
                    // database..table form, using the default schema.
                    dbOperate.ExecuteNonQuery(createTable, CommandType.Text);
                }
            }
            catch (Exception e)
            {
                result = e.Message;
            }
            string sql = "";
            // Table names starting with V_ are emptied on every upload, so their data is replaced
            // rather than added to. The name must have at least two characters, or Substring
            // throws.
            if (TableName.Trim().ToUpper().Substring(0, 2) == "V_")
            {
                sql = "truncate table ELRALOR_UpLoadData.." + QuoteName(TableName.Trim().ToUpper());
                dbOperate.ExecuteNonQuery(sql, CommandType.Text);
            }
            return result;
        }
        /// <summary>
        /// 事物处理
        /// </summary>
        /// <param name="RegCore"></param>
        /// <param name="dtMain"></param>
        /// <param name="dtList"></param>
        /// <returns></returns>
        public bool UploadTran(string RegCore, DataTable dtMain, DataTable dtList)
        {
            writesql(RegCore, "UploadTran(string RegCore, DataTable dtMain, DataTable dtList)");
            // Both tables are required; a null for either returns false before any SQL is built.
            if (dtMain == null) return false;
            if (dtList == null) return false;
            bool b = false;
            List<string> sql = new List<string>();
            // Each row of dtMain becomes one INSERT into the upload database table named by
            // dtMain.TableName, listing every column.
            for (int i = 0; i < dtMain.Rows.Count; i++)
            {

                string tableName = dtMain.TableName.TrimEnd();
                string insertSql = "insert into [ELRALOR_UpLoadData].[dbo]." + QuoteName(tableName) + "(";
                string feild = string.Empty;
                string values = string.Empty;
                for (int j = 0; j < dtMain.Columns.Count; j++)
                {
                    feild = feild + "," + QuoteName(dtMain.Columns[j].ColumnName.TrimEnd());
                    // DataRow items are never C# null, so every value, DBNull included, takes this
                    // branch, and DBNull is written as an empty string literal. Single quotes are
                    // doubled, so it's is written as 'it''s'.
                    if (dtMain.Rows[i][j] != null)
                    {
                        values = values + ",'" + dtMain.Rows[i][j].ToString().TrimEnd().Replace("'", "''") + "'";
                    }
                    else
                    {
                        values = values + ",null ";
                    }
                }
                if (!string.IsNullOrEmpty(feild) && !string.IsNullOrEmpty(values))
                {
                    // Both strings start with a comma; IndexOf finds it at position 0, and
                    // Substring drops it, so ",[A],[B]" becomes "[A],[B]".
                    feild = feild.Substring(feild.IndexOf(',') + 1);
                    values = values.Substring(values.IndexOf(',') + 1);
                }
                // A table with no columns leaves both strings empty, so its rows add no statement.
                if (!string.IsNullOrEmpty(feild) && !string.IsNullOrEmpty(values))
                {
                    insertSql = insertSql + feild + ")values(" + values + ")";
                    sql.Add(insertSql);
                }

            }
            // dtList is handled the same way, so its statements follow all the dtMain statements
            // in the batch.
            for (int i = 0; i < dtList.Rows.Count; i++)
            {

                string tableName = dtList.TableName.TrimEnd();
                string insertSql = "insert into [ELRALOR_UpLoadData].[dbo]." + QuoteName(tableName) + "(";
                string feild = string.Empty;
                string values = string.Empty;
                for (int j = 0; j < dtList.Columns.Count; j++)
                {
                    feild = feild + "," + QuoteName(dtList.Columns[j].ColumnName.TrimEnd());
                    if (dtList.Rows[i][j] != null)
                    {
                        values = values + ",'" + dtList.Rows[i][j].ToString().TrimEnd().Replace("'", "''") + "'";
                    }
                    else
                    {
                        values = values + ",null ";
                    }
                }
                if (!string.IsNullOrEmpty(feild) && !string.IsNullOrEmpty(values))
                {
                    feild = feild.Substring(feild.IndexOf(',') + 1);
                    values = values.Substring(values.IndexOf(',') + 1);
                }
                if (!string.IsNullOrEmpty(feild) && !string.IsNullOrEmpty(values))
                {
                    insertSql = insertSql + feild + ")values(" + values + ")";
                    sql.Add(insertSql);
                }
            }
            dbOperate.ExecuteNonQueryTran(() =>
            {
                // All statements are joined with semicolons into one batch and run inside
                // ExecuteNonQueryTran.
                dbOperate.ExecuteNonQuery(string.Join(";", sql), CommandType.Text);
            });
            // The reply is true once the batch call returns.
            b = true;

            return b;
        }
        /// <summary>
        /// 上传信息（同时对多个表进行上传数据）
        /// </summary>
        /// <param name="RegCore"></param>
        /// <param name="TableName"></param>
        /// <param name="b"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        public string Upload2(string RegCore, string TableName, byte[] b, List<ELRALORType> list)
        {
            // Combines Upload's table preparation with row-by-row inserts, and replies with either
            // the byte count or the first error.
            writesql(RegCore, "Upload2(string RegCore, string TableName, byte[] b, List<ELRALORType> list)");
            string result = string.Empty;
            string flag = string.Empty;
            DataTable dt = DeserializeDataTableFromBytes(b, true);
            // flag holds the compressed byte length, which is the reply when nothing fails; a
            // 2048-byte upload returns "2048".
            flag = b.Length.ToString();
            //创建数据库
            string cdb = " if db_id('ELRALOR_UpLoadData') is null Create database ELRALOR_UpLoadData ";
            dbOperate.ExecuteNonQuery(cdb, CommandType.Text);
            DbOperate _dbOperate = new DbOperate(ELRALOR_UpLoadDataCnnStr, "System.Data.Sqlclient", true);
            int tcount = 0;
            string cword = " select count(*) from sysobjects where id = object_id(@name) and OBJECTPROPERTY(id, N'IsUserTable') = 1";
            tcount = int.Parse(_dbOperate.ExecuteScalar(cword, CommandType.Text, new SqlParameter("@name", SqlDbType.NVarChar) { Value = QuoteName(TableName.Trim().ToUpper()) }).ToString().TrimEnd());
            try
            {
                // Table creation repeats Upload: a missing table is created with the listed
                // columns plus UpdateTime and Core. A creation failure puts its message in result.
                if (tcount == 0)
                {
                    string createTable;
                    createTable = "Create Table  ELRALOR_UpLoadData.." + QuoteName(TableName.Trim().ToUpper()) + " ( ";

                    for (int i = 0; i < list.Count; i++)
                    {
                        createTable = createTable + QuoteName(list[i].COLUMN_Name.ToString().TrimEnd()) + " " + CheckColumnType(list[i].COLUMN_TYPE.ToString().TrimEnd()) + " null,";
                    }
                    createTable += " UpdateTime varchar(20) null ,Core varchar(30) null) ";
                    dbOperate.ExecuteNonQuery(createTable, CommandType.Text);
                }
            }
            catch (Exception e)
            {
                result = e.Message;
            }
            string sql = "";
            // V_ tables are emptied before the rows below are added, so they hold only this
            // upload.
            if (TableName.Trim().ToUpper().Substring(0, 2) == "V_")
            {
                sql = "truncate table ELRALOR_UpLoadData.." + QuoteName(TableName.Trim().ToUpper());
                dbOperate.ExecuteNonQuery(sql, CommandType.Text);
            }

            #region 批量上传2014-11-29
            // Each row is inserted as its own statement, with every value as a quoted string.
            // Column names come from the uploaded table itself, not from list.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(" insert into ELRALOR_UpLoadData..");
                sb.Append(QuoteName(TableName.Trim().ToUpper()) + " ( ");
                string str1 = string.Empty;
                string str2 = string.Empty;
                for (int j = 0; j < dt.Columns.Count; j++)
                {
                    str1 = str1 + "," + QuoteName(dt.Columns[j].ColumnName.ToString().TrimEnd());
                    // DBNull values become empty strings here, and single quotes are doubled so
                    // each value stays one literal.
                    str2 = str2 + ",'" + dt.Rows[i][j].ToString().TrimEnd().Replace("'", "''") + "'";
                }
                if (!string.IsNullOrEmpty(str1) && !string.IsNullOrEmpty(str2))
                {
                    str1 = str1.Substring(str1.IndexOf(',') + 1);
                    str2 = str2.Substring(str2.IndexOf(',') + 1);
                    sb.Append(str1);
                    sb.Append(" ) ");
                    sb.Append(" values ( ");
                    sb.Append(str2);
                    sb.Append(" ) ");

                    try
                    {
                        dbOperate.ExecuteNonQuery(sb.ToString(), CommandType.Text);
                    }
                    catch (Exception ex)
                    {
                        // The first failing row stops the loop, and result becomes the error
                        // message, the marker "SQL|------" and the failing statement. Rows
                        // inserted before it remain, since each row ran separately.
                        result = "";
                        result = ex.Message + "SQL|------" + sb.ToString();
                        break;
                    }
                }

            }
            #endregion
            // An empty result means success and returns flag; a creation or insert error returns
            // the message instead.
            return string.IsNullOrEmpty(result) ? flag : result;
        }
        /// <summary>
        /// 反序列化
        /// </summary>
        /// <param name="bytes"></param>
        /// <param name="isdecompress"></param>
        /// <returns></returns>
        private static DataTable DeserializeDataTableFromBytes(byte[] bytes, bool isdecompress)
        {

            using (var tStream = new MemoryStream(bytes))
            {
                IFormatter br = new BinaryFormatter();
                // The binder limits which types the formatter will create; any other type stops
                // deserialization with a SerializationException.
                br.Binder = new DataTableBinder();
                if (isdecompress)
                {
                    // DeflateStream expects raw Deflate data without a gzip header. Both callers
                    // pass true, so uploads must be compressed this way.
                    using (var uncompressedStream = new DeflateStream(tStream, CompressionMode.Decompress))
                    {
                        return (DataTable)br.Deserialize(uncompressedStream);
                    }
                }
                // This uncompressed path is reached only when isdecompress is false.
                return (DataTable)br.Deserialize(tStream);
            }

        }

        /// <summary>
        /// 只允许数据表相关类型参与反序列化
        /// </summary>
        private sealed class DataTableBinder : SerializationBinder
        {
            /// <summary>
            /// Resolves the named type, then strips array ranks so that an int[] or a DataRow[][]
            /// is judged by its element type.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                // A name that cannot be resolved gives null from Type.GetType and falls through to
                // the exception.
                Type type = Type.GetType(typeName + ", " + assemblyName);
                Type element = type;
                while (element != null && element.IsArray)
                    element = element.GetElementType();
                if (element != null)
                {
                    // Accepts types from the assembly that holds DataTable whose namespace begins
                    // with System.Data, such as DataTable, DataColumn and the SqlTypes structs.
                    if (element.Assembly == typeof(DataTable).Assembly && element.Namespace != null && element.Namespace.StartsWith("System.Data"))
                        return type;
                    // From the core library, only primitives, enums, object, string, decimal, the
                    // date and time types, Guid, DBNull, Version, ArrayList, BitArray and
                    // Hashtable pass. The holder the formatter uses for references such as DBNull
                    // is also accepted.
                    if (element.Assembly == typeof(object).Assembly &&
                        (element.IsPrimitive || element.IsEnum || element == typeof(object) || element == typeof(string) ||
                         element == typeof(decimal) || element == typeof(DateTime) || element == typeof(TimeSpan) ||
                         element == typeof(DateTimeOffset) || element == typeof(Guid) || element == typeof(DBNull) ||
                         element == typeof(Version) || element.FullName == "System.UnitySerializationHolder" ||
                         element == typeof(System.Collections.ArrayList) || element == typeof(System.Collections.BitArray) ||
                         element == typeof(System.Collections.Hashtable)))
                        return type;
                }
                // Any other type, including every type from other assemblies, is refused.
                throw new SerializationException("Type not allowed: " + typeName);
            }
        }

        /// <summary>
        /// 数据下载
        /// </summary>
        /// <param name="sql">SQL</param>
        /// <param name="Core">注册码</param>
        /// <param name="query">筛选条件</param>
        /// <returns></returns>
        public DataSet Download(string sql, string Core, string query)
        {
            writesql(Core, "Download(string sql, string Core, string query)");
            DataSet ds = new DataSet();
            // The sql argument is a table name appended after the upload database prefix. When
            // query is given, it becomes the WHERE clause text, for example "Core='A1'".
            if (string.IsNullOrEmpty(query))
            {
                sql = "select * from ELRALOR_UpLoadData.." + sql;
                try
                {
                    // Errors are swallowed, so a missing table or a query that fails returns the
                    // empty DataSet created above.
                    ds = dbOperate.GetDataDataSet(sql, CommandType.Text);
                }
                catch { }
            }
            else
            {
                sql = "select * from ELRALOR_UpLoadData.." + sql + " where " + query;
                try
                {
                    ds = dbOperate.GetDataDataSet(sql, CommandType.Text);
                }
                catch { }
            }

            return ds;

        }
        /// <summary>
        /// 以方括号包裹标识符
        /// </summary>
        private static string QuoteName(string name)
        {
            // Closing brackets are doubled so the name stays one identifier: "A]B" becomes
            // "[A]]B]".
            return "[" + name.Replace("]", "]]") + "]";
        }

        /// <summary>
        /// 校验列类型
        /// </summary>
        private static string CheckColumnType(string type)
        {
            // Accepts a type name of letters, digits, underscores and spaces, with an optional
            // size in parentheses. "varchar(50)", "decimal(18, 2)" and "nvarchar(max)" pass, while
            // "int, x" fails because a comma may appear only inside the parentheses.
            if (!Regex.IsMatch(type, @"^\s*[A-Za-z][A-Za-z0-9_ ]*(\(\s*(\d+|max)\s*(,\s*\d+\s*)?\))?\s*$", RegexOptions.IgnoreCase))
                throw new ArgumentException("Invalid column type: " + type);
            // The text is returned unchanged, including any surrounding spaces.
            return type;
        }

        /// <summary>
        /// 将逗号分隔的值列表转换为参数列表
        /// </summary>
        private static string BuildInParameters(string list, string prefix, List<SqlParameter> parameters)
        {
            // Splits on every comma, so a quoted value that itself contains a comma becomes two
            // items.
            string[] items = list.Split(',');
            string[] names = new string[items.Length];
            for (int i = 0; i < items.Length; i++)
            {
                string item = items[i].Trim();
                // One pair of surrounding single quotes is removed, and doubled quotes inside are
                // undone. "'a''b'" gives a'b, while an unquoted 7 stays 7.
                if (item.Length >= 2 && item.StartsWith("'") && item.EndsWith("'"))
                    item = item.Substring(1, item.Length - 2).Replace("''", "'");
                // Names follow the item position, so a list of three yields @spbh0, @spbh1 and
                // @spbh2. The parameters are appended to the caller's list, in the same order.
                names[i] = prefix + i;
                parameters.Add(new SqlParameter(names[i], SqlDbType.VarChar) { Value = item });
            }
            return string.Join(",", names);
        }

        /// <summary>
        /// 设置数据类型
        /// </summary>
        /// <param name="DataType"></param>
        /// <returns></returns>
        private string SetDataType(string DataType)
        {
            // Compares trimmed, upper-cased .NET type names, so "System.Int64" maps to int just
            // like System.Int32. Any name not listed maps to varchar(255).
            if (DataType.ToString().Trim().ToUpper() == "SYSTEM.STRING")
                return " varchar(255) ";
            else if (DataType.ToString().Trim().ToUpper() == "SYSTEM.INT32" || DataType.ToString().Trim().ToUpper() == "SYSTEM.INT64")
                return " int ";
            else if (DataType.ToString().Trim().ToUpper() == "SYSTEM.DATETIME")
                return " DATETIME ";
            else if (DataType.ToString().Trim().ToUpper() == "SYSTEM.DATE")
                return " DATE ";
            else if (DataType.ToString().Trim().ToUpper() == "SYSTEM.BIT")
                return " bit ";
            else if (DataType.ToString().Trim().ToUpper() == "SYSTEM.BIT")
                return " bit ";
            else if (DataType.ToString().Trim().ToUpper() == "SYSTEM.DECIMAL")
                return " decimal(18,6) ";
            else if (DataType.ToString().Trim().ToUpper() == "SYSTEM.TINYINT")
                return " tinyint ";
            else
                return " varchar(255) ";
        }
        /// <summary>
        /// 获取数据类型
        /// </summary>
        /// <param name="TABLENAME"></param>
        /// <param name="DATATYPE"></param>
        /// <param name="COLUMNName"></param>
        /// <param name="COLUMNTYPE"></param>
        /// <returns></returns>
        public ELRALORType GetYJLTYPE(string TABLENAME, string DATATYPE, string COLUMNName, string COLUMNTYPE)
        {
            // Copies the four arguments into a new ELRALORType; no other field is set.
            ELRALORType li = new ELRALORType();
            li.TABLE_NAME = TABLENAME;
            li.DATA_TYPE = DATATYPE;
            li.COLUMN_Name = COLUMNName;
            li.COLUMN_TYPE = COLUMNTYPE;
            return li;
        }
        /// <summary>
        /// 测试
        /// </summary>
        /// <param name="composite"></param>
        /// <returns></returns>
        public CompositeType GetDataUsingDataContract(CompositeType composite)
        {
            // A null argument throws. Otherwise the same object is returned, with "Suffix"
            // appended to StringValue only when BoolValue is set.
            if (composite == null)
            {
                throw new ArgumentNullException("composite");
            }
            if (composite.BoolValue)
            {
                composite.StringValue += "Suffix";
            }
            return composite;
        }
        /// <summary>
        /// 记录药品收货指令日志
        /// </summary>
        /// <param name="msg"></param>
        private void WriteDDHMsg(CountExtract msg)
        {
            // Writes one KH_TQ row per get_dd call, with the organization code, the numeric
            // supplier code and the order number.
            string sql = "insert into [EvsaTra_ELRALOR].[dbo].[KH_TQ](ELRALOR_Code,ksoa_code,DDH,rq)Values(@RegCode,@ksoacode,@DDH,@rq)";
            SqlParameter[] Parameters = { 
                                     new SqlParameter("@RegCode", SqlDbType.VarChar) { Value = msg.RegCore } ,
                                     new SqlParameter("@ksoacode", SqlDbType.Int) { Value =msg.KSOACore } ,
                                      new SqlParameter("@DDH", SqlDbType.VarChar) { Value = msg.DDH } ,
                                      new SqlParameter("@rq", SqlDbType.VarChar) { Value = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") }
                                  };
            // The time is sent as text in yyyy-MM-dd HH:mm:ss form, taken from the service host's
            // clock rather than the database's.
            dbOperate.ExecuteNonQuery(sql, CommandType.Text, Parameters);
        }
        /// <summary>
        /// 获取订货单
        /// </summary>
        /// <param name="regcode"></param>
        /// <param name="supplierName"></param>
        /// <param name="orderNum"></param>
        /// <returns></returns>
        public DataTable GetOrder(string regcode, string supplierName, string orderNum)
        {
            #region 获取订单
            // Works like get_dd but takes the supplier by name, and writes neither a Log row nor a
            // KH_TQ row.
            SqlParameter[] ParametersGYS = { 
                                     new SqlParameter("@code", SqlDbType.VarChar) { Value = regcode } ,
                                      new SqlParameter("@name", SqlDbType.VarChar) { Value =supplierName }
                                  };
            // The supplier code comes from the organization's YLJ_GYS links, filtered by
            // KSOA_NAME. With several matches, ExecuteScalar takes the first column of the first
            // row.
            string sqlgys = "SELECT a.[KSOA_CODE] FROM [YLJ_GYS] a join KSOA_INFO b on a.KSOA_CODE=b.KSOA_CODE where [ELRALOR_CODE]=@CODE and KSOA_NAME =@name";
            object obj = dbOperate.ExecuteScalar(sqlgys, CommandType.Text, ParametersGYS);

            #endregion
            // No matching supplier gives null and an empty table with no columns.
            if (obj == null)
            {
                return new DataTable();
            }
            else
            {


                // The scalar is used as text, so it feeds the KSOA_INFO lookup and the "8" test
                // exactly as it was stored.
                string ghsid = obj.ToString();
                #region 获取订单
                SqlParameter[] ParametersGYS1 = { 
                                     new SqlParameter("@code", SqlDbType.VarChar) { Value = ghsid }
                                  };
                string sqlgys1 = "SELECT  [DD_SQL] ,[KSOA_addr] FROM [KSOA_INFO] where [KSOA_CODE]=@code";
                DataTable dtgys = dbOperate.GetDataTable(sqlgys1, CommandType.Text, ParametersGYS1);
                #endregion
                if (dtgys.Rows.Count > 0)
                {
                    #region 当只有一个订单的时候，获取订货单时候回自动填充调货单
                    SqlParameter[] Parameters;
                    // Same special case as get_dd: supplier "8" also receives the organization
                    // code as @CorpReg.
                    if (ghsid == "8")   //过滤特定供货商
                    {
                        Parameters = new SqlParameter[] { 
                                        new SqlParameter("@ddh", SqlDbType.VarChar) { Value = orderNum } ,
                                        new SqlParameter("@CorpReg",SqlDbType.VarChar) { Value =regcode } 
                                    };
                    }
                    else
                    {
                        Parameters = new SqlParameter[] { 
                                        new SqlParameter("@ddh", SqlDbType.VarChar) { Value = orderNum } 
                                    };
                    }
                    #endregion
                    DbOperate Gysdb = new DbOperate(dtgys.Rows[0]["KSOA_addr"].ToString(), "System.Data.Sqlclient", true);
                    // Only the first KSOA_INFO row is used, and the supplier's table must have a
                    // GoodCode column.
                    DataTable dt = Gysdb.GetDataTable(dtgys.Rows[0]["DD_SQL"].ToString(), CommandType.Text, Parameters);
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        #region 医疗机构商品编号
                        SqlParameter[] mPara = { 
                         new SqlParameter("@ghsid", SqlDbType.VarChar) { Value = ghsid }, 
                         new SqlParameter("@yjlid", SqlDbType.VarChar) { Value = regcode },
                         new SqlParameter("@spid", SqlDbType.VarChar) { Value = dt.Rows[i]["GoodCode"].ToString() }
                    };
                        #region 查询子表是否存在商品编号
                        try
                        {
                            // Each GoodCode is replaced by the organization's mapped code, with no
                            // catalogue fallback. A failed lookup or assignment leaves an empty
                            // string.
                            dt.Rows[i]["GoodCode"] = dbOperate.ExecuteScalar("select isnull(GoodCode,'') as GoodCode from L_KSOA2SVR a left join L_ELRALOR2SVR b on a.pid=b.pid where ksoa_name=@ghsid  and ELRALOR_name=@yjlid and ksoa_id=@spid", CommandType.Text, mPara);
                        }
                        catch
                        {
                            dt.Rows[i]["GoodCode"] = "";
                        }
                        #endregion
                        #endregion

                    }
                    // Returns the supplier's rows with GoodCode rewritten and every other column
                    // as the supplier query produced it.
                    return dt;
                }
                else
                {
                    return new DataTable();
                }
            }


        }
    }
}
