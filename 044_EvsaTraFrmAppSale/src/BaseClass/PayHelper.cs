/*
 * Lazily builds one shared payment object from the setting row with key 0 and hands it out. When
 * no setting exists it returns null and caches nothing.
 */
namespace Evsatra.Frm.AppSale.BaseClass
{
    public class PayHelper
    {
        public static Evsatra.Frm.Pay.Pay Instance
        {
            get
            {
                if (pay == null)
                {
                    MySQL db=new MySQL();
                  Evsatra.Frm.Pay.SetModel model=  db.GetPaySetting(0);
                  // With no setting the field stays null, so every later read queries the database
                  // again.
                  if (model == null) return null;
                    pay = new Evsatra.Frm.Pay.Pay();
                  pay.Init(model);
                }
                return pay;
            }
        }

        private static Evsatra.Frm.Pay.Pay pay;

        public static void Dispose()
        {
            if (pay != null)
            {
                pay.Dispose();
            }
        }
    }
}
