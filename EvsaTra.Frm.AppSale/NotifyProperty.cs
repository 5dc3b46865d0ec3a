using System.ComponentModel;

namespace Evsatra.Frm.AppSale.BaseClass
{
    /// <summary>Base of the bound view objects: raises PropertyChanged for the named property.</summary>
    public class NotifyProperty : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public void NotifyPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
