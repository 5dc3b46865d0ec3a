/*
 * Records one user login: operator ID, cash register ID, login type and the login and exit times,
 * all plain properties over private fields.
 */
using System;

namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 用户登录记录表实体
    /// </summary>
    public class JXC_S_Login
    {
        //ID
        private int _id;
        //操作员ID
        private int _operid;
        //收银机ID
        private int _cashid;
        //登录类型
        private string _logintype;
        //登录日期
        private DateTime _logindate;
        //退出日期
        private DateTime _exitdate;
        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }

        public int OperID
        {
            get { return _operid; }
            set { _operid = value; }
        }

        /// <summary>
        /// CashID is an int; nothing here checks it against JXC_S_CashRegister.ID.
        /// </summary>
        public int CashID
        {
            get { return _cashid; }
            set { _cashid = value; }
        }

        public string LoginType
        {
            get { return _logintype; }
            set { _logintype = value; }
        }

        public DateTime LoginDate
        {
            get { return _logindate; }
            set { _logindate = value; }
        }

        /// <summary>
        /// Non-nullable, so a session whose exit was never set reads DateTime.MinValue here.
        /// </summary>
        public DateTime ExitDate
        {
            get { return _exitdate; }
            set { _exitdate = value; }
        }


    }
}
