/*
 * Defines a paged ProductLabelInfor list, a result wrapper carrying one sn, and a first-create
 * request in the data_type, dut_id, station_id envelope. The request's DataInputIO part holds
 * createMainSN with pbaSn, mac, fwVer, partCode and dateCode strings.
 */
using System.Collections.Generic;

namespace ControllLayer
{
    public class DataIOsnResult
    {
        public string sn { get; set; }
    }
    public class ProductLabelGet
    {
        public int count { get; set; }
        /// <summary>
        /// next is a string while previous is an object, so only previous accepts non-text values.
        /// </summary>
        public string next { get; set; }
        public object previous { get; set; }
        public List<ProductLabelInfor> results { get; set; }
    }

    public class IOsnResult
    {
        public string result { get; set; }
        public string message { get; set; }
        public DataIOsnResult data { get; set; }
    }

    public class DataInputIO
    {
        /// <summary>
        /// createMainSN has no initializer and so starts false.
        /// </summary>
        public bool createMainSN { get; set; }
        public string pbaSn { get; set; }
        public string mac { get; set; }
        public string fwVer { get; set; }
        public string partCode { get; set; }
        public string dateCode { get; set; }
    }

    public class InputFirstCreateIO
    {
        public string data_type { get; set; }
        public string dut_id { get; set; }
        public string station_id { get; set; }
        public DataInputIO data { get; set; }
    }
}
