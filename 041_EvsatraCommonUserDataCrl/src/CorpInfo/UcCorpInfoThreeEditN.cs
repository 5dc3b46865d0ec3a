/*
 * User control showing three text boxes, grouped category check boxes and four buttons.
 */
using System.Windows.Forms;

namespace Evsatra.Common.UserDataCrl.CorpInfo
{
    public partial class UcCorpInfoThreeEditN : UserControl
    {
        public UcCorpInfoThreeEditN()
        {
            // Creates and lays out every child control; nothing else runs at construction.
            InitializeComponent();
        }
    }
}
