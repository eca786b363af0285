/*
 * Defines three result wrappers, each a result and message string plus a data part: a giftList, a
 * carton list, and a pair of sn and gift lists. No list is created in a constructor, so each stays
 * null until assigned.
 */
using System.Collections.Generic;

namespace ControllLayer
{
    public class SNData
    {
        public List<string> giftList { get; set; }
    }

    public class SNByWo
    {
        public string result { get; set; }
        public string message { get; set; }
        public SNData data { get; set; }
    }

    public class DataPallet
    {
        public List<string> carton { get; set; }
    }

    public class DataByPallet
    {
        public string result { get; set; }
        public string message { get; set; }
        public DataPallet data { get; set; }
    }

    /// <summary>
    /// The sn and gift lists are separate, and nothing here keeps their lengths or order in step.
    /// </summary>
    public class DataCarton
    {
        public List<string> sn { get; set; }
        public List<string> gift { get; set; }
    }

    public class DataByCarton
    {
        public string result { get; set; }
        public string message { get; set; }
        public DataCarton data { get; set; }
    }
}
