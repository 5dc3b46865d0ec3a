// Stand-in for HandyControl (not served by any registry): the XAML namespace that the parts'
// windows use (xmlns:hc) maps onto the controls here.
using System.Windows.Markup;

[assembly: XmlnsDefinition("https://handyorg.github.io/handycontrol", "HandyControl.Controls")]
[assembly: XmlnsPrefix("https://handyorg.github.io/handycontrol", "hc")]
