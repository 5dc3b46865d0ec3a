/*
 * Uploads the goods catalogue to a remote service in pages of 100 records. PostData counts the
 * records, then for each page getDrug loads and cleans the rows, wraps them with the first
 * company's code and the page number, and the result is posted as UTF-8 JSON. Posts run
 * asynchronously and overlap. Each reply reaches wc_UploadDataCompleted, which shares pageNum with
 * PostData.
 */
using Evsatra.Busi.Entity;
using Evsatra.Common.UserDataCrl.CorpInfo;
using System;
using System.Collections.Generic;
using System.Text;
using System.Net;

namespace UploadDrug
{
    public class UploadDrug
    {
        Evsatra.Frm.BaseInfoForm.GoodManage.JXC_Good_BaseInfoService goodinfo = new Evsatra.Frm.BaseInfoForm.GoodManage.JXC_Good_BaseInfoService();
        private int pageNum;
        public void PostData()
        {

            int drugcount = goodinfo.GetCount("");
            // Ceiling division: 250 records give (250+99)/100 = 3 pages; 0 records give 0 pages,
            // so nothing is posted.
            pageNum = (drugcount + 99) / 100 ;


            // The page count is read once: a SUCCESS reply resets pageNum from the callback thread
            // while pages are still being posted.
            for (int i = 0, pages = pageNum; i < pages; i++)
            {
                // Each page gets its own WebClient, because one WebClient runs only one async
                // operation at a time.
                WebClient wc = new WebClient();
                wc.UploadDataCompleted += new UploadDataCompletedEventHandler(wc_UploadDataCompleted);

                // Pages are 1-based, so loop index 0 requests page 1.
                var juan = getDrug(i + 1, 100);
                var drugstr = Evsatra.Base.Utility.JsonHelper.JsonSerializer(juan);

                byte[] data = System.Text.Encoding.UTF8.GetBytes(drugstr);
                // This returns at once, so the replies may arrive in any order.
                wc.UploadDataAsync(new Uri("http://drugs.example/XoNet/OtherApi/UploadDrug.ashx"),"POST", data);

            }

        }
        void wc_UploadDataCompleted(object sender, UploadDataCompletedEventArgs e)
        {
            // e.Result throws when Error is set, so failed or cancelled posts return before it is
            // read.
            if (e.Error != null || e.Cancelled)
            {
                return;
            }
            string result = System.Text.Encoding.UTF8.GetString(e.Result);
            // Only an exact, case-sensitive SUCCESS changes state.
            if (result == "SUCCESS")
            {
                // PostData's loop has already copied the page count, so this does not stop posts
                // already under way.
                this.pageNum = 0;                
                
            }

        }

        public List<Drug> getDrug(int page, int pagesize)
        {
            List<JXC_Good_BaseInfo> listdrug = goodinfo.GetList("",page, pagesize, "");            
            for (int i = 0; i < listdrug.Count; i++)
            {
                // When a date's text matches a string-table entry, it is replaced by the date
                // parsed from another entry, so the JSON carries a fixed date.
                if (listdrug[i].SpcPriceFDate.ToString() == StringTable.StringDecoder.Ushn1vyok(126))
                {
                    listdrug[i].SpcPriceFDate = DateTime.Parse(StringTable.StringDecoder.Ushn1vyok(162));
                }
                if (listdrug[i].SpcPriceTDate.ToString() == StringTable.StringDecoder.Ushn1vyok(126))
                {
                    listdrug[i].SpcPriceTDate = DateTime.Parse(StringTable.StringDecoder.Ushn1vyok(162));
                }
                if (listdrug[i].CreateTime.ToString() == StringTable.StringDecoder.Ushn1vyok(186))
                {
                    listdrug[i].CreateTime = DateTime.Parse(StringTable.StringDecoder.Ushn1vyok(162));
                }
                if (listdrug[i].EditTime.ToString() == StringTable.StringDecoder.Ushn1vyok(186))
                {
                    listdrug[i].EditTime = DateTime.Parse(StringTable.StringDecoder.Ushn1vyok(162));
                }
            }
            List<JXC_S_CorpInfo> listcorpinfo = new JXC_S_CorpInfoService().GetList("","");
          
            Drug drugs = new Drug();
            drugs.listDrug = listdrug;
            // With no company rows, CorpReg is sent as an empty string.
            drugs.CorpReg = listcorpinfo.Count>0?listcorpinfo[0].CorpCode:"";
            drugs.Currpage = page;
            List<Drug> listdrugs = new List<Drug>();
            // The single Drug is wrapped in a list, so the JSON body is a one-element array.
            listdrugs.Add(drugs);
            return listdrugs;

        }
        private void back_sql(List<Drug> list)
        {

        }
        /// <summary>
        /// getDrug fills every property except DrugCount, so the payload sends it as 0.
        /// </summary>
        public class Drug
        {
            List<JXC_Good_BaseInfo> listdrug;

            public List<JXC_Good_BaseInfo> listDrug
            {
                get { return listdrug; }
                set { listdrug = value; }
            }
            int drugcount;

            public int DrugCount
            {
                get { return drugcount; }
                set { drugcount = value; }
            }

            string corpreg;

            public string CorpReg
            {
                get { return corpreg; }
                set { corpreg = value; }
            }

            int currpage;

            public int Currpage
            {
                get { return currpage; }
                set { currpage = value; }
            }

        }

    }
}
