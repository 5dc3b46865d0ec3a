using System.Net.Sockets;

namespace Evsatra.Frm.Pay
{
    /// <summary>
    /// Endpoint and tuning settings for the payment SDK. The URLs are fixed defaults, and the
    /// integer tuning fields stay 0 unless set.
    /// </summary>
    class CommonConfig
    {
        /// <summary>
        /// 微支付接口(请勿修改)
        /// </summary>
        public string micro_pay_url { get; set; } = "https://pay.qcloud.com/cpay/micro_pay";
        /// <summary>
        /// 订单查询(请勿修改)
        /// </summary>
        public string query_order_url { get; set; } = "https://pay.qcloud.com/cpay/query_order";
        /// <summary>
        /// 撤单(请勿修改)
        /// </summary>
        public string reverse_url { get; set; } = "https://pay.qcloud.com/cpay/reverse";
        /// <summary>
        /// 设备监控数据上报(请勿修改)
        /// </summary>
        public string monitor_report_url { get; set; } = "";
        /// <summary>
        /// 设备监控数据上报(请勿修改)
        /// </summary>
        public string machine_conf_url { get; set; } = "https://pay.qcloud.com/cpay/upload_client_conf_info";
        /// <summary>
        /// 退款接口(请勿修改)
        /// </summary>
        public string refund_url { get; set; } = "https://pay.qcloud.com/cpay/refund";
        /// <summary>
        /// 订单查询(请勿修改)
        /// </summary>
        public string query_refund_url { get; set; } = "https://pay.qcloud.com/cpay/query_refund_order";
        /// <summary>
        /// 扫码支付
        /// </summary>
        public string scan_code_pay_url { get; set; } = "https://pay.qcloud.com/cpay/scan_code_pay";
        /// <summary>
        /// 关单(请勿修改)
        /// </summary>
        public string close_order_url { get; set; } = "https://pay.qcloud.com/cpay/close_order";
        /// <summary>
        /// 门店信息修改(请勿修改)
        /// </summary>
        public string set_shop_info_url { get; set; } = "https://pay.qcloud.com/cpay/set_sub_mch_shop_info";
        /// <summary>
        /// 门店信息查询(请勿修改)
        /// </summary>
        public string query_shop_info_url { get; set; } = "https://pay.qcloud.com/cpay/query_sub_mch_shop_info";
        /// <summary>
        /// 终端类型(请勿修改)
        /// </summary>
        public int terminal_type { get; set; } = 1;
        /// <summary>
        /// 设备号(请勿修改)
        /// </summary>
        private string machineNo = "1";
        /// <summary>
        /// 本地数据库名称,数据存储在在sdk_*位置(请勿修改)
        /// </summary>
        public string sqlite_name { get; set; } = "sdk_order_data.db";
        /// <summary>
        /// 设备状态(禁用状态 status == 3 或者 internal_status == 3) 下查询(请勿修改)
        /// </summary>
        public string query_identity_mapping_url { get; set; } = "https://pay.qcloud.com/cpay/query_identity_mapping";
        /// <summary>
        /// 查询设备订单明细(请勿修改)
        /// </summary>
        public string query_order_detail_url { get; set; } = "https://pay.qcloud.com/cpay/client_order_detail";
        /// <summary>
        /// 查询设备订单统计(请勿修改)
        /// </summary>
        public string query_order_stat_url { get; set; } = "https://pay.qcloud.com/cpay/client_sub_mch_sales_overview";
        /// <summary>
        /// 代理服务器设置
        /// </summary>
        private string httpsProxyUrl = "";
        /// <summary>
        /// Empty string means no proxy is configured.
        /// </summary>
        public string https_proxy_url { get { return httpsProxyUrl; } set { httpsProxyUrl = value; } }
        /// <summary>
        /// https代理账号密码
        /// </summary>
        private string httpsProxyUserpwd = "";
        public string https_proxy_userpwd { get { return httpsProxyUserpwd; } set { httpsProxyUserpwd = value; } }
        /// <summary>
        /// 连接超时时间
        /// </summary>
        public int https_connect_timeout { get; set; }
        /// <summary>
        /// 传输超时时间
        /// </summary>
        public int https_post_timeout { get; set; }
        /// <summary>
        /// 证书路径
        /// </summary>
        private string rootCa = "cloudpayrootca.pem";
        /// <summary>
        /// File name of the root certificate. It is a relative name, so it resolves against the
        /// working directory.
        /// </summary>
        public string root_ca { get { return rootCa; } set { rootCa = value; } }
        /// <summary>
        /// 打印日志到本地
        /// </summary>
        public int print_log_to_local { get; set; }
        /// <summary>
        /// 上传日志时间间隔(秒)
        /// </summary>
        public int log_upload_interval { get; set; }
        /// <summary>
        /// 开启探针功能(0不开启1开启)
        /// </summary>
        public int prober_dns { get; set; }
        /// <summary>
        /// 探针域名上报信息时间间隔(秒)
        /// </summary>
        public int prober_dns_interval { get; set; } 
        /// <summary>
        /// 微支付查询次数(默认30次)
        /// </summary>
        public int micro_pay_query_order_count { get; set; }
        /// <summary>
        /// 微支付查询间隔(默认500ms)
        /// </summary>
        public int micro_pay_query_order_interval { get; set; }
        /// <summary>
        /// 清理本地库中状态停留在结束状态时间(默认一个月,30天,30*24*3600)
        /// </summary>
        public int clean_local_sqlite_timeoffset { get; set; }
        /// <summary>
        /// 后台定时清理本地库间隔(默认5天,5*24*3600)
        /// </summary>
        public int clean_local_sqlite_timer_interval { get; set; }
        /// <summary>
        /// 检查本地库中支付成功等待退款中状态时间(在一定时间以前，都去后台查询订单状态，防止订单退款了，本地没有退款过去的情况，一般可以把此值的设置	得大一些，最好大于3天)
        /// </summary>
        public int check_local_sqlite_timeoffset { get; set; }
        /// <summary>
        /// 后台定时检查本地库订单状态间隔(5天)
        /// </summary>
        public int check_local_sqlite_timer_interval { get; set; }
        /// <summary>
        /// 扫码支付查询次数
        /// </summary>
        public int scan_code_pay_query_order_count { get; set; }
        /// <summary>
        /// 扫码支付查询间隔
        /// </summary>
        public int scan_code_pay_query_order_interval { get; set; }
        //日志上传日志几次(实际时间一次的时间等于log_upload_interval,总共上传log_redo_count * log_upload_interval时间,由于是具体断网的情况时间,所以设置大一些)
        public int log_redo_count { get; set; } = 60;
        /// <summary>
        /// Defaults to "1" through the backing field unless overwritten.
        /// </summary>
        public string machine_no { get { return machineNo; } set { machineNo = value; } }
    }
}
