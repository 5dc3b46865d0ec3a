/*
 * Order holds the details shown for one order in a notification tip: the recipe date, the
 * organization name, the order number, the total amount and the member's name, gender, age, place
 * and mobile number. Each value is a plain string behind a property with a private backing field,
 * and none is parsed or checked.
 */
namespace Evsatra.Frm.AppSale.NotifyTip
{
     /// <summary>
     /// With no access modifier, the class is internal and can only be used inside its own
     /// assembly.
     /// </summary>
     class Order
    {
        private string _RecipeDate;
        public string RecipeDate
        {
            get { return _RecipeDate; }
            set { _RecipeDate = value; }
        }
        private string _OrgnazitionName;
        public string OrgnazitionName
        {
            get { return _OrgnazitionName; }
            set { _OrgnazitionName = value; }
        }
        private string _OrderNo;
        public string OrderNo
        {
            get { return _OrderNo; }
            set { _OrderNo = value; }
        }
        /// <summary>
        /// The total amount is kept as text, so callers must format it before assigning it and
        /// parse it before doing any arithmetic.
        /// </summary>
        private string _TotalAmt;
        public string TotalAmt
        {
            get { return _TotalAmt; }
            set { _TotalAmt = value; }
        }
        private string _MemberName;
        public string MemberName
        {
            get { return _MemberName; }
            set { _MemberName = value; }
        }
        private string _Gender;
        public string Gender
        {
            get { return _Gender; }
            set { _Gender = value; }
        }
        private string _Age;
        public string Age
        {
            get { return _Age; }
            set { _Age = value; }
        }
        private string _Place;
        public string Place
        {
            get { return _Place; }
            set { _Place = value; }
        }
        private string _Mobile;
        public string Mobile
        {
            get { return _Mobile; }
            set { _Mobile = value; }
        }
    }
}
