/*
 * Wraps an InputData flag in the data_type, dut_id, station_id envelope.
 */
namespace ControllLayer
{
    public class InputData
    {
        /// <summary>
        /// Sets createGiftSN to false, the same value a bool field has by default.
        /// </summary>
        public InputData()
        {
            createGiftSN = false;
        }
        public bool createGiftSN { get; set; }
    }

    public class inputSN
    {
        public string data_type { get; set; }
        public string dut_id { get; set; }
        public string station_id { get; set; }
        public InputData data { get; set; }
    }
}
