/*
 * Defines requests and results for tracing a serial, adding gifts to a carton and adding cartons
 * to a pallet. The requests share the data_type, dut_id, station_id envelope and differ in their
 * data part. The results pair result and message with the carton or pallet serial.
 */
using System.Collections.Generic;

namespace ControllLayer
{
    public class DataAddCartonToPalletResult
    {
        public string palletSn { get; set; }
    }

    /// <summary>
    /// dev_mode has no initializer and starts false.
    /// </summary>
    public class DataTrace
    {
        public bool dev_mode { get; set; }
    }
    public class TraceSN
    {
        public string data_type { get; set; }
        public string dut_id { get; set; }
        public string station_id { get; set; }
        public DataTrace data { get; set; }
    }

    public class AddCartonToPalletResult
    {
        public string result { get; set; }
        public string message { get; set; }
        public DataAddCartonToPalletResult data { get; set; }
    }

    public class DataAddGiftToCartonResult
    {
        public string cartonSn { get; set; }
    }

    public class AddGifttoCartonResult
    {
        public string result { get; set; }
        public string message { get; set; }
        public DataAddGiftToCartonResult data { get; set; }
    }

    public class PalletData
    {
        /// <summary>
        /// Creates cartonSnList empty so serials can be added at once; forceClose is left at its
        /// default of false.
        /// </summary>
        public PalletData()
        {
            cartonSnList = new List<string>();
        }
        public List<string> cartonSnList { get; set; }
        public bool forceClose { get; set; }
    }

    public class AddCartonToPallet
    {
        public string data_type { get; set; }
        public string dut_id { get; set; }
        public string station_id { get; set; }
        public PalletData data { get; set; }
    }

    public class CartonData
    {
        /// <summary>
        /// Mirrors PalletData: giftSnList starts empty and forceClose starts false.
        /// </summary>
        public CartonData()
        {
            giftSnList = new List<string>();
        }
        public List<string> giftSnList { get; set; }
        public bool forceClose { get; set; }
    }

    public class AddGifttoCarton
    {
        public string data_type { get; set; }
        public string dut_id { get; set; }
        public string station_id { get; set; }
        public CartonData data { get; set; }
    }
}
