/*
 * Records and queries clearing rows in jxc_yb_clrtion. AddYbCheckOutInfo inserts a list of
 * jxc_yb_clytion models inside one transaction, reusing a single command. The select methods find
 * rows for a clearing month whose Param2 is '0', narrowed by type, by Param3 or by a fixed Param10
 * value. UpdateClr sets Param2 to '10' for a given ClrAppySn, so the rows it marks drop out of
 * every select here, since each select requires Param2 '0'.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using EvsaTra.Elralor.YiBao.Std.Util;
using EvsaTra.Elralor.YiBao.Std;

namespace EvsaTra.Elralor.YiBao.Std.Data
{
    public class jxc_yb_clrtionService
    {
        readonly EvsaTra.Elralor.YiBao.Std.Util.DbUtil Db = new Util.DbUtil(GlobalConfig.Instance.CnnStr);
        /// <summary>
        /// 医保清算
        /// </summary>
        /// <param name="clytion"></param>
        /// <returns></returns>
        public bool AddYbCheckOutInfo(System.Collections.Generic.List<Entity.General.jxc_yb_clytion> clytion)
        {
            // Stays true unless an insert throws. An empty list commits an empty transaction and
            // returns true.
            bool result = true;
            string sql = "insert into jxc_yb_clrtion (ClrType,ClrYm,ClrAppySn,Param1,Param2,Param3,Param4,Param5,Param6,Param7,Param8,Param9,Param10)"
                         + "values(?ClrType,?ClrYm,?ClrAppySn,?Param1,?Param2,?Param3,?Param4,?Param5,?Param6,?Param7,?Param8,?Param9,?Param10)";
            using (var cnn = Db.GetDbConnection())
            {
                cnn.Open();
                // Every insert shares this transaction, so either all models are stored or, after
                // any failure, none are.
                using (var mytran = cnn.BeginTransaction())
                {
                    using (var cmd = cnn.CreateCommand())
                    {
                        try
                        {
                            // The command has to be enlisted in the transaction before it runs,
                            // because the connection already has a transaction open.
                            cmd.Transaction = mytran;
                            cmd.CommandText = sql;
                            foreach (var model in clytion)
                            {
                                var parameters = new DbParameter[]
                                 {
                            Db.GetParameter("ClrType",model.ClrType),
                            Db.GetParameter("ClrYm",model.ClrYm),
                            Db.GetParameter("ClrAppySn",model.ClrAppySn),
                            Db.GetParameter("Param1",model.Param1),
                            Db.GetParameter("Param2",model.Param2),
                            Db.GetParameter("Param3",model.Param3),
                            Db.GetParameter("Param4",model.Param4),
                            Db.GetParameter("Param5",model.Param5),
                            Db.GetParameter("Param6",model.Param6),
                            Db.GetParameter("Param7",model.Param7),
                            Db.GetParameter("Param8",model.Param8),
                            Db.GetParameter("Param9",model.Param9),
                            Db.GetParameter("Param10",model.Param10),
                                 };
                                // Clearing the parameters before each row stops the previous
                                // model's parameters from piling up on the reused command.
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddRange(parameters);
                                int rowAffected = cmd.ExecuteNonQuery();
                            }
                            // The commit runs only after every model has been inserted without an
                            // exception.
                            cmd.Transaction.Commit();
                        }
                        catch (Exception ex)
                        {
                            // The error is logged and the transaction rolled back; the caller sees
                            // the failure only as a false result.
                            ErrorHandler.Error("jxc_yb_clrtionServicec清算插入有误", ex, false);
                            cmd.Transaction.Rollback();
                            result = false;
                        }
                    }
                }
            }
            return result;
        }
        public System.Data.DataTable SelectClr(string time, string type)
        {
            // ClrYm is compared exactly as given, so time must use the stored format, a six-digit
            // year and month like the yyyyMM that the DateTime overloads build.
            string sql = "select ClrAppySn from jxc_yb_clrtion where ClrType=?ClrType" +
                " and ClrYm=?ClrYm and Param2='0'"; //查询是否有未结算
            var parameters = new DbParameter[]
            {
                Db.GetParameter("ClrType",type),
                Db.GetParameter("ClrYm",time),
            };
            return Db.GetDataTable(sql, System.Data.CommandType.Text, parameters);
        }

        /// <summary>
        /// 查询收官个人和退挂号
        /// </summary>
        /// <param name="time"></param>
        /// <param name="type"></param>
        /// <param name="clrtype"></param>
        /// <returns></returns>
        public System.Data.DataTable SelectSCClr(string time, string type, string clrtype)
        {
            // Narrows SelectClr further by Param3 and also returns ClrYm for each matching row.
            string sql = "select ClrAppySn,ClrYm from jxc_yb_clrtion where ClrType=?ClrType" +
                " and ClrYm=?ClrYm and Param2='0'  and  Param3=?Param3"; //查询是否有未结算
            var parameters = new DbParameter[]
            {
                Db.GetParameter("ClrType",type),
                Db.GetParameter("ClrYm",time),
                Db.GetParameter("Param3",clrtype),
            };
            return Db.GetDataTable(sql, System.Data.CommandType.Text, parameters);
        }

        /// <summary>
        /// 查询收官个人挂号
        /// </summary>
        /// <param name="start"></param>
        /// <returns></returns>
        public List<Entity.General.jxc_yb_clytion> SelectSCClr(DateTime start)
        {
            // ClrYm is built from the year and month of start only, so the day and time of start
            // have no effect.
            string sql = "select * from jxc_yb_clrtion where ClrYm='" + start.ToString("yyyyMM") + "' and Param2='0'  and  Param10='511722' "; //查询是否有未结算
            return Db.ReaderToList<Entity.General.jxc_yb_clytion>(sql, System.Data.CommandType.Text);
        }

        /// <summary>
        /// 查询收官个人挂号
        /// </summary>
        /// <param name="start"></param>
        /// <returns></returns>
        public List<Entity.General.jxc_yb_clytion> SelectSCYDClr(DateTime start)
        {
            // Same query as SelectSCClr(DateTime), but matching a different fixed Param10 value.
            string sql = "select * from jxc_yb_clrtion where ClrYm='" + start.ToString("yyyyMM") + "' and Param2='0'  and  Param10='511700' "; //查询是否有未结算
            return Db.ReaderToList<Entity.General.jxc_yb_clytion>(sql, System.Data.CommandType.Text);
        }
        public System.Data.DataTable UpdateClr(string type)
        {
            // The argument named type is the ClrAppySn to match, and every row with that value has
            // its Param2 set to '10'.
            string sql = "Update jxc_yb_clrtion set Param2='10'  where  ClrAppySn=?ClrAppySn ";
            var parameters = new DbParameter[] { Db.GetParameter("ClrAppySn", type) };
            return Db.GetDataTable(sql, System.Data.CommandType.Text, parameters);
        }
    }
}
