/*
 * Carries one retail-history row as private fields behind plain get/set properties that store and
 * return values unchanged. BatchNoNew is the only derived member: it is recomputed from BatchNo
 * through FieldValueHelper on every read.
 */
using System;

namespace Evsatra.Frm.AppSale.BaseClass
{
    public class JXC_Good_RetailHistory
    {
		private int _id;
		private int _retail;
		private string _goodcode;
		private string _moncode;
		private string _batchno;
		private int _operid;
		private string _username;
		private DateTime _opertime;
		private string _remark;
		private int _checkerID;
		private string _checkerName;
		/// <summary>
		/// An unset OperEndTime, like OperTime, stays DateTime.MinValue, and IsOperEnd stays false,
		/// since no field here has an initializer.
		/// </summary>
		private DateTime _OperEndTime;
		/// <summary>
		/// Integer fields such as Retail and RetailSum default to 0, and nothing here keeps
		/// RetailSum consistent with Retail.
		/// </summary>
		private int _RetailSum;
		private bool _IsOperEnd;

	public int ID
	{
		get{return _id;}
		set{_id=value;}
	}

	public int Retail
	{
		get{return _retail;}
		set{_retail=value;}
	}

	public string GoodCode
	{
		get{return _goodcode;}
		set{_goodcode=value;}
	}

	public string MonCode
	{
		get{return _moncode;}
		set{_moncode=value;}
	}

	public string BatchNo
	{
		get{return _batchno;}
		set{_batchno=value;}
	}

	public int OperID
	{
		get{return _operid;}
		set{_operid=value;}
	}

	public string UserName
	{
		get{return _username;}
		set{_username=value;}
	}

	public DateTime OperTime
	{
		get{return _opertime;}
		set{_opertime=value;}
	}

	public string Remark
	{
		get{return _remark;}
		set{_remark=value;}
	}

	public int CheckerID
	{
		get{return _checkerID;}
		set{_checkerID=value;}
	}

	public string CheckerName
	{
		get{return _checkerName;}
		set{_checkerName=value;}
	}

	public DateTime OperEndTime
	{
		get{return _OperEndTime;}
		set{_OperEndTime=value;}
	}

	public int RetailSum
	{
		get{return _RetailSum;}
		set{_RetailSum=value;}
	}

	public bool IsOperEnd
	{
		get{return _IsOperEnd;}
		set{_IsOperEnd=value;}
	}

      #region auto设置 批号
      /// <summary>
      /// Read-only and never cached, so changing BatchNo changes what the next read returns.
      /// </summary>
      public string BatchNoNew
      {
          get { return FieldValueHelper.SubstringFieldBatchNo(this.BatchNo); }
      }
      #endregion
    }
}
