/*
 * Holds a PO record with dates, status and a Customer, and a Route record with its code. Both
 * carry an id and created and updated timestamps.
 */
using System;

namespace ControllLayer
{
    public  class PO
    {
        public int id { get; set; }
        public string PONumber { get; set; }
        public DateTime ReceiveDate { get; set; }
        public DateTime ShipDate { get; set; }
        public string Status { get; set; }
        public DateTime created_date { get; set; }
        public DateTime updated_date { get; set; }
        public Customer Customer { get; set; }
    }
  
    public class Route
    {
        public int id { get; set; }
        public string RouteCode { get; set; }
        public DateTime created_date { get; set; }
        public DateTime updated_date { get; set; }
    }
}
