/*
 * Purchase-plan order line record. It links to an order through OrderId and OrderNo and to a
 * product through spid, and holds quantity, amounts and a status code as nullable values. It keeps
 * creator and updater stamps and carries copies of product facts such as barcode, name, picture,
 * specification and factory.
 */
namespace EvsaTra.Base.Busi.Api.PurchasePlan
{
    public class T_GoodsOrderDetail
    {
        /// <summary>
        /// Sets every property to its type's default, which the runtime would assign anyway, so
        /// after construction all strings are null and all nullable numbers and dates have no
        /// value.
        /// </summary>
        public T_GoodsOrderDetail()
        {
            // Id is documented as a non-nullable key yet starts null, so it must be assigned
            // before the record is stored.
            Id = default(System.String);
            OrderId = default(System.String);
            OrderNo = default(System.String);
            spid = default(System.String);
            // Total, OrderCost and Price start null even though their documented column default is
            // 0.0, so code summing lines must treat null as zero itself, e.g. via
            // GetValueOrDefault.
            Total = default(System.Decimal?);
            // Status stays null until set, so a check such as Status == 1 is false for a new line.
            Status = default(System.Int32?);
            OrderCost = default(System.Decimal?);
            CreateId = default(System.String);
            CreateMan = default(System.String);
            // CreateDate is documented with a CURRENT_TIMESTAMP default but starts null here; a
            // database default can apply only when the insert leaves the column out.
            CreateDate = default(System.DateTime?);
            UpdateManId = default(System.String);
            UpdateMan = default(System.String);
            UpdateDate = default(System.DateTime?);
            Sptm = default(System.String);
            ApvNo = default(System.String);
            SpName = default(System.String);
            SpPic = default(System.String);
            Style = default(System.String);
            Factory = default(System.String);
            Price = default(System.Decimal?);
        }
        
        /// <summary>
        /// Desc:主键
        /// Default:
        /// Nullable:False
        /// </summary>		
        public string Id { get; set; }

        /// <summary>
        /// Desc:订单ID
        /// Default:
        /// Nullable:True
        /// </summary>		
        public string OrderId { get; set; }

        /// <summary>
        /// Desc:订单No
        /// Default:
        /// Nullable:True
        /// </summary>		
        public string OrderNo { get; set; }

        /// <summary>
        /// Desc:商品ID
        /// Default:
        /// Nullable:True
        /// </summary>		
        public string spid { get; set; }

        /// <summary>
        /// Desc:商品数量
        /// Default:0.0
        /// Nullable:True
        /// </summary>		
        public decimal? Total { get; set; }

        /// <summary>
        /// Desc:商品状态
        /// Default:
        /// Nullable:True
        /// </summary>		
        public int? Status { get; set; }

        /// <summary>
        /// Desc:订单金额
        /// Default:0.0
        /// Nullable:True
        /// </summary>		
        public decimal? OrderCost { get; set; }

        /// <summary>
        /// Desc:创建人ID
        /// Default:
        /// Nullable:True
        /// </summary>		
        public string CreateId { get; set; }

        /// <summary>
        /// Desc:创建人
        /// Default:
        /// Nullable:True
        /// </summary>		
        public string CreateMan { get; set; }

        /// <summary>
        /// Desc:创建时间
        /// Default:CURRENT_TIMESTAMP
        /// Nullable:True
        /// </summary>		
        public System.DateTime? CreateDate { get; set; }

        /// <summary>
        /// Desc:修改人ID
        /// Default:
        /// Nullable:True
        /// </summary>		
        public string UpdateManId { get; set; }

        /// <summary>
        /// Desc:修改人姓名
        /// Default:
        /// Nullable:True
        /// </summary>		
        public string UpdateMan { get; set; }

        /// <summary>
        /// Desc:修改时间
        /// Default:
        /// Nullable:True
        /// </summary>		
        public System.DateTime? UpdateDate { get; set; }

        /// <summary>
        /// Desc:商品条码
        /// Default:
        /// Nullable:True
        /// </summary>		
        public string Sptm { get; set; }

        /// <summary>
        /// Desc:商品批次
        /// Default:
        /// Nullable:True
        /// </summary>		
        public string ApvNo { get; set; }

        /// <summary>
        /// Desc:商品名称
        /// Default:
        /// Nullable:True
        /// </summary>		
        public string SpName { get; set; }


        /// <summary>
        /// Desc:商品图片
        /// Default:
        /// Nullable:True
        /// </summary>		
        public string SpPic { get; set; }
        /// <summary>
        /// Desc:规格
        /// Default:
        /// Nullable:True
        /// </summary>		
        public string Style { get; set; }

        /// <summary>
        /// Desc:商品厂家
        /// Default:
        /// Nullable:True
        /// </summary>		
        public string Factory { get; set; }

        /// <summary>
        /// Desc:采购总价
        /// Default:0.0
        /// Nullable:True
        /// </summary>		
        public decimal? Price { get; set; }       

    }
}
