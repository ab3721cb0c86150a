// A plain stand-in for Telerik UI's RadTreeListView, which can't be had: a WPF DataGrid that makes a
// column for each property of the rows.
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]

namespace Telerik.Windows.Controls
{
    public class RadTreeListView : DataGrid
    {
    }
}
