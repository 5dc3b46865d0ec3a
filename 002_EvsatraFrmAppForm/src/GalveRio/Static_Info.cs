/*
 * Holds fixed pixel layouts, label strings, fonts, brushes and an image table for a custom-drawn
 * main window, all as static members shared across the process. Rectangle arrays and string arrays
 * are matched by index (controlbuttons with controlbuttons_text, extbuttons with extbuttons_text),
 * so changing one list's length or order means changing its partner. The three font sizes come
 * from private properties that read app settings with hard-coded fallbacks. Every static field,
 * including the fonts and the conditional labels in texts, is built once when the class is first
 * touched, so later setting changes are not picked up until restart.
 */
using System.Drawing;
using System.Collections;
using Evsatra.Common.SysCommon;
namespace GalveRio
{
    public static class Static_Info
    {

        /// <summary>
        /// 主界面标题字号
        /// </summary>
        private static int NormalFontSize
        {
            get
            {
                // Fallback size used when the MainNormalFontSize key is missing or not an integer;
                // int.Parse throws in both cases and the empty catch keeps 10, so "12" yields 12
                // but "abc" or no key yields 10.
                int fontsize = 10;
                try
                {
                    // The setting is read on every get, but the only caller shown is the
                    // normolfont initializer, so in practice it is read once.
                    fontsize = int.Parse(System.Configuration.ConfigurationManager.AppSettings["MainNormalFontSize"]);
                }
                catch { }
                return fontsize;
            }
        }

        /// <summary>
        /// 主界面二级标题字号
        /// </summary>
        private static int SmallFontSize
        {
            get
            {
                // Unlike the other two sizes, this one has no config key and is always 8.
                int fontsize = 8;
                return fontsize;
            }

        }

        /// <summary>
        /// 主界面标签菜单字号
        /// </summary>
        private static int TabFontSize {
            get {
                // Default 9 when MainTabFontSize is absent or unparsable; tabfont adds 6 to this,
                // so the default ends up as 15.
                int fontsize = 9;
                try
                {
                    fontsize = int.Parse(System.Configuration.ConfigurationManager.AppSettings["MainTabFontSize"]);
                }
                catch { }
                return fontsize;
            }
        }

        /// <summary>
        /// Five 27x22 buttons on the top edge (y=0), stepping 30 pixels from x=850, which leaves a
        /// 3-pixel gap; the last spans 970 to 997.
        /// </summary>
        public static Rectangle[] controlbuttons = new Rectangle[]
        {
            new Rectangle(850,0,27,22), 
            new Rectangle(880,0,27,22), 
            new Rectangle(910,0,27,22), 
            new Rectangle(940,0,27,22), 
            new Rectangle(970,0,27,22), 
          };

        /// <summary>
        /// Tooltip or caption text for controlbuttons, one per rectangle in the same order, so
        /// index 4 is the close button.
        /// </summary>
        public static string[] controlbuttons_text = new string[] 
        {  
          "设置",
          "换肤", 
          "最小化窗口" , 
          "最大化窗口",
          "关闭"
        };

        /// <summary>
        /// Three 28x28 buttons at y=28, stepping 50 pixels from x=930; labels come from
        /// extbuttons_text by the same index.
        /// </summary>
        public static Rectangle[] extbuttons = new Rectangle[]
        {
            new Rectangle(930,28,28,28), 
            new Rectangle(980,28,28,28), 
            new Rectangle(1030,28,28,28), 
        };

        public static string[] extbuttons_text = new string[] 
        {  
          "在线采购",
          "增值服务", 
          "帮助中心"
        };

        /// <summary>
        /// Seven 102x27 tab areas at y=37 whose steps are not uniform (125, 125, 130, 125, 128,
        /// 127); their order matches the first seven entries of texts.
        /// </summary>
        public static Rectangle[] tabbuttons = new Rectangle[]
        {
            new Rectangle(32 ,37 ,102,27), //首页
            new Rectangle(157 ,37 ,102,27),// 业务大厅
            new Rectangle(282 ,37 ,102,27),// GSP管理
            new Rectangle(412 ,37 ,102,27),// 数据查询
            new Rectangle(537 ,37 ,102,27),// 财务管理
            new Rectangle(665 ,37 ,102,27),// 营销管理
            new Rectangle(792 ,37 ,102,27),// 系统设置
        };

        /// <summary>
        /// 64x64 icon cells at y=200 starting at x=240 with a 100-pixel step.
        /// </summary>
        public static Rectangle[] buttons_5_0 = new Rectangle[]
		{              
			new Rectangle(240 ,200 ,64 ,64 ),  
			new Rectangle(340 ,200 ,64 ,64 ),  
			new Rectangle(440 ,200 ,64 ,64 ), 
			new Rectangle(540 ,200 ,64 ,64 ), 
			new Rectangle(240 ,200 ,64 ,64 ), 
			new Rectangle(340 ,200 ,64 ,64 ), 
		};

        /// <summary>
        /// Zero-length, so any loop over this array draws or hit-tests nothing; the same holds for
        /// buttons_5_2 and buttons_5_4.
        /// </summary>
        public static Rectangle[] buttons_5_1 = new Rectangle[]
		{
		};

        public static Rectangle[] buttons_5_2 = new Rectangle[]
		{
		};

        public static Rectangle[] buttons_5_3 = new Rectangle[]
		{               
			new Rectangle(240 ,200 ,64 ,64 ), 
		};

        public static Rectangle[] buttons_5_4 = new Rectangle[]
		{
		};

        /// <summary>
        /// A 4-column by 3-row grid of 64x64 cells with x from 120 to 420 and y from 200 to 400,
        /// both in 100-pixel steps, giving 12 cells.
        /// </summary>
        public static Rectangle[] buttons_0 = new Rectangle[]
		{               
			new Rectangle(120 ,200 ,64 ,64 ),  
			new Rectangle(220 ,200 ,64 ,64 ),  
			new Rectangle(320 ,200 ,64 ,64 ), 
			new Rectangle(420 ,200 ,64 ,64 ), 
			new Rectangle(120 ,300 ,64 ,64 ),  
			new Rectangle(220 ,300 ,64 ,64 ),  
			new Rectangle(320 ,300 ,64 ,64 ), 
			new Rectangle(420 ,300 ,64 ,64 ), 
			new Rectangle(120 ,400 ,64 ,64 ),  
			new Rectangle(220 ,400 ,64 ,64 ),  
			new Rectangle(320 ,400 ,64 ,64 ), 
			new Rectangle(420 ,400 ,64 ,64 ), 
		};

        /// <summary>
        /// A 5-column grid filled row by row: two full rows of five, then three cells in the third
        /// row, 13 in all.
        /// </summary>
        public static Rectangle[] buttons_1 = new Rectangle[]
		{               
			new Rectangle(120 ,200 ,64 ,64 ),  
			new Rectangle(220 ,200 ,64 ,64 ),  
			new Rectangle(320 ,200 ,64 ,64 ), 
			new Rectangle(420 ,200 ,64 ,64 ), 
            new Rectangle(520 ,200 ,64 ,64 ), 
			new Rectangle(120 ,300 ,64 ,64 ),  
			new Rectangle(220 ,300 ,64 ,64 ),  
			new Rectangle(320 ,300 ,64 ,64 ), 
			new Rectangle(420 ,300 ,64 ,64 ), 
            new Rectangle(520 ,300 ,64 ,64 ), 
			new Rectangle(120 ,400 ,64 ,64 ),  
			new Rectangle(220 ,400 ,64 ,64 ),  
			new Rectangle(320 ,400 ,64 ,64 ), 
		};

        /// <summary>
        /// Full 5x4 grid, 20 cells, rows at y=200, 300, 400 and 500.
        /// </summary>
        public static Rectangle[] buttons_2 = new Rectangle[]
		{               
			new Rectangle(120 ,200 ,64 ,64 ),  
			new Rectangle(220 ,200 ,64 ,64 ),  
			new Rectangle(320 ,200 ,64 ,64 ), 
			new Rectangle(420 ,200 ,64 ,64 ), 
            new Rectangle(520 ,200 ,64 ,64 ), 
			new Rectangle(120 ,300 ,64 ,64 ),  
			new Rectangle(220 ,300 ,64 ,64 ),  
			new Rectangle(320 ,300 ,64 ,64 ), 
			new Rectangle(420 ,300 ,64 ,64 ), 
            new Rectangle(520 ,300 ,64 ,64 ), 
			new Rectangle(120 ,400 ,64 ,64 ),  
			new Rectangle(220 ,400 ,64 ,64 ),  
			new Rectangle(320 ,400 ,64 ,64 ), 
			new Rectangle(420 ,400 ,64 ,64 ), 
            new Rectangle(520 ,400 ,64 ,64 ), 
			new Rectangle(120 ,500 ,64 ,64 ),  
			new Rectangle(220 ,500 ,64 ,64 ),  
			new Rectangle(320 ,500 ,64 ,64 ), 
			new Rectangle(420 ,500 ,64 ,64 ), 
            new Rectangle(520 ,500 ,64 ,64 ),
		};

        /// <summary>
        /// Full 5x3 grid, 15 cells.
        /// </summary>
        public static Rectangle[] buttons_3 = new Rectangle[]
		{               
			new Rectangle(120 ,200 ,64 ,64 ),  
			new Rectangle(220 ,200 ,64 ,64 ),  
			new Rectangle(320 ,200 ,64 ,64 ), 
			new Rectangle(420 ,200 ,64 ,64 ), 
            new Rectangle(520 ,200 ,64 ,64 ), 
			new Rectangle(120 ,300 ,64 ,64 ),  
			new Rectangle(220 ,300 ,64 ,64 ),  
			new Rectangle(320 ,300 ,64 ,64 ), 
			new Rectangle(420 ,300 ,64 ,64 ), 
            new Rectangle(520 ,300 ,64 ,64 ), 
			new Rectangle(120 ,400 ,64 ,64 ),  
			new Rectangle(220 ,400 ,64 ,64 ),  
			new Rectangle(320 ,400 ,64 ,64 ), 
			new Rectangle(420 ,400 ,64 ,64 ), 
            new Rectangle(520 ,400 ,64 ,64 ), 
		};

        /// <summary>
        /// Three cells on one row with a 200-pixel step (x=120, 320, 520).
        /// </summary>
        public static Rectangle[] buttons_4 = new Rectangle[]
		{               
			new Rectangle(120 ,200 ,64 ,64 ),  
			new Rectangle(320 ,200 ,64 ,64 ),  
			new Rectangle(520 ,200 ,64 ,64 ),
		};

        /// <summary>
        /// Four cells on one row with a 200-pixel step, reaching x=720 to 784.
        /// </summary>
        public static Rectangle[] buttons_5 = new Rectangle[]
		{               
			new Rectangle(120 ,200 ,64 ,64 ),   
            new Rectangle(320 ,200 ,64 ,64 ),  
            new Rectangle(520 ,200 ,64 ,64 ),  
            new Rectangle(720 ,200 ,64 ,64 ),
		};

        /// <summary>
        /// Same 13-cell layout as buttons_1.
        /// </summary>
        public static Rectangle[] buttons_6 = new Rectangle[]
		{               
			new Rectangle(120 ,200 ,64 ,64 ),  
			new Rectangle(220 ,200 ,64 ,64 ),  
			new Rectangle(320 ,200 ,64 ,64 ), 
			new Rectangle(420 ,200 ,64 ,64 ), 
            new Rectangle(520 ,200 ,64 ,64 ), 
			new Rectangle(120 ,300 ,64 ,64 ),  
			new Rectangle(220 ,300 ,64 ,64 ),  
			new Rectangle(320 ,300 ,64 ,64 ), 
			new Rectangle(420 ,300 ,64 ,64 ), 
            new Rectangle(520 ,300 ,64 ,64 ), 
			new Rectangle(120 ,400 ,64 ,64 ),  
			new Rectangle(220 ,400 ,64 ,64 ),  
			new Rectangle(320 ,400 ,64 ,64 ), 
		};

        /// <summary>
        /// A vertical stack of 150x96 panels whose tops advance by exactly their height (105, 201,
        /// 297, 393), so they touch edge to edge and end at y=489.
        /// </summary>
        public static Rectangle[] buttons_7 = new Rectangle[]
		{               
			new Rectangle(10 ,105 ,150 ,96 ), 
			new Rectangle(10 ,201 ,150 ,96 ),  
			new Rectangle(10 ,297 ,150 ,96  ), 
			new Rectangle(10 ,393 ,150 ,96  ),
		};

        /// <summary>
        /// Two cells on one row, 60 pixels apart.
        /// </summary>
        public static Rectangle[] buttons_8 = new Rectangle[]
		{               
			new Rectangle(120 ,200 ,64 ,64 ), 
			new Rectangle(180 ,200 ,64 ,64 ),  
		};

        /// <summary>
        /// Labels are identified by position, not text: the first seven match tabbuttons, and
        /// several strings repeat (更多, 支付汇总, 供应商结算). The three conditional entries call
        /// Global.GetInstance() during type initialization, so whatever AppType and ChainType hold
        /// at that moment decides those labels for the rest of the run.
        /// </summary>
        public static string[] texts = new string[] { "首页",  
            "业务大厅", 
            "GSP管理",
            "数据查询",
            "财务管理",
            "营销管理",
            "系统设置", 
            (Global.GetInstance().AppType==1&&Global.GetInstance().ChainType==40)?"门店请货":"采购订单",  
            "收货验收",                                     
            "库存查询",
            "商品管理",         
            "供应商管理",    
            "供应商结算",  
            "会员管理",  
            "营业分析",  
            "支付汇总",
            "采购计划",
            "客商管理",
            "销售出库",
            "购进退出",
            "销售退入",
            "损溢管理",
            "药品追回记录",
            "抽检出库",
            "近效期促销表",
            "药师审方",
            "连锁调拨",
            "积分兑换",	                                
            "医保管理",
            "商品调价",
            "经营范围",
            "支付汇总",
            "用户管理",                                   
            "角色管理",  
            (Global.GetInstance().AppType==1)?"采购记录":"企业首营审批",
            (Global.GetInstance().AppType==1)?"销售记录":"药品首营审批",   
            "西药验收记录",
            "药品养护",
            "陈列养护计划",
            "库存盘点",
            "拆零管理",
            "中药验收记录",
            "特殊药品",
            "陈列温湿度",
            "不合格管理",
            "销毁管理",
            "清斗复核",
            "预警",
            "装斗复核",
            "药品质量档案",
            "批次启禁售",
            "更多",
            "收货主单查询", 
            "收货明细查询",
            "销售主单查询",
            "销售明细查询",
            "销售利润查询",
            "历史数据查询",
            "自定义报表",
            "数据分析",
            "收银统计查询",   
            "药品流向查询",
            "员工体检记录",
            "问题药品查询",
            "卫生检查记录",
            "员工培训管理",       
            "更多",
            "交班对账",                                       
            "工资核算",
            "供应商结算",
            "批次特价",
            "积分兑换设置",
            "赠品设置",
            "优惠券管理",
            "参数设置",
            "数据还原",
            "自动备份设置",
            "账套管理",
            "商品初始化",
            "清除零负库存", 
            "数据年结",
            "商品匹配",
            "基本设置",
            "修改密码",
            "机构信息",
            "常用药库",                         
            "数据备份",
            "售后服务",                     
            "动态通知"
        };

        /// <summary>
        /// A separate list of seven labels, not indexed together with texts.
        /// </summary>
        public static string[] text2 = new string[] { 
            "微信服务号",
            "远程服务",
            "系统信息", 
            "手动升级",
            "数据查询",
            "电子处方",
            "质管云"
        };


        /// <summary>
        /// Starts empty and is shared process-wide; as a non-generic Hashtable it returns values
        /// typed as object, so every read needs a cast.
        /// </summary>
        public  static Hashtable htImage = new Hashtable();


        /// <summary>
        /// Dividing an int by 1 leaves it unchanged, and the result is passed as the em size in
        /// points; with no setting this is a 10-point bold font.
        /// </summary>
        public static Font normolfont = new Font("微软雅黑",NormalFontSize/1,FontStyle.Bold);
        public static Font smallfont = new Font("微软雅黑",SmallFontSize/1,FontStyle.Regular);
        /// <summary>
        /// These brushes are shared by every user of the class, so disposing one would break later
        /// drawing that still uses it.
        /// </summary>
        public static SolidBrush WhiteBrush = new SolidBrush(Color.White);
        public static SolidBrush blackBrush = new SolidBrush(Color.Black);
        /// <summary>
        /// Built from the tab setting plus 6, so a configured 9 gives a 15-point bold font.
        /// </summary>
        public static Font tabfont = new Font("微软雅黑", TabFontSize + 6, FontStyle.Bold);


    }
}
