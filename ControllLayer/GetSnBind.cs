/*
 * Defines a bind request in the data_type, dut_id, station_id envelope carrying a DataBind serial
 * list. It also defines two result shapes, one with a list of giftSn values and one with a single
 * giftSn.
 */
using System.Collections.Generic;

namespace ControllLayer
{
    public class DataBind
    {
        /// <summary>
        /// Starts sn as an empty list so a new DataBind can be filled with Add straight away.
        /// </summary>
        public DataBind()
        {
            sn = new List<string>();
        }
        public List<string> sn { get; set; }
    }

    public class BIND
    {
        public string data_type { get; set; }
        public string dut_id { get; set; }
        public string station_id { get; set; }
        public DataBind data { get; set; }
    }

    /// <summary>
    /// Unlike DataBind, giftSn here is not created in a constructor and is null until set.
    /// </summary>
    public class DataOutListSn
    {
        public List<string> giftSn { get; set; }
    }

    public class OutListSN
    {
        public string result { get; set; }
        public string message { get; set; }
        public DataOutListSn data { get; set; }
    }

    public class OutGiftData
    {
        public string giftSn { get; set; }
    }

    public class OutGiftSn
    {
        public string result { get; set; }
        public string message { get; set; }
        public OutGiftData data { get; set; }
    }
}
