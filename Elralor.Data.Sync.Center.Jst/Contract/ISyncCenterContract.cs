// Missing own code of 016: the data-sync center's plug-in contract, written from its implementer (JstDataSync).
using System.Windows.Forms;

namespace Elralor.Data.Sync.Center.Contract
{
    /// <summary>
    /// 同步中心插件契约：宿主传入连接字符串和托盘菜单
    /// </summary>
    public interface ISyncCenterContract
    {
        void Init(string cnnStr, ContextMenuStrip cms);
    }
}
