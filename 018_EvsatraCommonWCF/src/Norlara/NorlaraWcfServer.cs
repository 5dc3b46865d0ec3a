/*
 * Serves order, product and sync queries against SQL Server through two DbOperate instances: one
 * built from the static connection string set via DBCnnStr, the other from the "cnnStrcdm" entry
 * in the application configuration. Because the constructor reads the static field, DBCnnStr must
 * be assigned before an instance is created, and one assignment applies to every instance built
 * afterwards. Product lookup first registers the requested codes and then reads them back, and the
 * string-timestamp GetUpdateProduct runs its sync procedure over the second connection.
 */
using Evsatra.Base.DBUtility;
using System;
using Evsatra.Probject;
using System.Data;
using System.Linq;
using System.Data.SqlClient;
using System.Data.Common;

namespace Evsatra.Common.WCF.Norlara
{
    public class NorlaraWcfServer : INorlaraWcfContract, IWCFDatabase
    {
        private readonly DbOperate dbOperate;
        /// <summary>
        /// Static, so it is shared by all instances, and it only takes effect for servers
        /// constructed after it is set.
        /// </summary>
        private static string dbCnnStr = string.Empty;

        /// <summary>
        /// 数据库连接字符串
        /// </summary>
        public string DBCnnStr
        {
            // Write-only; instances that already exist keep the DbOperate they built from the
            // earlier value.
            set { dbCnnStr = value; }
        }

        public NorlaraWcfServer()
        {
            dbOperate = new DbOperate(dbCnnStr, "System.Data.SqlClient", true);
            // ConnectionStrings returns null for a missing name, so without a "cnnStrcdm" entry
            // this line throws and the instance cannot be constructed.
            string strCdm = System.Configuration.ConfigurationManager.ConnectionStrings["cnnStrcdm"].ConnectionString;
            dbOperateCdm = new DbOperate(strCdm, "System.Data.SqlClient", true);
        }

        private readonly DbOperate dbOperateCdm;

        /// <summary>
        /// 根据订单编号生成订单详细信息
        /// </summary>
        /// <param name="orderNo">订单编号及项目编号</param>
        /// <param name="supplierName">供应商名称</param>
        /// <returns>订单信息表</returns>
        public DataTable GetOrderInfo(string orderNo, string supplierName)
        {
            return dbOperate.GetDataTable("YQ_GetOrderInfo", CommandType.StoredProcedure,
                dbOperate.CreateParameter("orderNo", DbType.String, orderNo),
                dbOperate.CreateParameter("supplierName", DbType.String, supplierName));

        }

        /// <summary>
        /// 获取订单详细信息
        /// </summary>
        /// <param name="orderNo">订单编号</param>
        /// <param name="supplierName">供应商名称</param>
        /// <param name="corpCode">企业编号</param>
        /// <returns>订单具体信息</returns>
        public DataTable GetOrder(string orderNo, string supplierName, string corpCode)
        {
            try
            {
                return dbOperate.GetDataTable("YQ_GetOrder", CommandType.StoredProcedure,
                    dbOperate.CreateParameter("orderNo", DbType.String, orderNo),
                    dbOperate.CreateParameter("supplierName", DbType.String, supplierName),
                    dbOperate.CreateParameter("corpCode", DbType.String, corpCode));
            }
            catch (Exception)
            {
                // Any failure becomes an empty table with no columns, so callers cannot tell an
                // error from an order with no data.
                return new DataTable();
            }
        }

        /// <summary>
        /// 根据源点商品编码获取商品
        /// </summary>
        /// <param name="corpCode">企业编号</param>
        /// <param name="productCodes">源点药品编号:123;222;235</param>
        /// <returns>药品信息</returns>
        public DataTable GetProduct(string corpCode, string productCodes)
        {
            // Example: "123;222;235" yields parameters pc0=123, pc1=222 and pc2=235. An empty
            // string gives one empty code, a trailing ';' adds an empty code, and null throws
            // here.
            var code = productCodes.Split(';');
            //商品编号及企业编号参数
            Func<DbParameter[]> createParameters = () => code
                .Select((pc, i) => dbOperate.CreateParameter("pc" + i, pc))
                .Concat(new[]
                {
                    dbOperate.CreateParameter("CorpCode", corpCode),
                    dbOperate.CreateParameter("ProductCodes", productCodes)
                })
                .ToArray();

            //获取商品列表
            var sql = string.Join(" union ", code.Select((pc, i) => "select spid as GoodCode,guojbh as GoodStdCode," +
                                                               "shangplx as GoodType,sptm as GoodBarCode,spmch as GoodName," +
                                                               "tongym as ProductName,zjm as DoCode,jixing as DoesType," +
                                                               "shpgg as Style,youxq as UseMonth,is_jkyp as IsImport,shpchd as Factory," +
                                                               "shengccj as FactoryAddr,chuffl as DrugType,pizhwh as ApvNo,lshj as SalePrice," +
                                                               "dw as Unit,huiytj as MemberPrice,zhucsb as RegMarks,chuchj as StorageCdtion," +
                                                               "leibie as RxType,is_zdyh as CuringWay,jlgg as ConvertRate " +
                                                               "from spkfk where spid=@pc" + i));

            //将商品编号插入到远程同步编号表中
            var sqlInsert = string.Join(";", code.Select((pc, i) => "if not exists(select * from YQGoodInfo where GoodCode=@pc" + i + " and CorpCode=@CorpCode) begin" +
                                          "	insert into YQGoodInfo(GoodCode,CorpCode)" +
                                          "values(@pc" + i + ",@CorpCode);" +
                                          "end"));

            // Registers each code for the company in YQGoodInfo before reading, with one
            // if-not-exists insert per code in a single batch, so a code repeated in the list is
            // inserted once; createParameters builds a fresh array for each command so the two
            // calls never share parameter objects.
            dbOperate.ExecuteScalar(sqlInsert, CommandType.Text, createParameters());
             // For "123;222" the query is two single-code selects on spkfk joined by union, which
             // also drops duplicate rows; codes with no spkfk match add no row.
             return dbOperate.GetDataTable(sql, CommandType.Text, createParameters());
        }

        /// <summary>
        /// 获取更新药品(对外服务接口)
        /// </summary>
        /// <param name="corpCode">企业编号</param>
        /// <param name="dateTime">当前时间戳</param>
        /// <returns>更新药品信息表</returns>
        public DataTable GetUpdateProduct(string corpCode, DateTime dateTime)
        {
            var str = "";
            var result = dbOperate.GetDataTable(str,CommandType.Text);
            return result;
        }

        /// <summary>
        /// 以服务器当前状态测试服务
        /// </summary>
        /// <returns>Connection:连接服务器失败;否则返回查询结果行数</returns>
        public string Test()
        {
            try
            {
                // Missing dates get defaults: an empty sxrq becomes 2030-01-01 and a non-date
                // value has '-01' appended; BatchNo keeps the text after the first '#', so 'A#12'
                // gives '12', and a value without '#' is kept whole.
                var str = @"select c.rq,
	a.spid,
	'' as pid,
	'' as ID ,
	'' as PurNo, 
	GETDATE() as PurTime,
	s.spbh as GoodCode,
	'' as GoodStdCode, 
	9 as GoodType,b.spmch as GoodName,
	b.spmch as ProductName,
	b.shpchd as Factory,
	cast(a.jlgg as varchar) as Style,
	cast(sum(a.shl) as int) as Quantity,
	a.dw as Unit,
	cast( 0 as bit) as IsRetailUnit,
	hshj as Price, 
	sum(a.hsje) as TotalAmt,
	GETDATE() as CreateTime,
	'' as SupplierID,
	d.dwmch as SupplierName, 
	b.jixing as DoesType,
	cast( 0 as bit) as ChkState, 
	GETDATE() as FirstChkTime, 
	GETDATE() as AdjSubmitTime,
	'' as ApvNo,
	b.shengccj as FactoryAddr,
	cast((case when isdate(sxrq)=1  then sxrq else (case when isnull(sxrq,'')='' then '2030-01-01' else sxrq+'-01' end)  end) as datetime)  AS UsefulDate
	,cast((case when isdate(baozhiqi)=1  then baozhiqi else (case when isnull(baozhiqi,'')='' then '2017-01-01' else baozhiqi+'-01' end)  end) as datetime)  AS MftDate
	,substring(a.pihao,charindex('#',a.pihao,1)+1,len(a.pihao)-charindex('#',a.pihao,1))  as BatchNo,c.beizhu as Remark from pf_ckmx a left join spkfk b on a.spid=b.spid 
	left join pf_ckhz c on a.djbh=c.djbh 
	left join mchk d on c.dwbh=d.dwbh 
	left join spkfk as s on s.spid=a.spid
	   where c.djbh like 'XSA%'
     and c.djbh='XSAI0100000002' 
	 group by s.spbh,c.rq,a.spid,b.spmch,b.shpchd,a.jlgg,a.dw,hshj,d.dwmch,b.jixing,b.shengccj,
	 a.sxrq,a.baozhiqi,substring(a.pihao,charindex('#',a.pihao,1)+1,len(a.pihao)-charindex('#',a.pihao,1))
	,c.beizhu";
                var a = dbOperate.GetDataTable(str, CommandType.Text);
                // Returns the row count as text, so "0" means the server answered but the fixed
                // document number matched nothing.
                return a.Rows.Count.ToString();
            }
            catch (Exception)
            {
                // Any exception, not only a connection failure, is reported as this marker string.
                return "Connection";
            }
        }

        /// <summary>
        /// 获取更新药品(对外服务接口)
        /// </summary>
        /// <param name="corpCode">企业编号</param>
        /// <param name="timestamp">当前时间戳(做同步用)</param>
        /// <returns>更新药品信息表</returns>
        public DataTable GetUpdateProduct(string corpCode, string timestamp)
        {
            try
            {
                // Runs over the second connection, opened from the cnnStrcdm configuration entry,
                // with both arguments passed as parameters rather than spliced into the text.
                var str = "exec YQ_ProductRemoteSync @corpCode,@timestamp";
                var result = dbOperateCdm.GetDataTable(str, CommandType.Text,
                    dbOperateCdm.CreateParameter("corpCode", corpCode),
                    dbOperateCdm.CreateParameter("timestamp", timestamp));
                return result;
            }
            catch (Exception)
            {
                // Rethrows the original exception with its stack, so unlike GetOrder the caller
                // sees the database error.
                throw;
            }
        }
    }
}
