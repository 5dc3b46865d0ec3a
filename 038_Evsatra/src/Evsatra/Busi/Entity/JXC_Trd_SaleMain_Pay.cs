/*
 * Extends JXC_Trd_SaleMain with twelve decimal amount properties, RMB through XNH plus Other. Each
 * is non-nullable, so an amount that is never set reads as 0 rather than null.
 */
namespace Evsatra.Busi.Entity
{
    public class JXC_Trd_SaleMain_Pay : JXC_Trd_SaleMain
    {
        public decimal RMB { get; set; }
        public decimal HYK { get; set; }
        public decimal WX { get; set; }
        public decimal ZFB { get; set; }
        public decimal YBK { get; set; }
        public decimal CZK { get; set; }
        public decimal YLK { get; set; }
        public decimal DJJ { get; set; }
        public decimal ZS { get; set; }
        public decimal YHQ { get; set; }
        public decimal XNH { get; set; }
        public decimal Other { get; set; }
    }
}
