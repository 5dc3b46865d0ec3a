/*
 * Serves a data-transfer service that reads and writes SQL Server tables through DbHelperSQL. It
 * handles supplier lookups, order retrieval from remote servers, product-mapping rows, company
 * registration in CorpInfo, and bulk upload and download of whole tables. For orders, each KSOA
 * code has a row in KSOA_INFO that stores a connection string and the query text to run there.
 * get_dd and get_dd2 read that row, run the stored query through QueryRemote, and then rewrite
 * each order line's GoodCode through the local L_KSOA2SVR and L_ELRALOR2SVR tables. Registration
 * inserts a CorpInfo row first and only then seeds YLJ_GYS and L_ELRALOR2SVR for the new code,
 * because both seed statements use that code. The class has no fields, so calls share nothing
 * except the database.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Threading;
using Evsatra.Busi.Entity;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;
using Evsatra.Base.DBUtility;
using Evsatra.TelService.DataAccess;
using Evsatra.Base.WebServHelper;
namespace Evsatra.DataTransfer
{
    /// <summary>
    /// Holds no instance state, so callers can create an instance per request or reuse one; every
    /// method builds its own parameter arrays.
    /// </summary>
    public class Service
    {
        /// <summary>
        /// Returns the YLJ_GYS rows that link one ELRALOR_CODE to its KSOA_CODE values; an unknown
        /// code gives a table with zero rows rather than null.
        /// </summary>
        public DataTable get_ghs(string regcode)
        {
            SqlParameter[] parameters = {
					
					new SqlParameter("@code", SqlDbType.VarChar){Value = regcode }};
            string strSql = "SELECT  [ELRALOR_CODE] ,[KSOA_CODE] FROM [YLJ_GYS] where [ELRALOR_CODE]=@code";
            return DbHelperSQL.Query(strSql, parameters).Tables[0];
        }
        /// <summary>
        /// Narrows the same link to the KSOA_CODE whose KSOA_INFO name equals name, so a registered
        /// code paired with a wrong name yields no rows.
        /// </summary>
        public DataTable get_ghsname(string regcode, string name)
        {
            SqlParameter[] parameters = {
					
					new SqlParameter("@code", SqlDbType.VarChar){Value = regcode},
                                        new SqlParameter("@name", SqlDbType.VarChar){Value = name}
					};
            string strSql = "SELECT a.[KSOA_CODE] FROM [YLJ_GYS] a join KSOA_INFO b on a.KSOA_CODE=b.KSOA_CODE where [ELRALOR_CODE]=@CODE and KSOA_NAME =@name";
            return DbHelperSQL.Query(strSql, parameters).Tables[0];
        }
        /// <summary>
        /// Builds a DataSet whose first table, named XSCK, holds the remote order lines with
        /// GoodCode rewritten to local codes. A second table, spkfk, is added when some lines could
        /// only be matched automatically. If ghsid has no KSOA_INFO row, an empty DataSet is
        /// returned.
        /// </summary>
        public DataSet get_dd2(string ghsid, string yjlid, string ddh)
        {


            DataSet ds = new DataSet();
            //获取配货订单
            SqlParameter[] parameters = {
					
					new SqlParameter("@code", SqlDbType.VarChar){Value = ghsid }
					};
            // DD_SQL holds query text that runs on the remote side, and KSOA_addr is passed to
            // QueryRemote as its connection string; only the first matching row is used.
            string strSql = "SELECT  [DD_SQL] ,[KSOA_addr] FROM [KSOA_INFO] where [KSOA_CODE]=@code";
            DataTable dt1 = DbHelperSQL.Query(strSql, parameters).Tables[0];
            if (dt1.Rows.Count > 0)
            {



                // The stored remote query receives only @ddh here, so every DD_SQL reached through
                // this method must need no other parameter.
                parameters = new[] { 
					
					new SqlParameter("@ddh", SqlDbType.VarChar){Value = ddh }
                                    };
                // The remote result must expose both a GoodCode column and a pid column, because
                // the loops below read GoodCode and write pid on every row.
                DataTable dt = QueryRemote(dt1.Rows[0]["KSOA_addr"].ToString(), dt1.Rows[0]["DD_SQL"].ToString(), parameters);
                //判断是否已经配品
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // A fresh array is built for each row so the lookup binds that row's own
                    // GoodCode as @spid alongside the fixed ghsid and yjlid.
                    parameters = new[] { 
					
					new SqlParameter("@ghsid", SqlDbType.VarChar){Value = ghsid },
                    new SqlParameter("@yjlid", SqlDbType.VarChar){Value = yjlid },
                    new SqlParameter("@spid", SqlDbType.VarChar){Value = dt.Rows[i]["GoodCode"].ToString() }
                                    };
                    // The query maps the remote product code (ksoa_id) for this supplier to a pid,
                    // then maps that pid to the local GoodCode for yjlid. isnull turns a missing
                    // L_ELRALOR2SVR match into '', which the next loop treats as unmatched.
                    dt.Rows[i]["pid"] = DbHelperSQL.GetSingle("select isnull(GoodCode,'') as GoodCode from L_KSOA2SVR a left join L_ELRALOR2SVR b on a.pid=b.pid where ksoa_name=@ghsid  and ELRALOR_name=@yjlid and ksoa_id=@spid", parameters);
                }
                // Collects the pids of automatically matched lines as a comma-prefixed list; after
                // two such lines with pids 15 and 27 it holds ",15,27".
                string pid = "";
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // An empty pid means no local GoodCode exists for this yjlid, so the line
                    // falls back to the supplier-level L_KSOA2SVR mapping alone.
                    if (dt.Rows[i]["pid"].ToString() == "")
                    {
                        //没有品匹配则自动匹配
                        parameters = new[] { 
					
					new SqlParameter("@ghsid", SqlDbType.VarChar){Value = ghsid },
                    new SqlParameter("@spid", SqlDbType.VarChar){Value = dt.Rows[i]["GoodCode"].ToString() }
                                    };
                        string spid = "";
                        // Here GoodCode becomes the pid from L_KSOA2SVR itself, not a local
                        // GoodCode, or '' when the supplier has no mapping for that remote code.
                        // Only non-empty results join the pid list.
                        object o = DbHelperSQL.GetSingle("select isnull(pid,'') as pid from L_KSOA2SVR a where ksoa_name=@ghsid and ksoa_id=@spid", parameters);
                        spid = o == null ? "" : o.ToString();
                        dt.Rows[i]["GoodCode"] = spid;
                        if (spid != "") pid = pid + "," + spid;
                    }
                    else
                    {

                        // An already matched line takes the local GoodCode found in the first
                        // loop, overwriting the remote code.
                        dt.Rows[i]["GoodCode"] = dt.Rows[i]["pid"];
                    }
                }

                //配货关系表
                ds.Tables.Add(dt.Copy());
                // The copied order table is the only table in ds at this point, so index 0 is it;
                // the copy leaves ds independent of dt.
                ds.Tables[0].TableName = "XSCK";

                //商品配匹表
                if (pid.Length > 1)
                {
                    // The guard above only passes when at least one pid was added; dropping the
                    // leading comma turns ",15,27" into "15,27" for the IN list below.
                    pid = pid.Substring(1);
                    StringBuilder strSqlbuild = new StringBuilder();
                    strSqlbuild.Append(" SELECT pid as id,spmch as ProductName, ");
                    // Every row gets the same literal GoodStdCode, unlike get_spkfk, which builds
                    // this column from pid and ksoa_id.
                    strSqlbuild.Append(" '商品标准码' as GoodStdCode, ");
                    strSqlbuild.Append(" spmch  as GoodName, ");
                    strSqlbuild.Append(" zjm as DRUG_SHORT_NAME, ");
                    strSqlbuild.Append(" pizhwh as ApvNo, ");
                    strSqlbuild.Append(" shengccj as Factory, ");
                    strSqlbuild.Append(" shpgg as Style, ");
                    strSqlbuild.Append(" jlgg as DoesType, ");
                    strSqlbuild.Append(" dw as Unit, ");
                    strSqlbuild.Append(" '' as BaseStyle, ");
                    // ConvertRate takes jlgg when SQL Server's ISNUMERIC accepts it and 1
                    // otherwise, so a line whose jlgg is text still gets a usable rate.
                    strSqlbuild.Append(" case when ISNUMERIC([jlgg])=1 then [jlgg] else 1 end as ConvertRate, ");
                    strSqlbuild.Append(" sptm as GoodBarCode, ");
                    strSqlbuild.Append(" '' as FactoryAddr, ");
                    strSqlbuild.Append(" 0 as DrugType, ");
                    strSqlbuild.Append(" 'E' as RxType, ");
                    strSqlbuild.Append(" 0 as CuringWay, ");
                    strSqlbuild.Append(" 0 as SpecialDrgType  ");
                    strSqlbuild.Append("  FROM [Evsatra_ELRALOR].[dbo].[L_mx] ");
                    // The IN list is made only of pid values returned by the L_KSOA2SVR lookups
                    // above.
                    strSqlbuild.Append("  where pid in (" + pid + ") ");
                    DataSet ds2 = DbHelperSQL.Query(strSqlbuild.ToString());
                    // spkfk is appended only when the product query returns a table; otherwise the
                    // caller receives XSCK alone.
                    if (ds2 != null)
                    {
                        if (ds2.Tables.Count > 0)
                        {
                            ds.Tables.Add(ds2.Tables[0].Copy());
                            ds.Tables[ds.Tables.Count - 1].TableName = "spkfk";
                        }

                    }

                }
                return ds;
            }
            else
            {
                return new DataSet();
            }
        }
        /// <summary>
        /// Inserts one product row into L_mx_new, one argument per column in the same order, and
        /// returns true whenever ExecuteSql returns, whatever count it reports.
        /// </summary>
        public bool xxsb(string FL,
                                                            string ZL,
                                                            string TYM,
                                                            string TYMBZ,
                                                            string ZJM,
                                                            string GG,
                                                            string JX,
                                                            string BZDW,
                                                            string PZWH,
                                                            string YPZL,
                                                            string SCCJ,
                                                            string TXM,
                                                            string ZZJB,
                                                            string SCCD,
                                                            string SMS,
                                                            string BCSM,
                                                            string TP,
                                                            string PZRQ,
                                                            string YPBWM,
                                                            string YPBWMBZ,
                                                            string CorpCode,
                                                            string GoodCode)
        {
            SqlParameter[] parameters = {
				new SqlParameter("@FL",SqlDbType.VarChar){Value=FL}	,
				new SqlParameter("@ZL",SqlDbType.VarChar){Value=ZL}	,
				new SqlParameter("@TYM",SqlDbType.VarChar){Value=TYM}	,
				new SqlParameter("@TYMBZ",SqlDbType.VarChar){Value=TYMBZ}	,
				new SqlParameter("@ZJM",SqlDbType.VarChar){Value=ZJM}	,
				new SqlParameter("@GG",SqlDbType.VarChar){Value=GG}	,
				new SqlParameter("@JX",SqlDbType.VarChar){Value=JX}	,
				new SqlParameter("@BZDW",SqlDbType.VarChar){Value=BZDW}	,
				new SqlParameter("@PZWH",SqlDbType.VarChar){Value=PZWH}	,
				new SqlParameter("@YPZL",SqlDbType.VarChar){Value=YPZL}	,
				new SqlParameter("@SCCJ",SqlDbType.VarChar){Value=SCCJ}	,
				new SqlParameter("@TXM",SqlDbType.VarChar){Value=TXM}	,
				new SqlParameter("@ZZJB",SqlDbType.VarChar){Value=ZZJB}	,
				new SqlParameter("@SCCD",SqlDbType.VarChar){Value=SCCD}	,
				new SqlParameter("@SMS",SqlDbType.VarChar){Value=SMS}	,
				new SqlParameter("@BCSM",SqlDbType.VarChar){Value=BCSM}	,
				new SqlParameter("@TP",SqlDbType.VarChar){Value=TP}	,
				new SqlParameter("@PZRQ",SqlDbType.VarChar){Value=PZRQ}	,
				new SqlParameter("@YPBWM",SqlDbType.VarChar){Value=YPBWM}	,
				new SqlParameter("@YPBWMBZ",SqlDbType.VarChar){Value=YPBWMBZ}	,
				new SqlParameter("@CorpCode",SqlDbType.VarChar){Value=CorpCode}	,
				new SqlParameter("@GoodCode",SqlDbType.VarChar){Value=GoodCode}
				};
            // The column list and the VALUES list must stay pairwise aligned; adding a column
            // means adding it at the same position in both strings and in the parameter array.
            string strSql = "insert into L_mx_new([分类],[种类],[通用名],[通用名备注],[助记码],[规格],[剂型],[包装单位],[批准文号],[药品种类],[生产厂家],[条形码],[主治疾病],[生产产地],[说明书],[补充说明],[图片],[批准日期],[药品本位码],[药品本位码备注],CorpCode,GoodCode)";
            strSql += " values(@FL,@ZL,@TYM,@TYMBZ,@ZJM,@GG,@JX,@BZDW,@PZWH,@YPZL,@SCCJ,@TXM,@ZZJB,@SCCD,@SMS,@BCSM,@TP,@PZRQ,@YPBWM,@YPBWMBZ,@CorpCode,@GoodCode)";
            int a = DbHelperSQL.ExecuteSql(strSql, parameters);
            return true;
        }
        /// <summary>
        /// Reports whether any L_ELRALOR2SVR row links regcode, pid zkid and goodcode. zkid is
        /// bound as BigInt, so it must be numeric text for the conversion at execution to succeed.
        /// </summary>
        public bool pp(string regcode, string zkid, string goodcode)
        {

            string strSql = "SELECT COUNT(*) [id] FROM [L_ELRALOR2SVR] where [ELRALOR_name]=@regcode   and [pid]=@zkid  and [GoodCode]=@goodcode  ";
            SqlParameter[] parameters = {
					new SqlParameter("@regcode", SqlDbType.VarChar){Value = regcode },
					new SqlParameter("@zkid", SqlDbType.BigInt){Value = zkid },
                    new SqlParameter("@goodcode", SqlDbType.VarChar){Value = goodcode }
					};
            // COUNT(*) always yields exactly one row, so GetSingle has a value to convert here.
            string num = DbHelperSQL.GetSingle(strSql, parameters).ToString();
            if (int.Parse(num) > 0)
                return true;
            else
                return false;
        }
        /// <summary>
        /// Makes goodcode the only mapping for this regcode and pid. The delete removes any earlier
        /// mapping before the insert is attempted, whatever its GoodCode.
        /// </summary>
        public bool addpp(string regcode, string zkid, string goodcode)
        {
            //新增前删除原有匹配
            string strSql = "delete L_ELRALOR2SVR where pid=@zkid and ELRALOR_name=@ELRALOR_name ";
            SqlParameter[] parameters = {
					new SqlParameter("@ELRALOR_name", SqlDbType.VarChar){Value = regcode },
					new SqlParameter("@zkid", SqlDbType.BigInt){Value = zkid }
					};
            DbHelperSQL.ExecuteSql(strSql, parameters);
            //新增
            strSql = "INSERT INTO [Evsatra_ELRALOR].[dbo].[L_ELRALOR2SVR]([ELRALOR_name],[pid],[GoodCode])VALUES(@regcode,@zkid,@goodcode)";
            // The count check and the insert take the same three named values, so one array serves
            // both statements.
            parameters = new[] {
					new SqlParameter("@regcode", SqlDbType.VarChar){Value = regcode },
					new SqlParameter("@zkid", SqlDbType.BigInt){Value = zkid },
                    new SqlParameter("@goodcode", SqlDbType.VarChar){Value = goodcode }
					};
            //判断主键是否重复
            string strSqlp = "SELECT COUNT(*) [id] FROM [L_ELRALOR2SVR] where [ELRALOR_name]=@regcode   and [pid]=@zkid  and [GoodCode]=@goodcode  ";
            string nump = DbHelperSQL.GetSingle(strSqlp, parameters).ToString();
            // Because the delete already removed rows with this regcode and pid, the count
            // normally finds nothing and the insert runs. A row found here returns true without
            // inserting a second copy.
            if (int.Parse(nump) <= 0)
            {
                // Success means the insert affected at least one row.
                string num = DbHelperSQL.ExecuteSql(strSql, parameters).ToString();
                if (int.Parse(num) > 0)
                    return true;
                else
                    return false;

            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// Deletes one mapping row by its id and reports true only if a row was actually removed.
        /// </summary>
        public bool delpp(int id)
        {

            string strSql = "delete FROM [Evsatra_ELRALOR].[dbo].[L_ELRALOR2SVR] where id=@id";
            SqlParameter[] parameters = {
					new SqlParameter("@id", SqlDbType.VarChar){Value = id }};
            string num = DbHelperSQL.ExecuteSql(strSql, parameters).ToString();
            if (int.Parse(num) > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Same existence test as pp, but against the supplier-side table L_KSOA2SVR, matching
        /// ksoa_name and ksoa_id instead of ELRALOR_name and GoodCode.
        /// </summary>
        public bool pp_ksoa(string regcode, string zkid, string goodcode)
        {

            string strSql = "SELECT COUNT(*) [id] FROM [L_KSOA2SVR] where [ksoa_name]=@regcode  and [pid]=@zkid   and [ksoa_id]=@goodcode ";
            SqlParameter[] parameters = {
					new SqlParameter("@regcode", SqlDbType.VarChar){Value = regcode },
					new SqlParameter("@zkid", SqlDbType.BigInt){Value = zkid },
                    new SqlParameter("@goodcode", SqlDbType.VarChar){Value = goodcode }
					};
            string num = DbHelperSQL.GetSingle(strSql, parameters).ToString();
            if (int.Parse(num) > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Lists L_mx products together with the L_ELRALOR2SVR row id for regcode. With is_ypp
        /// true, only mapped products appear. With is_ypp false, every product appears and unmapped
        /// ones carry a null id. When is_all is false, the results are filtered by substring on
        /// barcode, zjm and name.
        /// </summary>
        public DataTable getsp(string regcode, string barcode, string zjm, string tym, bool is_ypp, bool is_all)
        {
            string strSql = "";
            if (is_ypp == true)
            {
                // The regcode test sits in the ON clause, so it limits which mappings join without
                // filtering products by itself; the inner join here is what drops unmapped ones.
                strSql = "SELECT b.[id],a.[pid],[leibie],[spmch],[zjm],[shpgg],[jixing],[dw],[pizhwh],[药品种类],[shengccj],[sptm],[shpchd],[批准日期],[jlgg] FROM  L_ELRALOR2SVR b join [L_mx] a  on a.pid=b.pid and ELRALOR_name=@regcode  where 1=1 ";
            }
            else
            {
                // With the left join, a product mapped only for other regcodes still appears once,
                // with an empty b.id.
                strSql = "SELECT b.[id],a.[pid],[leibie],[spmch],[zjm],[shpgg],[jixing],[dw],[pizhwh],[药品种类],[shengccj],[sptm],[shpchd],[批准日期],[jlgg] FROM [L_mx] a left join  L_ELRALOR2SVR b on a.pid=b.pid and ELRALOR_name=@regcode  where 1=1 ";
            }
            // where 1=1 lets the optional filter start with "and". Null arguments are bound as ''
            // below, and '%'+''+'%' matches any non-null column value, so a null argument leaves
            // that column unfiltered.
            if (!is_all)
                strSql = strSql + " and sptm like '%'+@barcode+'%' and zjm like '%'+@zjm+'%' and spmch like '%'+@tym+'%' ";
            SqlParameter[] parameters = {
					new SqlParameter("@regcode", SqlDbType.VarChar){Value = regcode ?? "" },
					new SqlParameter("@barcode", SqlDbType.VarChar){Value = barcode ?? "" },
					new SqlParameter("@zjm", SqlDbType.VarChar){Value = zjm ?? "" },
					new SqlParameter("@tym", SqlDbType.VarChar){Value = tym ?? "" }
					};
            DataTable pdata = DbHelperSQL.Query(strSql, parameters).Tables[0];

            return pdata;
        }


        /// <summary>
        /// Reads nothing and returns false for every input.
        /// </summary>
        public bool getuploadGoodinfo(string CorpReg)
        {
            return false;
        }
        /// <summary>
        /// Adds one row to tmp_ELRALOR2KSOA per call; the affected-row count is converted but not
        /// returned, so callers get no result.
        /// </summary>
        public void uplodeGoodCode(string CorpReg, string ghsname, string ksoaid, string GoodCode)
        {
            //上传商品配匹码
            string strSql = "insert into tmp_ELRALOR2KSOA(CorpReg,ghsname,ksoaid,GoodCode)values(@CorpReg,@ghsname,@ksoaid,@GoodCode)";
            SqlParameter[] parameters = {
				new SqlParameter("@CorpReg",SqlDbType.VarChar){Value=CorpReg},
                                      new SqlParameter("@ghsname",SqlDbType.VarChar){Value=ghsname},
                                        new SqlParameter("@ksoaid",SqlDbType.VarChar){Value=ksoaid},
				new SqlParameter("@GoodCode",SqlDbType.VarChar){Value=GoodCode}
				};

            string num = DbHelperSQL.ExecuteSql(strSql, parameters).ToString();

        }
        /// <summary>
        /// Returns the CorpInfo registration row for CorpReg together with the server's current
        /// time, formatted by CONVERT style 120 as yyyy-mm-dd hh:mi:ss.
        /// </summary>
        public DataTable getreg(string CorpReg, string Mac)
        {
            string strSql = "";
            // When Mac is the text "false", the MAC condition always holds through "or 1=1" and
            // only CorpCode must match. Any other value must equal the stored MACAddress exactly.
            if (Mac == "false")
            {
                strSql = " SELECT [MACAddress],[CorpCode],[RegStatus],[Endrq],CONVERT(varchar(20), GETDATE(), 120) as SysDate  FROM CorpInfo where CorpCode=@CorpCode and ([MACAddress]=@MACAddress or 1=1)";
            }
            else
            {
                strSql = " SELECT [MACAddress],[CorpCode],[RegStatus],[Endrq],CONVERT(varchar(20), GETDATE(), 120) as SysDate  FROM CorpInfo where CorpCode=@CorpCode and [MACAddress]=@MACAddress";
            }
            SqlParameter[] parameters = {
					new SqlParameter("@CorpCode",SqlDbType.VarChar){Value=CorpReg},
				new SqlParameter("@MACAddress",SqlDbType.VarChar){Value=Mac}
				};
            DataTable dt = null;
            dt = DbHelperSQL.Query(strSql, parameters).Tables[0];
            return dt;
        }
        //获取订单
        public DataTable get_dd(string ghsid, string yjlid, string ddh)
        {
            SqlParameter[] parameters = {
					
					new SqlParameter("@code", SqlDbType.VarChar){Value = ghsid }
					};
            string strSql = "SELECT  [DD_SQL] ,[KSOA_addr] FROM [KSOA_INFO] where [KSOA_CODE]=@code";
            DataTable dt1 = DbHelperSQL.Query(strSql, parameters).Tables[0];
            if (dt1.Rows.Count > 0)
            {

                // For ghsid "8", the remote query also receives @CorpReg bound to yjlid; the
                // DD_SQL of every other code must need only @ddh.
                if (ghsid == "8")
                {
                    parameters = new[] { 
					
					new SqlParameter("@ddh", SqlDbType.VarChar){Value = ddh },
                    new SqlParameter("@CorpReg", SqlDbType.VarChar){Value = yjlid } };

                }
                else
                {
                    parameters = new[] { 
					
					new SqlParameter("@ddh", SqlDbType.VarChar){Value = ddh }};


                }
                DataTable dt = QueryRemote(dt1.Rows[0]["KSOA_addr"].ToString(), dt1.Rows[0]["DD_SQL"].ToString(), parameters);
                //判断是否已经配品
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    parameters = new[] { 
					
					new SqlParameter("@ghsid", SqlDbType.VarChar){Value = ghsid },
                    new SqlParameter("@yjlid", SqlDbType.VarChar){Value = yjlid },
                    new SqlParameter("@spid", SqlDbType.VarChar){Value = dt.Rows[i]["GoodCode"].ToString() }
                                    };
                    // A failing lookup sets the line's GoodCode to '' so one bad row does not stop
                    // the rest. Unlike get_dd2, the result goes straight into GoodCode, replacing
                    // the remote code.
                    try
                    {
                        dt.Rows[i]["GoodCode"] = DbHelperSQL.GetSingle("select isnull(GoodCode,'') as GoodCode from L_KSOA2SVR a left join L_ELRALOR2SVR b on a.pid=b.pid where ksoa_name=@ghsid  and ELRALOR_name=@yjlid and ksoa_id=@spid", parameters);
                    }
                    catch
                    {
                        dt.Rows[i]["GoodCode"] = "";
                    }
                }
                return dt;
            }
            else
            {
                return new DataTable();
            }
        }

        /// <summary>
        /// Returns product rows for a comma-separated list of remote codes spbh, limited to
        /// suppliers whose KSOA_INFO name is ksoaname. A spbh shorter than two characters, such as
        /// a single code "5", returns an empty table without querying.
        /// </summary>
        public DataTable get_spkfk(string ksoaname, string spbh)
        {
            if (spbh.Length > 1)
            {
                //商品配匹表
                StringBuilder strSql = new StringBuilder();
                strSql.Append(" SELECT a.pid as id,spmch as ProductName, ");
                // GoodStdCode joins pid and remote code with a bar, so pid 15 with ksoa_id A01
                // gives "15|A01".
                strSql.Append(" cast(a.pid as varchar)+'|'+b.ksoa_id as GoodStdCode, ");
                strSql.Append(" spmch  as GoodName, ");
                strSql.Append(" zjm as DRUG_SHORT_NAME, ");
                strSql.Append(" pizhwh as ApvNo, ");
                strSql.Append(" shengccj as Factory, ");
                strSql.Append(" shpgg as Style, ");
                strSql.Append(" jlgg as DoesType, ");
                strSql.Append(" dw as Unit, ");
                strSql.Append(" '' as BaseStyle, ");
                strSql.Append(" case when ISNUMERIC(jlgg)=1 then jlgg else 1 end as ConvertRate, ");
                strSql.Append(" sptm as GoodBarCode, ");
                strSql.Append(" '' as FactoryAddr, ");
                strSql.Append(" 0 as DrugType, ");
                strSql.Append(" 'E' as RxType, ");
                strSql.Append(" 0 as CuringWay, ");
                strSql.Append(" SpecialDrgType as SpecialDrgType ");
                strSql.Append(" FROM [Evsatra_ELRALOR].[dbo].[L_mx] a join [Evsatra_ELRALOR].[dbo].[L_KSOA2SVR] b ");
                strSql.Append(" on a.Pid=b.pid where b.ksoa_name in ");
                // The supplier is resolved by name, so every KSOA_CODE sharing that name
                // contributes mappings.
                strSql.Append(" (select KSOA_CODE from [Evsatra_ELRALOR].[dbo].[KSOA_INFO] where [KSOA_NAME]             =@ksoaname)");
                string[] spbhs = spbh.Split(',');
                SqlParameter[] spbhparams = new SqlParameter[spbhs.Length];
                string[] spbhnames = new string[spbhs.Length];
                for (int i = 0; i < spbhs.Length; i++)
                {
                    spbhnames[i] = "@spbh" + i;
                    // Each item is trimmed, stripped of surrounding single quotes and has doubled
                    // quotes collapsed. For example, the input "'A01', 'B''2'" binds A01 to @spbh0
                    // and B'2 to @spbh1.
                    spbhparams[i] = new SqlParameter(spbhnames[i], SqlDbType.VarChar) { Value = spbhs[i].Trim().Trim('\'').Replace("''", "'") };
                }
                // The placeholder list is generated from the item count alone, so the item text
                // only ever travels as parameter values.
                strSql.Append(" and b.ksoa_id in (" + string.Join(",", spbhnames) + ") ");
                SqlParameter[] parameters = {
					new SqlParameter("@ksoaname", SqlDbType.VarChar){Value = ksoaname ?? "" }};
                // The supplier-name parameter and the per-item parameters are combined into one
                // array; they bind by name, so their order does not matter.
                DataSet ds = DbHelperSQL.Query(strSql.ToString(), parameters.Concat(spbhparams).ToArray());
                // A null result or a result without tables becomes an empty DataTable, so callers
                // always receive a non-null table.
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
        /// 注册药量一体化品种信息
        /// </summary>
        /// <param name="list">药店信息</param>
        /// <returns></returns>
        public JXC_S_CorpInfo reg_CorpInfo(JXC_S_CorpInfo list)
        {
            string strSql = "select * from CorpInfo where CorpName=@CorpName";
            SqlParameter[] parameters = {
					new SqlParameter("@CorpName", SqlDbType.VarChar){Value = list.CorpName }		};
            DataSet ds = DbHelperSQL.Query(strSql, parameters);
            if (ds != null)
            {
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        list.AreaCode = ds.Tables[0].Rows[0]["AreaCode"].ToString().TrimEnd();
                        list.AreaName = ds.Tables[0].Rows[0]["AreaName"].ToString().TrimEnd();
                        list.CorpAdress = ds.Tables[0].Rows[0]["CorpAdress"].ToString().TrimEnd();
                        list.CorpCode = ds.Tables[0].Rows[0]["CorpCode"].ToString().TrimEnd();
                        list.CorpName = ds.Tables[0].Rows[0]["CorpName"].ToString().TrimEnd();
                        list.CorpPassword = ds.Tables[0].Rows[0]["CorpPassword"].ToString().TrimEnd();
                        list.CorpTypeCode = ds.Tables[0].Rows[0]["CorpTypeCode"].ToString().TrimEnd();
                        list.CorpTypeName = ds.Tables[0].Rows[0]["CorpTypeName"].ToString().TrimEnd();
                        list.Email = ds.Tables[0].Rows[0]["Email"].ToString().TrimEnd();
                        // Unparsable stored values fall back rather than fail. FinallyStartTime
                        // becomes the current time, IsFixedCorp becomes false unless the text is
                        // "True" or "False", and ZDCount becomes 0.
                        try
                        {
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
                        list.Status = 2; //注册
                        try
                        {
                            list.ZDCount = int.Parse(ds.Tables[0].Rows[0]["ZDCount"].ToString().TrimEnd());
                        }
                        catch
                        {
                            list.ZDCount = 0;
                        }
                        // The LtAddress read from the row a few lines above is replaced by a fixed
                        // value here, and UpdateAddress is also set to a fixed value.
                        list.LtAddress = "http=//192.168.10.254/";
                        list.UpdateAddress = "http=//update.example";

                    }
                    else
                    {
                        //默认值
                        list.LtAddress = "http=//192.168.10.254/";
                        list.UpdateAddress = "http=//update.example";
                        // These defaults overwrite the caller's values before the insert, so every
                        // new row starts with Status 1, ZDCount 1 and License "0001".
                        list.Status = 1; //注册
                        list.ZDCount = 1;
                        list.License = "0001";
                        //自动取ID
                        //YQ+00000001
                        int id = DbHelperSQL.GetMaxID("ID", "CorpInfo");
                        //注册药店信息
                        StringBuilder strSqlinfo = new StringBuilder();
                        strSqlinfo.Append(" INSERT INTO [Evsatra_ELRALOR].[dbo].[CorpInfo] ");
                        strSqlinfo.Append(" ([CorpName],[CorpCode],[OrgDeptNo],[CorpPassword], ");
                        strSqlinfo.Append(" [AreaCode],[AreaName],[CorpAdress],[License],[LinkName], ");
                        strSqlinfo.Append(" [LinkTel],[Mobile],[QQ],[MSN],[Email], ");
                        strSqlinfo.Append(" [Products],[IsFixedCorp],[CorpTypeCode],[CorpTypeName],[HDDSeri], ");
                        strSqlinfo.Append(" [UpdateAddress],[LtAddress],[Status],[MACAddress],[FinallyStartTime],  ");
                        strSqlinfo.Append("[ZDCount],[RefSeqNo],[Endrq]) ");
                        strSqlinfo.Append("     VALUES ");
                        strSqlinfo.Append(" (@CorpName,@CorpCode,@OrgDeptNo,@CorpPassword, ");
                        strSqlinfo.Append(" @AreaCode,@AreaName,@CorpAdress,@License,@LinkName, ");
                        strSqlinfo.Append(" @LinkTel,@Mobile,@QQ,@MSN,@Email, ");
                        strSqlinfo.Append(" @Products,@IsFixedCorp,@CorpTypeCode,@CorpTypeName,@HDDSeri, ");
                        strSqlinfo.Append(" @UpdateAddress,@LtAddress,@Status,@MACAddress,@FinallyStartTime, ");
                        strSqlinfo.Append(" @ZDCount,@RefSeqNo,@Endrq ) ");
                        // CorpCode is "YQ" plus the GetMaxID result left-padded with zeros to
                        // eight digits; id 42 gives YQ00000042. The same string is assigned to
                        // list.CorpCode after the insert. All other values come from the caller's
                        // object or the defaults above.
                        SqlParameter[] parametersinfo = {
					
					new SqlParameter("@CorpName", SqlDbType.VarChar){Value = list.CorpName },
				new SqlParameter("@CorpCode", SqlDbType.VarChar){Value = "YQ"+id.ToString().PadLeft(8,'0') },
				new SqlParameter("@OrgDeptNo", SqlDbType.VarChar){Value = list.OrgDeptNo },
				new SqlParameter("@CorpPassword", SqlDbType.VarChar){Value = list.CorpPassword },
				new SqlParameter("@AreaCode", SqlDbType.VarChar){Value = list.AreaCode },
				new SqlParameter("@AreaName", SqlDbType.VarChar){Value = list.AreaName },
				new SqlParameter("@CorpAdress", SqlDbType.VarChar){Value = list.CorpAdress },
				new SqlParameter("@License", SqlDbType.VarChar){Value = list.License },
				new SqlParameter("@LinkName", SqlDbType.VarChar){Value = list.LinkName },
				new SqlParameter("@LinkTel", SqlDbType.VarChar){Value = list.LinkTel },
				new SqlParameter("@Mobile", SqlDbType.VarChar){Value = list.Mobile },
				new SqlParameter("@QQ", SqlDbType.VarChar){Value = list.QQ },
				new SqlParameter("@MSN", SqlDbType.VarChar){Value = list.MSN },
				new SqlParameter("@Email", SqlDbType.VarChar){Value = list.Email },
				new SqlParameter("@Products", SqlDbType.VarChar){Value = list.Products },
				new SqlParameter("@IsFixedCorp", SqlDbType.Bit){Value =list.IsFixedCorp  },
				new SqlParameter("@CorpTypeCode", SqlDbType.VarChar){Value = list.CorpTypeCode },
				new SqlParameter("@CorpTypeName", SqlDbType.VarChar){Value = list.CorpTypeName },
				new SqlParameter("@HDDSeri", SqlDbType.VarChar){Value = list.HDDSeri },
				new SqlParameter("@UpdateAddress", SqlDbType.VarChar){Value =list.UpdateAddress},
				new SqlParameter("@LtAddress", SqlDbType.VarChar){Value = list.LtAddress },
				new SqlParameter("@Status", SqlDbType.Int){Value = list.Status },
				new SqlParameter("@MACAddress", SqlDbType.VarChar){Value =list.MACAddress },
				new SqlParameter("@FinallyStartTime", SqlDbType.DateTime){Value =list.FinallyStartTime  },
				new SqlParameter("@ZDCount", SqlDbType.Int){Value = list.ZDCount },
				new SqlParameter("@RefSeqNo", SqlDbType.VarChar){Value = list.RefSeqNo },
				new SqlParameter("@Endrq", SqlDbType.VarChar){Value = DateTime.Now.AddDays(7)}
					};
                        // Query is used only to execute the INSERT; its returned DataSet is
                        // discarded.
                        DbHelperSQL.Query(strSqlinfo.ToString(), parametersinfo);
                        //返回注册ID
                        list.CorpCode = "YQ" + id.ToString().PadLeft(8, '0');
                        //同步供应商
                        string gyssql = "insert into YLJ_GYS([ELRALOR_CODE],[KSOA_CODE])SELECT @ELRALOR_CODE,[KSOA_CODE]  FROM [Evsatra_ELRALOR].[dbo].[KSOA_INFO]";
                        // Both follow-up statements need only the new CorpCode, which must already
                        // be set in list.CorpCode, so one array is reused for both.
                        parametersinfo = new[] { 					
					new SqlParameter("@ELRALOR_CODE", SqlDbType.VarChar){Value = list.CorpCode }};
                        // One YLJ_GYS row is added per KSOA_INFO row, linking the new code to
                        // every supplier. Only when at least one was inserted are the default
                        // mappings in L_InfoELRALOR2SVR copied into L_ELRALOR2SVR for the new
                        // code.
                        if (DbHelperSQL.ExecuteSql(gyssql, parametersinfo) > 0)
                        {
                            string yssql = " insert into[Evsatra_ELRALOR].[dbo].[L_ELRALOR2SVR]([ELRALOR_name],[pid],[GoodCode])SELECT @ELRALOR_CODE,[pid],[GoodCode] FROM [Evsatra_ELRALOR].[dbo].[L_InfoELRALOR2SVR] ";

                            DbHelperSQL.ExecuteSql(yssql, parametersinfo);
                        }
                    }
                }
                else
                {
                    list = Return(list);
                }
            }
            else
            {
                list = Return(list);
            }
            return list;
        }
        /// <summary>
        /// Blanks every field of the given object, sets Status 0 and License "0001", and sets fixed
        /// address values; it mutates and returns the same instance.
        /// </summary>
        private JXC_S_CorpInfo Return(JXC_S_CorpInfo jXC_S_CorpInfo)
        {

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
            jXC_S_CorpInfo.LtAddress = "http=//192.168.10.254/";
            jXC_S_CorpInfo.UpdateAddress = "http=//update.example";
            return jXC_S_CorpInfo;
        }
        /// <summary>
        /// Loads dt into a table of the same name, upper-cased, in ELRALOR_UpLoadData. It creates
        /// the database if missing and creates the table from dttype's column descriptions if
        /// missing. Tables whose names start with V_ are emptied before loading, and finally the
        /// rows are bulk-copied in.
        /// </summary>
        public void Upload(string RegCore, string TableName, DataTable dt,DataTable dttype)
        {
            string sql = " if db_id('ELRALOR_UpLoadData') is null Create database ELRALOR_UpLoadData ";
            DbHelperSQL.ExecuteSql(sql);
            ///使用上传库
            int count = 0;
            //创建表
            string strexsit = " select count(*) from sysobjects where id = object_id(N'[" + TableName.Trim().ToUpper() + "]') and OBJECTPROPERTY(id, N'IsUserTable') = 1";
            // The existence check runs through QueryRemote on the ELRALOR_UpLoadDataCnnStr
            // connection string, so it inspects sysobjects of the database that string selects.
            // COUNT returns one row, so Rows[0][0] exists.
            count = int.Parse(QueryRemote(System.Configuration.ConfigurationManager.ConnectionStrings["ELRALOR_UpLoadDataCnnStr"].ConnectionString, strexsit, new SqlParameter[0]).Rows[0][0].ToString());
            if (count == 0)
            {
                // The dttype rows whose TABLE_NAME equals TableName as passed supply each column's
                // name and SQL type text, and every column is nullable. For rows (ID, int) and
                // (NAME, varchar(50)) and table t, the statement becomes Create Table
                // ELRALOR_UpLoadData..T ( ID int null,NAME varchar(50) null, Core varchar(30) null
                // ,UpdateTime varchar(20) null).
                string strtablex = "Create Table  ELRALOR_UpLoadData.." + TableName.Trim().ToUpper() + " ( ";
                //开始构造表
                DataRow[] lxs = dttype.Select("TABLE_NAME='" + TableName + "'");
                foreach (DataRow lx in lxs)
                {
                    strtablex = strtablex + lx["COLUMN_Name"].ToString().TrimEnd() + " " + lx["COLUMN_TYPE"].ToString().TrimEnd() + " null,";
                }
                strtablex = strtablex + " Core varchar(30) null ,UpdateTime varchar(20) null) ";
                DbHelperSQL.ExecuteSql(strtablex);
            }
            //清除视图表
            string sqltable = "";
            // TableName must have at least two characters after trimming. V_ tables hold only the
            // latest upload, while all other tables keep accumulating rows across calls.
            if (TableName.Trim().ToUpper().Substring(0, 2) == "V_")
            {
                sqltable = "truncate table ELRALOR_UpLoadData.." + TableName.Trim().ToUpper();
                DbHelperSQL.ExecuteSql(sqltable);
            }
            // dt's columns must fit the existing or newly created table, including any Core and
            // UpdateTime values the caller supplies.
            DbHelperSQL.SqlBulkCopy(dt, "ELRALOR_UpLoadData.." + TableName.Trim().ToUpper());

        }

        /// <summary>
        /// 下载源数据
        /// </summary>
        /// <param name="sql">sql语句</param>
        /// <param name="Core">通讯ID</param>
        /// <returns></returns>
        public DataSet Download(string sql, string Core)
        {
            DataSet ds = new DataSet();
            //判断是否能执行语句，sql的查询表中必须包含通讯ID
            //截取查询条件
            string sql2 = sql.ToUpper();
            // Splitting on every FROM means only the text between the first and second FROM is
            // inspected. For example, "select * from T_ABC where a=1" with Core ABC leaves " T_ABC
            // " before WHERE, which contains ABC, so the query runs.
            string[] x = sql2.Split(new string[] { "FROM" }, StringSplitOptions.None);
            if (x.Length > 1)
            {
                // WHERE is tested before ORDER and GROUP, so a query containing WHERE is judged
                // only on the part before it.
                if (x[1].Contains("WHERE"))
                {
                    string sql3 = x[1].ToUpper();
                    string[] x2 = sql3.Split(new string[] { "WHERE" }, StringSplitOptions.None);
                    if (x2[0].Contains(Core))
                    {
                        try
                        {
                            // The original sql runs, not the upper-cased copy, so literals keep
                            // their case.
                            ds = DbHelperSQL.Query(sql);
                        }
                        catch
                        {
                        }
                    }
                }
                else if (x[1].Contains("ORDER"))
                {
                    string sql4 = x[1].ToUpper();
                    string[] x3 = sql4.Split(new string[] { "ORDER" }, StringSplitOptions.None);
                    if (x3[0].Contains(Core))
                    {
                        // This branch has no try block, so errors from a query without WHERE but
                        // with ORDER reach the caller instead of yielding an empty DataSet.
                        ds = DbHelperSQL.Query(sql);
                    }
                }
                else if (x[1].Contains("GROUP"))
                {
                    string sql5 = x[1].ToUpper();
                    string[] x4 = sql5.Split(new string[] { "GROUP" }, StringSplitOptions.None);
                    if (x4[0].Contains(Core))
                    {
                        try
                        {
                            ds = DbHelperSQL.Query(sql);
                        }
                        catch
                        {
                        }
                    }
                }
                else
                {
                    if (x[1].Contains(Core))
                    {
                        try
                        {
                            ds = DbHelperSQL.Query(sql);
                        }
                        catch
                        {
                        }
                    }
                }
            }
            return ds;
        }

        /// <summary>
        /// Maps a .NET type name, compared trimmed and case-insensitively, to SQL column type text
        /// padded with spaces for concatenation. Int64 maps to int as well, and any unlisted name
        /// falls back to varchar(255); for example, "system.decimal" gives " decimal(18,6) ".
        /// </summary>
        private string SetDataType(string DataType)
        {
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
        /// Runs one query against the connection string given, not DbHelperSQL's default, and
        /// returns the first result table. SqlDataAdapter.Fill opens and closes the connection
        /// itself, and the using blocks dispose the command and connection.
        /// </summary>
        private static DataTable QueryRemote(string connStr, string sql, SqlParameter[] parameters)
        {
            using (SqlConnection connection = new SqlConnection(connStr))
            using (SqlCommand cmd = new SqlCommand(sql, connection))
            {
                foreach (SqlParameter p in parameters)
                {
                    cmd.Parameters.Add(p);
                }
                DataSet ds = new DataSet();
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    da.Fill(ds, "ds");
                }
                // Clearing detaches the caller's SqlParameter objects from this command, because a
                // parameter may belong to only one command's collection at a time.
                cmd.Parameters.Clear();
                // The query must return at least one result set, because only Tables[0] is
                // returned and later result sets are dropped.
                return ds.Tables[0];
            }
        }
    }
}
