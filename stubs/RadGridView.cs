// Stand-in for the Telerik GridView assembly, which no registry serves: only the members
// that src/ calls. RadGridView is WPF's DataGrid whose row details hold a child grid for
// each child table definition, bound to the row's related property.
using System.Collections;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Telerik.Windows.Data;

namespace Telerik.Windows.Data
{
    public class PropertyRelation
    {
        public PropertyRelation(string propertyName)
        {
            PropertyName = propertyName;
        }
        public string PropertyName { get; private set; }
    }
}

namespace Telerik.Windows.Controls
{
    public class GridViewTableDefinition
    {
        public GridViewTableDefinition()
        {
            ChildTableDefinitions = new Collection<GridViewTableDefinition>();
        }
        public PropertyRelation Relation { get; set; }
        public Collection<GridViewTableDefinition> ChildTableDefinitions { get; private set; }
    }

    public class RadGridView : DataGrid
    {
        public RadGridView()
        {
            TableDefinition = new GridViewTableDefinition();
        }
        public GridViewTableDefinition TableDefinition { get; private set; }

        protected override void OnItemsSourceChanged(IEnumerable oldValue, IEnumerable newValue)
        {
            base.OnItemsSourceChanged(oldValue, newValue);
            FrameworkElementFactory children = new FrameworkElementFactory(typeof(StackPanel));
            // Only one level nests in this stub: a child's own ChildTableDefinitions are dropped,
            // whereas Telerik builds deeper levels.
            foreach (GridViewTableDefinition child in TableDefinition.ChildTableDefinitions)
            {
                FrameworkElementFactory grid = new FrameworkElementFactory(typeof(RadGridView));
                grid.SetBinding(ItemsSourceProperty, new Binding(child.Relation.PropertyName));
                children.AppendChild(grid);
            }
            RowDetailsTemplate = new DataTemplate { VisualTree = children };
        }
    }
}
