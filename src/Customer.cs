/*
 * Holds a customer's number, name, email and orders as plain get/set properties, with no
 * validation or change notification.
 */
using System.Collections.ObjectModel;

namespace SilverlightApplication19
{
    public class Customer
    {
        int number;
        string name;
        string email;
        ObservableCollection<Order> orders;
        public int Number
        {
            get { return number; }
            set { number = value; }
        }
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        public string Email
        {
            get { return email; }
            set { email = value; }
        }
        /// <summary>
        /// Stays null until a collection is assigned, since no constructor creates one; the setter
        /// swaps the whole reference.
        /// </summary>
        public ObservableCollection<Order> Orders
        {
            get { return orders; }
            set { orders = value; }
        }
    }
}
