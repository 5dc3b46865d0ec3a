/*
 * Describes one recall: its number and date, the good's name, specification, unit, maker and
 * batch, and the reason, level, methods and quantity. It has no separate ID, so DRNo is the only
 * value that can relate it to JXC_Gsp_DrugRecallList rows.
 */
using System;


namespace Evsatra.Busi.Entity
{
	/// <summary>
	///药品召回记录
	/// </summary>
	public class JXC_Gsp_DrugRecallMain
	{
		private string _drno;
		public string DRNo
		{
			get{return _drno;}
			set{_drno = value;}
		}
		/// <summary>
		/// DRDate reads DateTime.MinValue until set.
		/// </summary>
		private DateTime _drdate;
		public DateTime DRDate
		{
			get{return _drdate;}
			set{_drdate = value;}
		}
		private string _goodname;
		public string GoodName
		{
			get{return _goodname;}
			set{_goodname = value;}
		}
		private string _style;
		public string Style
		{
			get{return _style;}
			set{_style = value;}
		}
		private string _unit;
		public string Unit
		{
			get{return _unit;}
			set{_unit = value;}
		}
		private string _factory;
		public string Factory
		{
			get{return _factory;}
			set{_factory = value;}
		}
		private string _batchno;
		public string BatchNo
		{
			get{return _batchno;}
			set{_batchno = value;}
		}
		private string _reason;
		public string Reason
		{
			get{return _reason;}
			set{_reason = value;}
		}
		/// <summary>
		/// DRLevel and Methods are free text, so any fixed set of levels is kept outside this
		/// class.
		/// </summary>
		private string _drlevel;
		public string DRLevel
		{
			get{return _drlevel;}
			set{_drlevel = value;}
		}
		private string _methods;
		public string Methods
		{
			get{return _methods;}
			set{_methods = value;}
		}
		/// <summary>
		/// Quantity is a single int for the whole recall, stored as given.
		/// </summary>
		private int _quantity;
		public int Quantity
		{
			get{return _quantity;}
			set{_quantity = value;}
		}
	}
}
