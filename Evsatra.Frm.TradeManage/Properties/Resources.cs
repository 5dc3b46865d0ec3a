/*
 * Supplies named bitmaps to the assembly, each created on first access and cached in a static
 * dictionary keyed by its name. Each property calls Blank with its own name and a fixed size.
 * Blank builds an empty Bitmap of that size once and returns the same instance on every later
 * access. Most images are 32 by 32; a few, such as 没有数据, ActivitesBg and NoPicture, use larger
 * sizes.
 */
using System.Collections.Generic;
using System.Drawing;

namespace Evsatra.Frm.TradeManage.Properties
{
    /// <summary>
    /// The assembly's images. The image files did not come with the code: each one is a blank placeholder
    /// of a plain size, made once.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// The cache lives for the whole process. Entries are never removed or disposed, so each
        /// name costs one bitmap for as long as the program runs.
        /// </summary>
        private static readonly Dictionary<string, Bitmap> images = new Dictionary<string, Bitmap>();

        /// <summary>
        /// The width and height matter only on the first call for a name. A later call with another
        /// size still returns the cached image, so Blank("A1", 64, 64) after A1 was created gives
        /// 32 by 32.
        /// </summary>
        private static Bitmap Blank(string name, int width, int height)
        {
            Bitmap img;
            if (!images.TryGetValue(name, out img))
            {
                // A new Bitmap of this size has 32-bit ARGB pixels, all zero, so it is fully
                // transparent.
                img = new Bitmap(width, height);
                images[name] = img;
            }
            // Every caller receives the same object. Disposing it, or drawing on it, affects every
            // later use of that name.
            return img;
        }

        /// <summary>
        /// 200 by 120, the largest of the images with a distinct size.
        /// </summary>
        internal static Bitmap 没有数据 { get { return Blank("没有数据", 200, 120); } }

        /// <summary>
        /// 16 by 16, the only image smaller than the 32 by 32 icon size.
        /// </summary>
        internal static Bitmap 问号 { get { return Blank("问号", 16, 16); } }

        internal static Bitmap A1 { get { return Blank("A1", 32, 32); } }

        internal static Bitmap A2 { get { return Blank("A2", 32, 32); } }

        internal static Bitmap A3 { get { return Blank("A3", 32, 32); } }

        internal static Bitmap A4 { get { return Blank("A4", 32, 32); } }

        internal static Bitmap A5 { get { return Blank("A5", 32, 32); } }

        /// <summary>
        /// 300 by 120, the widest image here.
        /// </summary>
        internal static Bitmap ActivitesBg { get { return Blank("ActivitesBg", 300, 120); } }

        internal static Bitmap CarCancel { get { return Blank("CarCancel", 32, 32); } }

        internal static Bitmap CarCountAdd { get { return Blank("CarCountAdd", 32, 32); } }

        internal static Bitmap CarCountReduce { get { return Blank("CarCountReduce", 32, 32); } }

        internal static Bitmap CarDelete { get { return Blank("CarDelete", 32, 32); } }

        internal static Bitmap CarParticipation { get { return Blank("CarParticipation", 32, 32); } }

        internal static Bitmap CartAdd { get { return Blank("CartAdd", 32, 32); } }

        internal static Bitmap CartAddNoStock { get { return Blank("CartAddNoStock", 32, 32); } }

        internal static Bitmap CartCancel { get { return Blank("CartCancel", 32, 32); } }

        internal static Bitmap Checked { get { return Blank("Checked", 32, 32); } }

        internal static Bitmap ClassChecked { get { return Blank("ClassChecked", 32, 32); } }

        internal static Bitmap CommonPro { get { return Blank("CommonPro", 32, 32); } }

        internal static Bitmap CommonProActive { get { return Blank("CommonProActive", 32, 32); } }

        internal static Bitmap CountAdd { get { return Blank("CountAdd", 32, 32); } }

        internal static Bitmap CountReduce { get { return Blank("CountReduce", 32, 32); } }

        internal static Bitmap Delete { get { return Blank("Delete", 32, 32); } }

        internal static Bitmap GoodsDetails { get { return Blank("GoodsDetails", 32, 32); } }

        internal static Bitmap GoodsDetailsActive { get { return Blank("GoodsDetailsActive", 32, 32); } }

        internal static Bitmap GoodsListOpenCart { get { return Blank("GoodsListOpenCart", 32, 32); } }

        internal static Bitmap GoodsListPlaceOrder { get { return Blank("GoodsListPlaceOrder", 32, 32); } }

        internal static Bitmap GoodsListSummarizing { get { return Blank("GoodsListSummarizing", 32, 32); } }

        internal static Bitmap GuaranteeQua { get { return Blank("GuaranteeQua", 32, 32); } }

        internal static Bitmap GuaranteeQuaActive { get { return Blank("GuaranteeQuaActive", 32, 32); } }

        internal static Bitmap Instructions { get { return Blank("Instructions", 32, 32); } }

        internal static Bitmap InstructionsActive { get { return Blank("InstructionsActive", 32, 32); } }

        /// <summary>
        /// 100 by 70, so controls sized for a picture area get an image of that shape.
        /// </summary>
        internal static Bitmap NoPicture { get { return Blank("NoPicture", 100, 70); } }

        internal static Bitmap OrderSend1 { get { return Blank("OrderSend1", 32, 32); } }

        internal static Bitmap Pick { get { return Blank("Pick", 32, 32); } }

        internal static Bitmap PlaceOrderMuditiSelect { get { return Blank("PlaceOrderMuditiSelect", 32, 32); } }

        internal static Bitmap PlaceOrderMuditiSelected { get { return Blank("PlaceOrderMuditiSelected", 32, 32); } }

        internal static Bitmap PlaceOrderReset { get { return Blank("PlaceOrderReset", 32, 32); } }

        internal static Bitmap Select { get { return Blank("Select", 32, 32); } }

        internal static Bitmap SelectConditionSearch { get { return Blank("SelectConditionSearch", 32, 32); } }

        internal static Bitmap SettleAccounts { get { return Blank("SettleAccounts", 32, 32); } }

        internal static Bitmap SkinReplace { get { return Blank("SkinReplace", 32, 32); } }

        internal static Bitmap TurnLeftActive { get { return Blank("TurnLeftActive", 32, 32); } }

        internal static Bitmap TurnLeftDefault { get { return Blank("TurnLeftDefault", 32, 32); } }

        internal static Bitmap TurnRightActive { get { return Blank("TurnRightActive", 32, 32); } }

        internal static Bitmap TurnRightDefault { get { return Blank("TurnRightDefault", 32, 32); } }

        internal static Bitmap UnChecked { get { return Blank("UnChecked", 32, 32); } }

        /// <summary>
        /// These names are kept exactly as they stand. Each key string equals its property name, so
        /// every property has its own cache entry.
        /// </summary>
        internal static Bitmap _002 { get { return Blank("_002", 32, 32); } }

        internal static Bitmap _003 { get { return Blank("_003", 32, 32); } }

        internal static Bitmap _004 { get { return Blank("_004", 32, 32); } }

        internal static Bitmap _005 { get { return Blank("_005", 32, 32); } }

        internal static Bitmap _008 { get { return Blank("_008", 32, 32); } }

        internal static Bitmap _009 { get { return Blank("_009", 32, 32); } }

        internal static Bitmap _015 { get { return Blank("_015", 32, 32); } }

        internal static Bitmap btnClick { get { return Blank("btnClick", 32, 32); } }

        internal static Bitmap djcx { get { return Blank("djcx", 32, 32); } }

        internal static Bitmap tehui { get { return Blank("tehui", 32, 32); } }

        internal static Bitmap tuangou { get { return Blank("tuangou", 32, 32); } }

        /// <summary>
        /// Like the other icon properties, this returns the shared 32 by 32 bitmap cached under its
        /// own name.
        /// </summary>
        internal static Bitmap zp { get { return Blank("zp", 32, 32); } }
    }
}
