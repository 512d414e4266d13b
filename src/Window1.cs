/*
 * Starts a WPF application whose main window shows customers in a Telerik grid, and each row can
 * expand into a child table of orders. Main creates the App, points its startup URI at the window
 * markup and runs it. The window constructor then adds the child table definition before it
 * assigns the generated customers as the grid's item source.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using System.Collections.ObjectModel;
using Telerik.Windows.Data;
using System.Diagnostics;

namespace WpfApplication53
{
    public class App : Application
    {
        [DebuggerNonUserCode()]
        public void InitializeComponent()
        {
            StartupUri = new Uri("Window1.xaml", UriKind.Relative);
        }
        [System.STAThread()]
        [DebuggerNonUserCode()]
        public static void Main()
        {
            App app = new App();
            app.InitializeComponent();
            app.Run();
        }
    }

    public partial class Window1 : Window
    {
        public Window1()
        {
            this.InitializeComponent();
            // radGridView1
            GridViewTableDefinition tableDefinition = new GridViewTableDefinition();
            // Child rows come from each customer's Orders property, looked up by that property
            // name.
            tableDefinition.Relation = new PropertyRelation("Orders");
            radGridView1.TableDefinition.ChildTableDefinitions.Add(tableDefinition);
            radGridView1.ItemsSource = BuildCustomers();
        }

        private static ObservableCollection<SilverlightApplication19.Customer> BuildCustomers()
        {
            ObservableCollection<SilverlightApplication19.Customer> results = new ObservableCollection<SilverlightApplication19.Customer>();
            ObservableCollection<SilverlightApplication19.Order> orders = new ObservableCollection<SilverlightApplication19.Order>();
            for (int i = 0; i < 5; i++)
            {
                orders.Add(new SilverlightApplication19.Order() { Number = i, Details = "Order" + i });
            }
            for (int i = 0; i < 5; i++)
            {
                // Every customer gets the same orders collection instance, so each expanded row
                // lists orders 0 through 4.
                results.Add(new SilverlightApplication19.Customer() { Email = "Mail" + i, Name = "Name" + i, Number = i, Orders = orders });
            }
            return results;
        }
    }
}
