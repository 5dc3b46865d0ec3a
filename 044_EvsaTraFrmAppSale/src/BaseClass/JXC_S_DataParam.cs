/*
 * Holds one parameter row as plain get/set properties, with a name, comment and type label for a
 * value, and does no validation or conversion.
 */
using System;
namespace Evsatra.Frm.AppSale.BaseClass
{
	/// <summary>
	/// 数据参数表:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class JXC_S_DataParam
	{
		public JXC_S_DataParam()
		{}
		#region Model
		/// <summary>
		/// Stays 0 until a caller assigns it, because nothing in this class generates IDs.
		/// </summary>
		private int _id;
		private string _comment;
		private string _columnname;
		/// <summary>
		/// Kept as a string whatever ColumnType says, so callers must parse it themselves.
		/// </summary>
		private string _columnvalue;
		private string _columntype;
		/// <summary>
		/// 自动ID
		/// </summary>
		public int ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		/// <summary>
		/// 注释
		/// </summary>
		public string Comment
		{
			set{ _comment=value;}
			get{return _comment;}
		}
		/// <summary>
		/// 字段名称
		/// </summary>
		public string ColumnName
		{
			set{ _columnname=value;}
			get{return _columnname;}
		}
		/// <summary>
		/// 字段值
		/// </summary>
		public string ColumnValue
		{
			set{ _columnvalue=value;}
			get{return _columnvalue;}
		}
		/// <summary>
		/// 字段类型
		/// </summary>
		public string ColumnType
		{
			set{ _columntype=value;}
			get{return _columntype;}
		}
		#endregion Model
	}
}
