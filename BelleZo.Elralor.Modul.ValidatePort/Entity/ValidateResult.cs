// Missing own code of 033, written from its callers (ValidatePortUtility, WinValidateResult): the licence-check reply.
namespace BelleZo.Elralor.Modul.ValidatePort.Entity
{
    public class ValidateResult
    {
        /// <summary>200 通过</summary>
        public int ResultCode { get; set; }
        public string Msg { get; set; }
        /// <summary>结果窗口关闭前的秒数；0 退出程序</summary>
        public int DelaySecond { get; set; }
        /// <summary>结果窗口位置：10、100</summary>
        public int LocationType { get; set; }
        public bool UseResultWin { get; set; }
        public bool CustomerCanCloseResultWin { get; set; }
        public bool CustomerCanMoveResultWin { get; set; }
    }
}
