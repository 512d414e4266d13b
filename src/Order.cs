/*
 * Holds one order as a number plus a text description, exposed through plain read-write
 * properties.
 */
namespace SilverlightApplication19
{
    public class Order
    {
        int number;
        string details;
        public int Number
        {
            get { return number; }
            set { number = value; }
        }
        public string Details
        {
            get { return details; }
            set { details = value; }
        }
    }
}
