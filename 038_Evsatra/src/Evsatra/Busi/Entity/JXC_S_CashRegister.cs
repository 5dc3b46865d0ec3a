/*
 * Describes one cash register: an int ID and register number, a network card string, an int state
 * and the last start time, each a plain property over a private field with no checks.
 */
using System;

namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 收银机表实体
    /// </summary>
    public class JXC_S_CashRegister
    {
        //ID
        private int _id;
        //网卡号
        private string _netcardno;
        //收银机号
        private int _cashno;
        //状态
        private int _state;
        //最后启动时间
        private DateTime _finallyStartTime;

        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }

        public string NetCardNo
        {
            get { return _netcardno; }
            set { _netcardno = value; }
        }

        public int CashNo
        {
            get { return _cashno; }
            set { _cashno = value; }
        }

        public int State
        {
            get { return _state; }
            set { _state = value; }
        }

        /// <summary>
        /// A non-nullable DateTime, so a new instance reads DateTime.MinValue here until the start
        /// time is assigned.
        /// </summary>
        public DateTime FinallyStartTime
        {
            get { return _finallyStartTime; }
            set { _finallyStartTime = value; }
        }
    }
}
