/*
 * Stores and reads department records in jxc_yb_deptinfo, keyed by dept_codg. AddYbCheckOutInfo
 * inserts a full record including upload_state and msgId. UpYbCheckOutInfo rewrites the
 * descriptive columns of the row with the same code and leaves those two columns alone.
 * UpdateSetlinfoState changes only upload_state. GetDeptInfo lists only rows whose upload_state is
 * 10, so a record appears there only once the insert or UpdateSetlinfoState has set that value.
 * Each write method returns true when at least one row is affected.
 */
using System.Collections.Generic;
using System.Data.Common;
using System.Text;
using EvsaTra.Elralor.YiBao.Std.Util;
using EvsaTra.Elralor.YiBao.Std;
using EvsaTra.Elralor.YiBao.Std.Entity;

namespace EvsaTra.Elralor.YiBao.Std.Data
{
    public class Jxc_yb_DeptinfoService
    {
        readonly EvsaTra.Elralor.YiBao.Std.Util.DbUtil Db = new Util.DbUtil(GlobalConfig.Instance.CnnStr);

        public bool AddYbCheckOutInfo(jxc_yb_deptinfo setlinfo)
        {
            // A null record returns false before any SQL is built.
            if (setlinfo == null)
                return false;
            StringBuilder sb = new StringBuilder();
            sb.Append("insert into jxc_yb_deptinfo (dept_codg,dept_name,caty,begntime,endtime,itro,dept_resper_name,dept_resper_tel,dept_med_serv_scp,dept_estbdat,aprv_bed_cnt,hi_crtf_bed_cnt,poolarea_no,dr_psncnt,phar_psncnt,nurs_psncnt,tecn_psncnt,memo,upload_state,msgId) ");
            sb.Append(" values(?dept_codg,?dept_name,?caty,?begntime,?endtime,?itro,?dept_resper_name,?dept_resper_tel,?dept_med_serv_scp,?dept_estbdat,?aprv_bed_cnt,?hi_crtf_bed_cnt,?poolarea_no,?dr_psncnt,?phar_psncnt,?nurs_psncnt,?tecn_psncnt,?memo,?upload_state,?msgId)");
            // The placeholders are named, so the order of this array does not need to match the
            // column list. The names carry the ? prefix here, while other methods pass bare names
            // to GetParameter.
            DbParameter[] parameters = new DbParameter[]
            {
                    Db.GetParameter("?dept_codg",setlinfo.dept_codg),
                    Db.GetParameter("?dept_name",setlinfo.dept_name),
                    Db.GetParameter("?caty",setlinfo.caty),
                     Db.GetParameter("?begntime",setlinfo.begntime),
                      Db.GetParameter("?endtime",setlinfo.endtime),
                       Db.GetParameter("?itro",setlinfo.itro),
                        Db.GetParameter("?dept_resper_name",setlinfo.dept_resper_name),
                        Db.GetParameter("?dept_resper_tel",setlinfo.dept_resper_tel),
                        Db.GetParameter("?dept_med_serv_scp",setlinfo.dept_med_serv_scp),
                        Db.GetParameter("?dept_estbdat",setlinfo.dept_estbdat),
                        Db.GetParameter("?aprv_bed_cnt",setlinfo.aprv_bed_cnt),
                        Db.GetParameter("?hi_crtf_bed_cnt",setlinfo.hi_crtf_bed_cnt),
                        Db.GetParameter("?poolarea_no",setlinfo.poolarea_no),
                        Db.GetParameter("?dr_psncnt",setlinfo.dr_psncnt),
                        Db.GetParameter("?phar_psncnt",setlinfo.phar_psncnt),
                        Db.GetParameter("?nurs_psncnt",setlinfo.nurs_psncnt),
                        Db.GetParameter("?tecn_psncnt",setlinfo.tecn_psncnt),
                        Db.GetParameter("?memo",setlinfo.memo),
                        Db.GetParameter("?upload_state",setlinfo.upload_state),
                        Db.GetParameter("?msgId",setlinfo.msgId)

            };
            // False means the driver reported that no row was inserted.
            return Db.ExecuteNonQuery(sb.ToString(), System.Data.CommandType.Text, parameters) > 0;
        }

        /// <summary>
        /// 修改医保科室信息
        /// </summary>
        /// <param name="setlinfo">医保科室信息</param>
        /// <returns></returns>
        public bool UpYbCheckOutInfo(jxc_yb_deptinfo setlinfo)
        {
            if (setlinfo == null)
                return false;
            StringBuilder sb = new StringBuilder();
            // Rows are matched on dept_codg, so this method cannot change a department's code.
            // upload_state and msgId are absent from the set list and keep their stored values.
            sb.Append("update jxc_yb_deptinfo set dept_name=?dept_name, begntime=?begntime, endtime=?endtime,itro=?itro,dept_resper_name=?dept_resper_name," +
                "dept_resper_tel=?dept_resper_tel,dept_med_serv_scp=?dept_med_serv_scp,caty=?caty, dept_estbdat= ?dept_estbdat,aprv_bed_cnt=?aprv_bed_cnt,hi_crtf_bed_cnt=?hi_crtf_bed_cnt,poolarea_no= " +
                "?poolarea_no,dr_psncnt=?dr_psncnt,phar_psncnt=?phar_psncnt,nurs_psncnt=?nurs_psncnt,tecn_psncnt=?tecn_psncnt,memo=?memo  where dept_codg=?dept_codg ");
            // These are the insert's values minus upload_state and msgId; dept_codg is used only
            // in the where clause.
            DbParameter[] parameters = new DbParameter[]
{
                    Db.GetParameter("?dept_codg",setlinfo.dept_codg),
                    Db.GetParameter("?dept_name",setlinfo.dept_name),
                    Db.GetParameter("?caty",setlinfo.caty),
                     Db.GetParameter("?begntime",setlinfo.begntime),
                      Db.GetParameter("?endtime",setlinfo.endtime),
                       Db.GetParameter("?itro",setlinfo.itro),
                        Db.GetParameter("?dept_resper_name",setlinfo.dept_resper_name),
                        Db.GetParameter("?dept_resper_tel",setlinfo.dept_resper_tel),
                        Db.GetParameter("?dept_med_serv_scp",setlinfo.dept_med_serv_scp),
                        Db.GetParameter("?dept_estbdat",setlinfo.dept_estbdat),
                        Db.GetParameter("?aprv_bed_cnt",setlinfo.aprv_bed_cnt),
                        Db.GetParameter("?hi_crtf_bed_cnt",setlinfo.hi_crtf_bed_cnt),
                        Db.GetParameter("?poolarea_no",setlinfo.poolarea_no),
                        Db.GetParameter("?dr_psncnt",setlinfo.dr_psncnt),
                        Db.GetParameter("?phar_psncnt",setlinfo.phar_psncnt),
                        Db.GetParameter("?nurs_psncnt",setlinfo.nurs_psncnt),
                        Db.GetParameter("?tecn_psncnt",setlinfo.tecn_psncnt),
                        Db.GetParameter("?memo",setlinfo.memo)
}
            ;
            // Returns false when no row has the given dept_codg, for example a record that was
            // never added.
            return Db.ExecuteNonQuery(sb.ToString(), System.Data.CommandType.Text, parameters) > 0;
        }

        /// <summary>
        /// 获取医保科室信息
        /// </summary>
        /// <param name="keyword"></param>
        /// <returns></returns>
        public List<Entity.jxc_yb_deptinfo> GetDeptInfo(string keyword = "")
        {
            // Only rows with upload_state 10 are returned, with or without a keyword.
            string sql = "select * from jxc_yb_deptinfo  where upload_state=10 ";
            DbParameter[] parameters = null;
            if (!string.IsNullOrWhiteSpace(keyword))
            {
                // The keyword may appear in the code, the name or caty, since the
                // conditions are joined with or.
                sql += " and (dept_codg like ?keyword or dept_name like ?keyword or caty like ?keyword) ";
                // One parameter feeds all three like placeholders. Wrapping it in % makes each
                // test a substring match, so "ab" matches "xaby".
                parameters = new DbParameter[] { Db.GetParameter("keyword", "%" + keyword + "%") };
            }
            return Db.ReaderToList<Entity.jxc_yb_deptinfo>(sql, System.Data.CommandType.Text, parameters);
        }

        /// <summary>
        ///  修改医保科室信息状态
        /// </summary>
        /// <param name="id"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        public bool UpdateSetlinfoState(string id, int state)
        {
            // state is formatted into the SQL text while the code is bound as a parameter. The
            // result is false when no row has that code.
            string sql = $"update jxc_yb_deptinfo set upload_state={state} where dept_codg=?dept_codg";
            var parameters = new DbParameter[] { Db.GetParameter("dept_codg", id) };
            return Db.ExecuteNonQuery(sql, System.Data.CommandType.Text, parameters) > 0;
        }
    }
}
