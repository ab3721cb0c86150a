// A plain stand-in for Telerik UI's RadTreeListView, which can't be had: a WPF DataGrid that makes a
// column for each property of the rows. It keeps ChildTableDefinitions but shows the top level only.
using System.Collections.ObjectModel;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]

namespace Telerik.Windows.Controls
{
    public class RadTreeListView : DataGrid
    {
        public Collection<TreeListViewTableDefinition> ChildTableDefinitions { get; } = new Collection<TreeListViewTableDefinition>();
    }

    public class TreeListViewTableDefinition
    {
        public Binding ItemsSource { get; set; }
    }
}
