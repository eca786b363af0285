/*
 * Wraps a result, message and a DataQty whose sn list is null until assigned.
 */
using System.Collections.Generic;

namespace ControllLayer
{
    public class DataQty
    {
        public List<string> sn { get; set; }
    }

    public class GetQtyComplete
    {
        public string result { get; set; }
        public string message { get; set; }
        public DataQty data { get; set; }
    }
}
