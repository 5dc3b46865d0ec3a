/*
 * Holds one recipient row of a drug recall: who bought, when and how much, how much was recalled
 * and used, any adverse reaction, and a contact number. Its DRNo matches the field of the same
 * name on JXC_Gsp_DrugRecallMain, the only field the two classes share.
 */
using System;


namespace Evsatra.Busi.Entity
{
	/// <summary>
	///药品召回明细记录
	/// </summary>
	public class JXC_Gsp_DrugRecallList
	{
		/// <summary>
		/// Each construction calls CommonUtil.CreateGUID to fill the ID, and the setter can replace
		/// it.
		/// </summary>
		private string _id = Evsatra.Base.Utility.CommonUtil.CreateGUID();
		public string ID
		{
			get{return _id;}
			set{_id = value;}
		}
		private string _dRNo;
		public string DRNo
		{
			get{return _dRNo;}
			set{_dRNo = value;}
		}
		private string _purchaser;
		public string Purchaser
		{
			get{return _purchaser;}
			set{_purchaser = value;}
		}
		private DateTime _purchaserdate;
		public DateTime PurchaserDate
		{
			get{return _purchaserdate;}
			set{_purchaserdate = value;}
		}
		/// <summary>
		/// The three quantities are held independently. The class neither computes one from another
		/// nor checks that they agree.
		/// </summary>
		private int _purchaserquantity;
		public int PurchaserQuantity
		{
			get{return _purchaserquantity;}
			set{_purchaserquantity = value;}
		}
		private int _recallquantity;
		public int RecallQuantity
		{
			get{return _recallquantity;}
			set{_recallquantity = value;}
		}
		private int _usequantity;
		public int UseQuantity
		{
			get{return _usequantity;}
			set{_usequantity = value;}
		}
		private string _adversereaction;
		public string AdverseReaction
		{
			get{return _adversereaction;}
			set{_adversereaction = value;}
		}
		private string _telephone;
		public string Telephone
		{
			get{return _telephone;}
			set{_telephone = value;}
		}
	}
}
