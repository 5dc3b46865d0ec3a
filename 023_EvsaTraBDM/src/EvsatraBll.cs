/*
 * Reads every row of the gongyingshang table into EvsatraModel.GongYingShang objects through the
 * static DbHelperSQL helper. The constructor must run first, because it assigns the helper's
 * static connection string, which every caller in the process shares.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

namespace EvsaTra.BDM
{
    public class EvsatraBll
    {
        public string DbString;
        public EvsatraBll(string _DbString)
        {
            DbString = "";
            DbString = _DbString;
            // This is a static field, so constructing a second instance with another string
            // changes the value seen by every existing instance too.
            DbHelperSQL.connectionString = DbString;
            string[] parameters ={ "@shensqr", "@shensqrq", "@kaish", "@jiezh", "@time" };
            DbHelperSQL.RunProcedure("csharp", parameters);

        }

        public List<EvsatraModel.GongYingShang> GetGongYingShang()
        {
            string sql = "select * from gongyingshang";
            DataSet dataSet = DbHelperSQL.Query(sql);
            List<EvsatraModel.GongYingShang> returnlist = new List<EvsatraModel.GongYingShang>();
            // A null DataSet yields an empty list rather than null.
            if (dataSet != null)
            {
                foreach (DataRow dr in dataSet.Tables[0].Rows)
                {
                    EvsatraModel.GongYingShang temp=new EvsatraModel.GongYingShang();
                    temp.UnitCode=dr[Convert.ToChar(7)+"oB1"+Convert.ToChar(9)].ToString();
                    temp.UnitName = dr[Convert.ToChar(3) + "5h" + Convert.ToChar(2)].ToString();
                    returnlist.Add(temp);
                }
            }

            return returnlist;
        }

    }
}
