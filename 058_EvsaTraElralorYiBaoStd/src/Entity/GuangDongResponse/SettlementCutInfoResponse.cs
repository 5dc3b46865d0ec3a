namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangDongResponse
{
}
