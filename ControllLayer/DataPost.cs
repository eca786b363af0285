/*
 * Describes a final connection post: device and station ids, a pass flag, an error text, a total
 * time and a data part.
 */
namespace ControllLayer
{
    /// <summary>
    /// Has no members, so the data property of PostConnectFinal holds an object with no fields.
    /// </summary>
    public class DataPost
    {

    }
    public class PostConnectFinal
    {
        public string dut_id { get; set; }
        public string station_id { get; set; }
        public bool status { get; set; }
        public string error_description { get; set; }
        public double  total_time { get; set; }
        public DataPost  data { get; set; }
    }
}
