// Stand-in for the distributor-order service that the client's "elralor_service" endpoint (055 TelService) names,
// written from its callers in 053 (采购订单 单据编号: FrmNoPickOrders, UcPurchaseEditN's LoadData and goods matching).
// It serves only those operations (GetNoPickOrders, GetPickOrderList, GetOrder, get_spkfk, addpp,
// ElralorOrderDetialPickChangeHisAdd) over basicHttpBinding, from DistributorOrders.data.json: the distributors,
// their items and their orders to pharmacies (by corp code). It keeps what the client sends (the orders whose lines
// were fetched, now 已提取 (Status 100); the item-to-goods pairs of addpp and the line-to-goods changes) in that file.
// Every other operation of the contract, registration among them, is not served and fails at the client.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.ServiceModel;
using Newtonsoft.Json;

namespace DistributorOrders.Stub
{
    [ServiceContract(Name = "IService", Namespace = "http://tempuri.org/")]
    public interface IService
    {
        [OperationContract]
        DataTable GetNoPickOrders(string regcode, string supplierName, string orderNum, DateTime startTime, DateTime endTime);

        [OperationContract]
        DataTable GetPickOrderList(string regcode, string customerGuid, string orderNum);

        [OperationContract]
        DataTable GetOrder(string regcode, string supplierName, string orderNum);

        [OperationContract]
        DataTable get_spkfk(string ksoaname, string spbh);

        [OperationContract]
        bool addpp(string regcode, string zkid, string goodcode);

        [OperationContract]
        void ElralorOrderDetialPickChangeHisAdd(string regcode, string spid, string pid, string supplierName, string goodCode, string goodCodePick);
    }

    public class Item
    {
        public string spid, GoodName, ProductName, Style, DoesType, Unit, Factory, ApvNo, GoodBarCode, RxType;
        public long pid;
        public int ConvertRate, DrugType, GoodType;
    }

    public class Distributor
    {
        public string Guid, Name;
        public List<Item> Items = new List<Item>();
    }

    public class Line
    {
        public string spid, BatchNo, MftDate, UsefulDate;
        public decimal Quantity, Price;
    }

    public class Order
    {
        public string OrderNum, Distributor, Customer;
        public DateTime OrderTime;
        public List<Line> Lines = new List<Line>();
    }

    public class Pair
    {
        public string regcode, pid, GoodCode;
    }

    public class PickChange
    {
        public string regcode, spid, pid, SupplierName, GoodCode, GoodCodePick;
    }

    public class Data
    {
        public List<Distributor> Distributors = new List<Distributor>();
        public List<Order> Orders = new List<Order>();
        public List<string> Picked = new List<string>();
        public List<Pair> Pairs = new List<Pair>();
        public List<PickChange> PickChanges = new List<PickChange>();
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Single)]
    public class Server : IService, IDisposable
    {
        private readonly string dataFile;
        private readonly Data data;
        private readonly ServiceHost host;

        public Server(string address, string dataFile)
        {
            this.dataFile = dataFile;
            data = JsonConvert.DeserializeObject<Data>(File.ReadAllText(dataFile));
            host = new ServiceHost(this, new Uri(address));
            host.AddServiceEndpoint(typeof(IService), new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue }, "");
            host.Open();
        }

        static void Main(string[] args)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            using (new Server(args.Length > 0 ? args[0] : "http://127.0.0.1:8089/elralor_service/Service.svc",
                args.Length > 1 ? args[1] : Path.Combine(dir, "DistributorOrders.data.json")))
            {
                Console.WriteLine("DistributorOrders stand-in running");
                Console.ReadLine();
            }
        }

        public void Dispose()
        {
            host.Close();
        }

        // the answer asks the client to close its connection: under Mono a call sent on a connection kept alive from the
        // one before now and then never reaches this host, and the client waits out its minute
        private static void CloseAfterAnswer()
        {
            var answer = new System.ServiceModel.Channels.HttpResponseMessageProperty();
            answer.Headers["Connection"] = "close";
            OperationContext.Current.OutgoingMessageProperties[System.ServiceModel.Channels.HttpResponseMessageProperty.Name] = answer;
        }

        private void Save()
        {
            File.WriteAllText(dataFile, JsonConvert.SerializeObject(data, Formatting.Indented));
        }

        private static bool Has(string text, string part)
        {
            return string.IsNullOrEmpty(part) || (text ?? "").Contains(part);
        }

        // the distributor the pharmacy names: by guid or name, or its own supplier name holding the distributor's
        private Distributor Find(string name)
        {
            return data.Distributors.FirstOrDefault(d => d.Guid == name || d.Name == name)
                ?? data.Distributors.FirstOrDefault(d => !string.IsNullOrEmpty(name) && name.Contains(d.Name));
        }

        private string OrderKey(Order o)
        {
            return o.Customer + "/" + o.Distributor + "/" + o.OrderNum;
        }

        // the pharmacy's goods for a distributor's item: the line changed by hand first, else the item's pair
        private string GoodCodeOf(string regcode, Distributor d, Item item)
        {
            PickChange change = data.PickChanges.LastOrDefault(c => c.regcode == regcode && c.spid == item.spid && (Find(c.SupplierName) == d));
            if (change != null) return change.GoodCode;
            Pair pair = data.Pairs.LastOrDefault(p => p.regcode == regcode && p.pid == item.pid.ToString());
            return pair == null ? "" : pair.GoodCode;
        }

        private IEnumerable<Order> OrdersOf(string regcode, Distributor d, string orderNum)
        {
            return data.Orders.Where(o => o.Customer == regcode && d != null && o.Distributor == d.Guid && o.OrderNum == orderNum);
        }

        private static DataTable Table(string name, params string[] columns)
        {
            DataTable dt = new DataTable(name);
            foreach (string c in columns)
            {
                string[] nt = c.Split(':');
                dt.Columns.Add(nt[0], nt.Length > 1 ? Type.GetType("System." + nt[1]) : typeof(string));
            }
            return dt;
        }

        public DataTable GetNoPickOrders(string regcode, string supplierName, string orderNum, DateTime startTime, DateTime endTime)
        {
            CloseAfterAnswer();
            DataTable dt = Table("Orders", "ID:Int32", "OrderNum", "CustomerGuid", "OrderTime:DateTime", "Status:Int32", "IsAllMap:Boolean",
                "AmtCount:Decimal", "ProductCount:Decimal", "SpeciesCount:Int32", "CustomerName");
            int id = 0;
            foreach (Order o in data.Orders.Where(o => o.Customer == regcode && Has(o.OrderNum, orderNum) && o.OrderTime >= startTime && o.OrderTime <= endTime))
            {
                Distributor d = data.Distributors.First(x => x.Guid == o.Distributor);
                if (!Has(d.Name, supplierName)) continue;
                bool allMap = o.Lines.All(l => GoodCodeOf(regcode, d, d.Items.First(i => i.spid == l.spid)) != "");
                dt.Rows.Add(++id, o.OrderNum, d.Guid, o.OrderTime, data.Picked.Contains(OrderKey(o)) ? 100 : 0, allMap,
                    o.Lines.Sum(l => l.Quantity * l.Price), o.Lines.Sum(l => l.Quantity), o.Lines.Select(l => l.spid).Distinct().Count(), d.Name);
            }
            return dt;
        }

        public DataTable GetPickOrderList(string regcode, string customerGuid, string orderNum)
        {
            CloseAfterAnswer();
            DataTable dt = Table("OrderList", "ID:Int32", "djbh", "spmch", "shl:Decimal", "rq:DateTime", "hshj:Decimal", "pihao", "shpgg", "dw", "pizhwh", "shpchd");
            Distributor d = Find(customerGuid);
            int id = 0;
            foreach (Order o in OrdersOf(regcode, d, orderNum))
            {
                foreach (Line l in o.Lines)
                {
                    Item i = d.Items.First(x => x.spid == l.spid);
                    dt.Rows.Add(++id, o.OrderNum, i.GoodName, l.Quantity, o.OrderTime, l.Price, l.BatchNo, i.Style, i.Unit, i.ApvNo, i.Factory);
                }
            }
            return dt;
        }

        // the order's lines to be taken into the pharmacy's bill: the order counts as picked from then on
        public DataTable GetOrder(string regcode, string supplierName, string orderNum)
        {
            CloseAfterAnswer();
            DataTable dt = Table("Order", "spid", "Pid", "GoodCode", "GoodName", "ProductName", "Style", "Unit", "Factory", "FactoryAddr", "ApvNo",
                "DoesType", "GoodStdCode", "BatchNo", "MftDate", "UsefulDate", "Quantity:Decimal", "Price:Decimal", "TotalAmt:Decimal", "Remark", "rq:DateTime");
            Distributor d = Find(supplierName);
            foreach (Order o in OrdersOf(regcode, d, orderNum).ToList())
            {
                foreach (Line l in o.Lines)
                {
                    Item i = d.Items.First(x => x.spid == l.spid);
                    dt.Rows.Add(i.spid, i.pid.ToString(), GoodCodeOf(regcode, d, i), i.GoodName, i.ProductName, i.Style, i.Unit, i.Factory, "", i.ApvNo,
                        i.DoesType, i.pid + "|" + i.spid, l.BatchNo, l.MftDate, l.UsefulDate, l.Quantity, l.Price, l.Quantity * l.Price, "", o.OrderTime);
                }
                if (!data.Picked.Contains(OrderKey(o)))
                {
                    data.Picked.Add(OrderKey(o));
                    Save();
                }
            }
            return dt;
        }

        // the distributor's items of the quoted, comma-separated item ids ('SP1','SP2')
        public DataTable get_spkfk(string ksoaname, string spbh)
        {
            CloseAfterAnswer();
            DataTable dt = Table("spkfk", "id", "ProductName", "GoodStdCode", "GoodName", "ApvNo", "Factory", "Style", "DoesType", "Unit", "BaseStyle",
                "ConvertRate:Int32", "GoodBarCode", "FactoryAddr", "DrugType:Int32", "RxType", "GoodType:Int32");
            Distributor d = Find(ksoaname);
            if (d == null) return dt;
            foreach (string spid in (spbh ?? "").Split(',').Select(s => s.Trim().Trim('\'')))
            {
                Item i = d.Items.FirstOrDefault(x => x.spid == spid);
                if (i != null)
                {
                    dt.Rows.Add(i.pid.ToString(), i.ProductName, i.pid + "|" + i.spid, i.GoodName, i.ApvNo, i.Factory, i.Style, i.DoesType, i.Unit, i.Style,
                        i.ConvertRate, i.GoodBarCode, "", i.DrugType, i.RxType, i.GoodType);
                }
            }
            return dt;
        }

        // the pharmacy's goods for an item (get_spkfk's id): one pair an item and pharmacy
        public bool addpp(string regcode, string zkid, string goodcode)
        {
            CloseAfterAnswer();
            data.Pairs.RemoveAll(p => p.regcode == regcode && p.pid == zkid);
            data.Pairs.Add(new Pair { regcode = regcode, pid = zkid, GoodCode = goodcode });
            Save();
            return true;
        }

        // an order line's item (spid, pid) of the supplier matched by hand to goodCode instead of goodCodePick
        public void ElralorOrderDetialPickChangeHisAdd(string regcode, string spid, string pid, string supplierName, string goodCode, string goodCodePick)
        {
            CloseAfterAnswer();
            data.PickChanges.RemoveAll(c => c.regcode == regcode && c.spid == spid && c.SupplierName == supplierName);
            data.PickChanges.Add(new PickChange { regcode = regcode, spid = spid, pid = pid, SupplierName = supplierName, GoodCode = goodCode, GoodCodePick = goodCodePick });
            Save();
        }
    }
}
