/*
 * Wraps one generated service client and exposes its operations to the rest of the program, each
 * method forwarding its arguments to the same-named call on that client. Most methods catch any
 * exception and hand back a default instead: an empty DataTable or DataSet, false, or nothing at
 * all. get_ghsname, get_dd2, get_dd, get_spkfk and xxsb have no catch and let failures reach the
 * caller. Upload filters a column-type table down to one table's rows and sends the data as
 * Deflate-compressed BinaryFormatter bytes. reg_CorpInfo and GetCorpInfo convert between the local
 * company entity and the service's type of the same name: the first by explicit field copies, the
 * second by matching properties through reflection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Evsatra.TelService.elralor_service;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.ServiceModel;
using Evsatra.Busi.Entity;
namespace Evsatra.TelService
{
    public class TelService
    {
        /// <summary>
        /// Created with each TelService instance and reused by every method below, so all calls
        /// made through one instance share this client.
        /// </summary>
        ServiceClient elralor = new ServiceClient();
     
        /// <summary>
        /// No try/catch here, so any service exception propagates to the caller; the same holds for
        /// get_dd2, get_dd and get_spkfk.
        /// </summary>
        public DataTable get_ghsname( string CorpReg, string Supplier)
        {
            DataTable ghs =elralor.get_ghsname( CorpReg, Supplier);
            return ghs;
        }
        public DataSet get_dd2(string ksoacode, string CorpReg, string djbh)
        {
            DataSet dd = elralor.get_dd2(ksoacode, CorpReg, djbh);
            return dd;
        }
        public DataTable get_dd(string ksoacode, string CorpReg, string djbh)
        {
            DataTable dd = elralor.get_dd(ksoacode, CorpReg, djbh);
            return dd;
        }
        public DataTable get_spkfk(string ksoaname, string spbh)
        { 
            DataTable spkfk = elralor.get_spkfk(ksoaname, spbh);
            return spkfk;
        }

        /// <summary>
        /// Fills the service's positional parameters from the entity, using empty strings for the
        /// slots the entity does not supply; DoCode is turned into text with trailing spaces
        /// trimmed. Nothing is caught, and a null entity throws before the call.
        /// </summary>
        public void xxsb(Evsatra.Busi.Entity.JXC_Good_BaseInfo jXC_Good_BaseInfo, string CorpCode, string GoodCode
            )
        {
            elralor.xxsb("", "", jXC_Good_BaseInfo.GoodName, jXC_Good_BaseInfo.ProductName, jXC_Good_BaseInfo.DoCode.ToString().TrimEnd(),
                jXC_Good_BaseInfo.Style, jXC_Good_BaseInfo.DoesType, jXC_Good_BaseInfo.Unit, jXC_Good_BaseInfo.ApvNo, jXC_Good_BaseInfo.BType,
                jXC_Good_BaseInfo.Factory, jXC_Good_BaseInfo.GoodBarCode, "", jXC_Good_BaseInfo.FactoryAddr, "", "", "", "", jXC_Good_BaseInfo.GbCode, "", CorpCode, GoodCode
                );
        }

        public bool getuploadGoodinfo( string CorpReg)
        {
            bool uploadGoodinfo_switch = false;
            try
            {
                // If the call throws, the default false is returned, so an unreachable service
                // looks the same as a switched-off upload.
                uploadGoodinfo_switch = elralor.getuploadGoodinfo(CorpReg);
            }
            catch (Exception) { }
            return uploadGoodinfo_switch;

        }
        public DataTable getreg(string CorpReg, string Mac)
        {
            DataTable reg = new DataTable();
            try
            {
                // A thrown call leaves the empty table created above; a reply from the service is
                // returned as it comes.
                reg = elralor.getreg(CorpReg, Mac);
            }
            catch (Exception) { }
            return reg;
        }
        public bool pp(string regcode, string zkid, string goodcode)
        {
            bool re = false;
            try
            {
                // The bare catch also traps non-Exception throwables, and false is returned
                // whether the service said no or could not be reached.
                re = elralor.pp(regcode, zkid, goodcode);
            }
            catch { }
            return re;
        }
        public bool addpp(string regcode, string zkid, string goodcode)
        {
            bool re = false;
            try
            {
                // As with pp, false covers both a refusal and a failed call.
                re = elralor.addpp(regcode, zkid, goodcode);
            }
            catch (Exception) { }
            return re;
        }
        public void uplodeGoodCode(string CorpReg, string ghsname, string ksoaid, string GoodCode)
        {
            try
            {
                // Failures are swallowed, so the caller gets no sign that the code was not stored.
                elralor.uplodeGoodCode(CorpReg, ghsname, ksoaid, GoodCode);
            }
            catch (Exception) { }
        }
        public DataTable getsp(string regcode, string barcode, string zjm, string tym, bool is_ypp = false, bool is_all = false)
        {
            DataTable sp = new DataTable();
            try
            {
                // is_ypp and is_all default to false and are passed through unchanged.
                sp = elralor.getsp(regcode, barcode, zjm, tym, is_ypp, is_all);
            }
            catch (Exception) { }
            return sp;
        }
        public bool delpp(int id)
        {
            bool re = false;
            try
            {
                // False covers both a refusal and a failed call.
                re = elralor.delpp(id);
            }
            catch { }
            return re;
        }
        public String Upload(String RegCore, String TableName, DataTable dt, DataTable dttype)
        {
            try
            {
                List<ELRALORType> list = new List<ELRALORType>();
                // Keeps only the dttype rows whose TABLE_NAME equals TableName exactly; that
                // comparison is not trimmed, but the three column fields are. For example, five
                // rows with two matching give a two-entry list.
                for (int i = 0; i < dttype.Rows.Count; i++)
                {
                    if (dttype.Rows[i]["TABLE_NAME"].ToString() == TableName)
                    {
                        ELRALORType type = new ELRALORType();
                        type.TABLE_NAME = TableName;
                        type.COLUMN_Name = dttype.Rows[i]["COLUMN_Name"].ToString().TrimEnd();
                        type.COLUMN_TYPE = dttype.Rows[i]["COLUMN_TYPE"].ToString().TrimEnd();
                        type.DATA_TYPE = dttype.Rows[i]["DATA_TYPE"].ToString().TrimEnd();
                        list.Add(type);
                    }
                }
                // A copy is serialized because SerializeDataTableToBytes changes RemotingFormat on
                // the table it receives, which leaves the caller's table untouched.
                byte[] dts = SerializeDataTableToBytes(dt.Copy(), true);
                String msg = elralor.Upload(RegCore, TableName, dts, list.ToArray());
                // the service answers the row count it took, else its error message
                return msg == dt.Rows.Count.ToString() ? "" : msg;
            }
            catch (Exception ax)
            {
                // Any exception, including a dttype that lacks one of the expected columns,
                // becomes the returned text, so callers treat any non-empty result as failure.
                return ax.Message;
            }
        }

        public Boolean UploadTran(String RegCore, DataTable dtMain, DataTable dtList)
        {
            try
            {
                // The two tables are handed to the client as they are, without the compression
                // Upload applies.
                Boolean re = elralor.UploadTran(RegCore, dtMain, dtList);
                return re;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public DataSet Download(string sql, String RegCore, String query = "")
        {
            DataSet ds = new DataSet();
            try
            {
                // query defaults to an empty string; a thrown call leaves the empty DataSet.
                ds = elralor.Download(sql, RegCore, query);
            }
            catch (Exception) { }
            return ds;
        }
        public int GetVersion()
        {
            // A fixed value set in code; no service call is made.
            int Versions = 136;
            return Versions;
        }

        public DataTable GetMysqlTable(String RegCode, String Version)
        {
            DataTable dt = null;
            try
            {
                dt = elralor.GetMysqlTable(RegCode, Version);
            }
            catch (Exception)
            {
            }
            // Covers both a thrown call and a null reply, so callers always receive a non-null
            // table.
            if (dt == null) dt = new DataTable();
            return dt;
        }

        public Evsatra.Busi.Entity.JXC_S_CorpInfo reg_CorpInfo(Evsatra.Busi.Entity.JXC_S_CorpInfo CorpInfo)
        {
            elralor_service.JXC_S_CorpInfo crp = new elralor_service.JXC_S_CorpInfo();
            // A null CorpInfo throws here, before the try block is reached.
            crp.AreaCode = CorpInfo.AreaCode;
            crp.AreaName = CorpInfo.AreaName;
            crp.CorpAdress = CorpInfo.CorpAdress;
            crp.CorpCode = CorpInfo.CorpCode;
            crp.CorpName = CorpInfo.CorpName;
            crp.CorpPassword = CorpInfo.CorpPassword;
            crp.CorpTypeCode = CorpInfo.CorpTypeCode;
            crp.CorpTypeName = CorpInfo.CorpTypeName;
            crp.Email = CorpInfo.Email;
            // The outgoing start time is always the current clock, not the value on CorpInfo.
            crp.FinallyStartTime = DateTime.Now;
            crp.HDDSeri = CorpInfo.HDDSeri;
            crp.IsFixedCorp = CorpInfo.IsFixedCorp;
            crp.License = CorpInfo.License;
            crp.LinkName = CorpInfo.LinkName;
            crp.LinkTel = CorpInfo.LinkTel;
            crp.LtAddress = CorpInfo.LtAddress;
            crp.MACAddress = CorpInfo.MACAddress;
            crp.Mobile = CorpInfo.Mobile;
            crp.MSN = CorpInfo.MSN;
            crp.OrgDeptNo = CorpInfo.OrgDeptNo;
            crp.Products = CorpInfo.Products;
            crp.QQ = CorpInfo.QQ;
            crp.RefSeqNo = CorpInfo.RefSeqNo;
            crp.UpdateAddress = CorpInfo.UpdateAddress;

            try
            {
                // If the call throws, crp is still the outgoing object, and the method returns the
                // caller's own data copied back.
                crp = elralor.reg_CorpInfo(crp);
            }
            catch (Exception) { }

            Evsatra.Busi.Entity.JXC_S_CorpInfo crp1 = new Evsatra.Busi.Entity.JXC_S_CorpInfo();
            crp1.AreaCode = crp.AreaCode;
            crp1.AreaName = crp.AreaName;
            crp1.CorpAdress = crp.CorpAdress;
            crp1.CorpCode = crp.CorpCode;
            crp1.CorpName = crp.CorpName;
            crp1.CorpPassword = crp.CorpPassword;
            crp1.CorpTypeCode = crp.CorpTypeCode;
            crp1.CorpTypeName = crp.CorpTypeName;
            crp1.Email = crp.Email;
            // The returned start time is set to now again rather than taken from the service's
            // answer.
            crp1.FinallyStartTime = DateTime.Now;
            crp1.HDDSeri = crp.HDDSeri;
            crp1.IsFixedCorp = crp.IsFixedCorp;
            crp1.License = crp.License;
            crp1.LinkName = crp.LinkName;
            crp1.LinkTel = crp.LinkTel;
            crp1.LtAddress = crp.LtAddress;
            crp1.MACAddress = crp.MACAddress;
            crp1.Mobile = crp.Mobile;
            crp1.MSN = crp.MSN;
            crp1.OrgDeptNo = crp.OrgDeptNo;
            crp1.Products = crp.Products;
            crp1.QQ = crp.QQ;
            crp1.RefSeqNo = crp.RefSeqNo;
            crp1.UpdateAddress = crp.UpdateAddress;
            return crp1;
        }



        /// <summary>
        /// 已注册企业信息: the registration under this company name or mobile; blank fields when there is none or
        /// the service cannot be reached
        /// </summary>
        public Evsatra.Busi.Entity.JXC_S_CorpInfo GetCorpInfo(string CorpName, string Mobile)
        {
            Evsatra.Busi.Entity.JXC_S_CorpInfo corpInfo = new Evsatra.Busi.Entity.JXC_S_CorpInfo();
            try
            {
                elralor_service.JXC_S_CorpInfo crp = elralor.GetCorpInfo(CorpName, Mobile);
                // For each public property of the local entity, the service type's property with
                // the same name is copied only if it exists, the target is writable, and both
                // types match exactly; anything else keeps its default. A null reply copies
                // nothing and leaves every field blank.
                foreach (System.Reflection.PropertyInfo p in typeof(Evsatra.Busi.Entity.JXC_S_CorpInfo).GetProperties())
                {
                    System.Reflection.PropertyInfo from = typeof(elralor_service.JXC_S_CorpInfo).GetProperty(p.Name);
                    if (crp != null && from != null && p.CanWrite && from.PropertyType == p.PropertyType)
                        p.SetValue(corpInfo, from.GetValue(crp, null), null);
                }
            }
            catch (Exception) { }
            return corpInfo;
        }

        /// <summary>
        /// 手机号是否已注册 (false when the service cannot be reached)
        /// </summary>
        public bool CheckMobileExists(string Mobile)
        {
            try
            {
                return elralor.CheckMobileExists(Mobile);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 提取订货单 (053 purchase editors): the supplier's order lines with this pharmacy's good codes; an empty
        /// table when there is none or the service cannot be reached
        /// </summary>
        public DataTable GetOrder(string CorpReg, string orderNo, string supplierName)
        {
            DataTable dt = new DataTable();
            try
            {
                // The wrapper takes orderNo before supplierName, but the service receives
                // supplierName first, so callers must follow the wrapper's parameter order.
                dt = elralor.GetOrder(CorpReg, supplierName, orderNo);
            }
            catch (Exception) { }
            return dt;
        }

        /// <summary>
        /// 未提取的订单 (053 FrmNoPickOrders) of the supplier between the two dates; an empty table when the service
        /// cannot be reached
        /// </summary>
        public DataTable GetNoPickOrders(string CorpReg, string supplierName, string orderNo, DateTime startTime, DateTime endTime)
        {
            DataTable dt = new DataTable();
            try
            {
                // Both dates go to the service unchanged; their order is not checked here.
                dt = elralor.GetNoPickOrders(CorpReg, supplierName, orderNo, startTime, endTime);
            }
            catch (Exception) { }
            return dt;
        }

        /// <summary>
        /// 订单明细 (053 FrmNoPickOrders) of one customer's order; an empty table when the service cannot be reached
        /// </summary>
        public DataTable GetPickOrderList(string CorpReg, string customerGuid, string orderNum)
        {
            DataTable dt = new DataTable();
            try
            {
                // The customer guid and order number are passed through unchanged.
                dt = elralor.GetPickOrderList(CorpReg, customerGuid, orderNum);
            }
            catch (Exception) { }
            return dt;
        }

        /// <summary>
        /// 订单明细的商品对应变更记录 (053 purchase editors): the order line (spid, pid) of the supplier now matched to
        /// goodCode instead of goodCodePick
        /// </summary>
        public void ElralorOrderDetialPickChangeHisAdd(string CorpReg, string spid, string pid, string supplierName, string goodCode, string goodCodePick)
        {
            try
            {
                // Failures are swallowed, so the caller cannot tell whether the change record was
                // stored.
                elralor.ElralorOrderDetialPickChangeHisAdd(CorpReg, spid, pid, supplierName, goodCode, goodCodePick);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// 已对应的商品编码 (053 UcPurchaseEditN): the good code stored for the supplier's item key (uplodeGoodCode's
        /// ksoaid); an empty table when there is none or the service cannot be reached
        /// </summary>
        public DataTable GetGoodCode(string CorpReg, string supplierName, string codeMD5)
        {
            DataTable dt = new DataTable();
            try
            {
                // codeMD5 is sent exactly as given; no hashing happens in this method.
                dt = elralor.GetGoodCode(CorpReg, supplierName, codeMD5);
            }
            catch (Exception) { }
            return dt;
        }

        public static byte[] SerializeDataTableToBytes(DataTable dt, Boolean iscompress)
        {
            // Changes the table passed in, which is why Upload hands over a copy.
            dt.RemotingFormat = SerializationFormat.Binary;

            using (MemoryStream ms = new MemoryStream())
            {
                ms.Position = 0;
                IFormatter formatter = new BinaryFormatter();
                if (iscompress)
                {
                    // Writes raw Deflate data with no gzip header, so the receiver must inflate it
                    // before deserializing; with iscompress false the bytes are the plain
                    // serialized table.
                    using (DeflateStream compressionStream = new DeflateStream(ms, CompressionMode.Compress))
                    {
                        formatter.Serialize(compressionStream, dt);
                    }
                }
                else
                {
                    formatter.Serialize(ms, dt);
                }
                // Runs after the DeflateStream has been disposed, which flushes its final block;
                // MemoryStream.ToArray still returns the bytes after the stream has been closed.
                return ms.ToArray();
            }
        }
    }
}
