/*
 * Runs one SQL statement per call through the static DbHelperSQL helper and returns the first
 * result table, or for addvalue whatever ExecuteSql returns. No instance state exists and each
 * method builds its statement text anew, so the helper's connection string is the only setting the
 * methods share. Each query method reads Tables[0] without a check, so it assumes Query returns a
 * DataSet that holds at least one table.
 */
using System;
using System.Linq;
using System.Data;

namespace EvsaTra.BDM
{
   public class zzq_tmp
    {
        /// <summary>
        /// 获取当前登录公司的业务往来单位
        /// </summary>
        public DataTable get_local_info()
        {
            // This is an inner join, so a unit with several bg_user rows appears once per user,
            // and a unit with none is dropped.
            string returnsql = @"select dim_unitinfo.*,bg_user.loginid from dim_unitinfo join bg_user on bg_user.unitid=dim_unitinfo.unitid where ywbz='include';";
               
            return DbHelperSQL.Query(returnsql).Tables[0];
        }

        /// <summary>
        /// 获取公司信息
        /// </summary>
        public DataTable get_compinfo()
        {
            // The parentheses keep the create_type OR inside the subquery, so status='enable'
            // applies to dim_unitinfo for both create types, while the upload status check applies
            // only to type '2'.
            string returnsql = "select * from dim_unitinfo where unitid in (select id from info_comp where create_type='1' or (create_type='2' and status='上传成功')) and status='enable'";
               
            return DbHelperSQL.Query(returnsql).Tables[0];
        }

        /// <summary>
        /// 获得缺货采购ERP
        /// </summary>
        public DataTable get_daicaigou()
        {
            // The inner query collapses dincun to one row per spid, spmch and spnm. zkucs adds
            // eight summed quantities and subtracts sum(thsl); for example, dqdhshl 5, dsdhshl 3,
            // zhjghsl 2, the others 0 and thsl 1 give 9. pur_plan_price is grouped by spid and
            // re_shangp_childcompany is made distinct, so neither left join multiplies rows.
            string returnsql = @"select dincun.*,danwbh as idname,sup.danwmch as sup_name,dq_danj,     --20130929添加国内采购采购备注内容及删除时间
                                isresample, sku, unit, last_update_stockin_time, sample_remark
                                from (
                                select dincun.spid,spnm,spmch, sum(dqdhshl) as weidaohsl, sum(dsdhshl) as 
                                weishdhsl, sum(zhjghsl) as caigouhsl, sum(dinkhsl) as dinkhsl, sum(xsshl) 
                                as xsshl, sum(tuiphsl) as tuiphsl, sum(sunhshl) as sunhshl, sum(zhgyhsl) 
                                as zhgyhsl, sum(thsl) as tuihsl, sum(zhbhsl) as zhbhsl, 
                                (sum(dqdhshl)+sum(dsdhshl)+sum(zhjghsl)+sum(dinkhsl)+sum(xsshl)+
                                sum(tuiphsl)+sum(sunhshl)+sum(zhgyhsl)-sum(thsl)) as zkucs,      
                                max(kc.isresample) 'isresample', max(spmch) 'sku', max(spgg) 'unit', max(kc.last_update_stockin_time)        --20130929添加是否国内采购样品,ERP名称,规格,最后一次入库时间
                                'last_update_stockin_time', max(kc.gprice6) 'sample_remark' 
                                from dim_shangp spp join (select * from dincun where spid in (select spid from info_shangp where status='上传成功')) dincun    --20131010修改条件只查询有效的上传成功的商品信息
                                on spp.spid=
                                dincun.spid left join (select spid, max(isresample) isresample, max(last_update_stockin_time) last_update_stockin_time, max(gprice6) gprice6 from pur_plan_price where is_enable='1' group by spid)      --删除仓库ID和时间的不必要过滤
                                kc on dincun.spid=kc.spid left join (select distinct spid from re_shangp_childcompany) rsc on 
                                dincun.spid = rsc.spid group by dincun.spid,spmch,spnm)dincun 
                                left join dim_unitinfo sup on dincun.spid=sup.rid 
                                group by dincun.spid,spmch,spnm,weidaohsl,weishdhsl,caigouhsl,dinkhsl,
                                xsshl,tuiphsl,sunhshl,zhgyhsl,zkucs,danwbh,sup.danwmch,dq_danj,isresample,sku,
                                unit,last_update_stockin_time,sample_remark";
            return DbHelperSQL.Query(returnsql).Tables[0];
        }

        /// <summary>
        /// Null becomes an empty string and each single quote is doubled, so a'b is written as
        /// 'a''b'. rid is an int, so it is appended as a bare number.
        /// </summary>
        public int addvalue(string value,int rid)
        {
            return DbHelperSQL.ExecuteSql("update info_comp set shengccj='"+(value ?? "").Replace("'", "''")+"'where id="+rid+"");
        }

        public DataTable get_colnames(string cols)
        {
            return DbHelperSQL.Query("select " + QuoteColumnList(cols) + " from info_comp where id=1").Tables[0];
        }

        /// <summary>
        /// Trims each comma-separated name and wraps it in brackets, doubling any ], so " a, b]c
        /// ,*" becomes [a],[b]]c],*. A lone * passes through unquoted, and null or empty input
        /// yields [].
        /// </summary>
        private static string QuoteColumnList(string cols)
        {
            return string.Join(",", (cols ?? "").Split(',')
                .Select(c => c.Trim())
                .Select(c => c == "*" ? c : "[" + c.Replace("]", "]]") + "]")
                .ToArray());
        }

        /// <summary>
        /// 获得采购价
        /// </summary>
        public DataTable get_historybuyprice(string spid)
        {
            // Only rows where erp_type is 'erp' in both CASE expressions get a non-zero v, equal
            // to unit_price*arch_exchange_rate*0.35 times hkbjbl/1000. Other rows multiply by 0
            // but still count in the average. For example, price 100, rate 2 and a factor of 0.5
            // give 35. When no rows match, the result is one row holding NULL.
            string sql = @"select round(avg(v),ExchangeRate_point()) from (select (case erp_type when 'erp' then unit_price * arch_exchange_rate*0.35 else unit_price end) * 
                            (select  case erp_type when 'erp' then hkbjbl/1000 else 0 end from yangpbj where unitid=f.unitid) v
                            from fact_shangp_delv_warehouse f where is_rejected='否' and spid='" + (spid ?? "").Replace("'", "''") + @"'
                            and yingfkzfshje!=0 and unitype='寄售供应商') t";
            return DbHelperSQL.Query(sql).Tables[0];
        }

        /// <summary>
        /// 获取历史五笔商品销售价
        /// </summary>
        public DataTable get_historysaleprice(string spid)
        {
            // The five adjacent ranges together cover firpurch_time from 35 days ago up to now.
            // Adding 0.005 before rounding to two places pushes the average up, so 12.341 becomes
            // 12.35. When a spbh has no timelimit row, isnull compares first_stockin_time against
            // the current time.
            string sql =
            "select top 5 spid,unitid, round(avg(saleprice)+0.005,2) saleprice,bufenrksj1w,"+
            "(case unitype when '寄售供应商' then '寄售' when '购销供应商' then '买断' end)"+
            "unitype, (case sfkp when '否' then '免增' when '是' then '普通' end) sfkp,"+
            "max(bufenrksj1w) bufenrksj from fact_shangp_delv_warehouse f where spbh in "+        
            "(select spbh from datacollect_shangp_yewcl where spbh"+
            " not in (select spbh from bg_app_order_detail where prodsid!=0) "+
            "and first_stockin_time > (select isnull(max(expired_time),getdate()) from "+
            "purch_jx_purch_timelimit where spbh=f.spbh)) and is_rejected ='否' and "+
            "((firpurch_time >= getdate()-35 and firpurch_time < getdate()-28) or "+
            "(firpurch_time >= getdate()-28 and firpurch_time < getdate()-21) or "+
            "(firpurch_time >= getdate()-21 and firpurch_time < getdate()-14) or "+
            "(firpurch_time >= getdate()-14 and firpurch_time < getdate()-7) or "+
            "(firpurch_time >= getdate()-7 and firpurch_time < getdate())) "+
            "and spid = '" + (spid ?? "").Replace("'", "''") + "' and salestatus = '销售库存' group by spid,arch_exchange_rate,unitid,bufenrksj1w,firpurch_time,sfkp,unitype order by firpurch_time desc";
            return DbHelperSQL.Query(sql).Tables[0];
        }


        /// <summary>
        /// 采购计划确认
        /// </summary>
        public DataTable get_buyplan()
        {
            // This is an inner join on spid, so a spid with several pur_plan rows is returned once
            // per matching row.
            string sql = @"select rid, sp.spid, spnm, spmch, spgg, jixing, kucs, purch_quantity
                            from DD_PUR_PLAN sp join pur_plan pp
                            on sp.spid=pp.spid where status ='默认'";
            return DbHelperSQL.Query(sql).Tables[0];
        }
    }
}
