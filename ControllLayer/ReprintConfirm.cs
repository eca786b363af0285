/*
 * Shapes a reprint confirmation: data_type, dut_id and station_id wrap a DataTrace that adds
 * WorkOder and category.
 */
namespace ControllLayer
{
    public class ReprintConfirmData : DataTrace
    {
        public string WorkOder { get; set; }
        public string category { get; set; }
    }

    public class ReprintConfirm
    {
        public string data_type { get; set; }
        public string dut_id { get; set; }
        public string station_id { get; set; }
        public ReprintConfirmData data { get; set; }
    }
}
