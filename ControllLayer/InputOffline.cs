/*
 * Wraps a quantity, kept as a string, in the data_type, dut_id, station_id envelope.
 */
namespace ControllLayer
{
    public class DataInputOff
    {
        public string quantity { get; set; }
    }

    public class InputOffline
    {
        public string data_type { get; set; }
        public string dut_id { get; set; }
        public string station_id { get; set; }
        public DataInputOff data { get; set; }
    }
}
