/*
 * Defines request envelopes keyed by data_type, dut_id and station_id, and result wrappers made of
 * result, message and data. GetData and GetDataStatus have the same three members with the same
 * types. CheckStatusGift differs from PostData only in carrying a Data1 instead of a Data.
 */
namespace ControllLayer
{
    public class DataByGift
    {
        public string sn { get; set; }
    }

    public class GetDataByGift
    {
        public string result { get; set; }
        public string message { get; set; }
        public DataByGift data { get; set; }
    }


    /// <summary>
    /// Has no members, so a CheckStatusGift data part carries no fields.
    /// </summary>
    public class Data1
    {
      
    }

    public class CheckStatusGift
    {
        public string data_type { get; set; }
        public string dut_id { get; set; }
        public string station_id { get; set; }
        public Data1 data { get; set; }
    }

    /// <summary>
    /// Carries only the two ids, without the data_type and data members of the other request types.
    /// </summary>
    public class CheckStatus
    {
        public string dut_id { get; set; }
        public string station_id { get; set; }
    }

    public class GetData
    {
        public string result { get; set; }
        public string message { get; set; }
        public Data data { get; set; }
    }
    public class GetDataStatus
    {
        public string result { get; set; }
        public string message { get; set; }
        public Data data { get; set; }
    }
   
    public class PostData
    {
        public string data_type { get; set; }
        public string dut_id { get; set; }
        public string station_id { get; set; }
        public Data data { get; set; }
    }
}
