/*
 * Builds the prescription text printed into the QR code as JSON. addItem queues one drug field and
 * addItemOk closes the current drug; both only append to arrData. ToString writes the QREntity
 * given to the constructor as "repInfo" and turns the queue into the "drugInfo" array, one object
 * per closed drug.
 */
using System;
using System.Collections;
using System.Text;

namespace Evsatra.Frm.QRCode
{
    public class JSONHelp
    {
        /// <summary>
        /// Entries in call order: each is a quoted "name":"value" pair or the "&lt;br&gt;" marker
        /// that ends a drug.
        /// </summary>
        private System.Collections.ArrayList arrData; //存放序列化后的数据

        private QREntity model = null;
        
        /// <summary>
        /// 构造函数
        /// </summary>
        public JSONHelp(QREntity qre)
        {
            this.arrData = new System.Collections.ArrayList();
            this.model = qre;
        }


        /// <summary>
        /// 跳到下一个药物
        /// </summary>
        public void addItemOk()
        {
            // The marker itself is never output; ToString turns it into the drug's closing brace.
            this.arrData.Add("<br>");
        }

        //添加处方名称和数值，以备序列化
        /// <summary>
        /// 添加药物数据
        /// </summary>
        /// <param name="name">药物代码</param>
        /// <param name="value">数值</param>
        public void addItem(string name, string value)
        {
            this.arrData.Add("\"" + name + "\":\"" + Esc(value) + "\"");
        }

        private static string Esc(object v)
        {
            string s = v == null ? "" : v.ToString();
            // Backslashes are doubled before quotes are escaped, so the backslash added for a
            // quote stays single: a"b becomes a\"b.
            return s.Replace("\\", "\\\\").Replace("\"", "\\\"");
        }
        

        //把数据串联起来，返回处方序列化后的字符串
        /// <summary>
        /// 打印处方到二维码
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            System.Text.StringBuilder SB = new StringBuilder();

            SB.Append("{");
            SB.Append("\"repInfo\":");

            SB.Append("{");
            // A null model throws NullReferenceException here.
            SB.Append("\"entId\":\"" + Esc(this.model.entId) + "\",");
            SB.Append("\"areaId\":\"" + Esc(this.model.areaId) + "\",");
            SB.Append("\"billNo\":\"" + Esc(this.model.billNo) + "\",");
            SB.Append("\"repType\":\"" + Esc(this.model.repType) + "\",");
            SB.Append("\"hospitalName\":\"" + Esc(this.model.hospitalName) + "\",");
            SB.Append("\"doctorName\":\"" + Esc(this.model.doctorName) + "\",");
            SB.Append("\"patientName\":\"" + Esc(this.model.patientName) + "\",");
            SB.Append("\"paperNo\":\"" + Esc(this.model.paperNo) + "\"");
            
            SB.Append("},");

            SB.Append("\"drugInfo\":[");

            int i = 0;
            SB.Append("{");

            if (this.arrData.Count > 0)
            {   
                foreach (string item in this.arrData)
                {
                    ++i;

                    if (item != "<br>")
                    {
                        SB.Append(item + ",");
                    }else{
                        // Removes the last character only if it is a comma: {"a":"1","b":"2",
                        // becomes {"a":"1","b":"2"} once the brace follows.
                        SB = SB.Replace(",", "", SB.Length - 1, 1);
                        SB.Append("},");

                        // i counts the entries read so far, so no new object is opened after the
                        // final entry.
                        if (i < this.arrData.Count)
                        {
                            SB.Append("{");
                        }
                    }
                }

                SB = SB.Replace(",", "", SB.Length - 1, 1);


                SB.Append("]");
            }else{

                // With no entries, drugInfo is still one empty object: [{}].
                SB.Append("}" + "]");
            }
            SB.Append("}");
                      
            return SB.ToString();

            
        }

    }
}
