/*
 * Defines shapes for carton lists, pallet lookups and putting a carton onto a pallet.
 * InputCartToPallet uses the data_type, dut_id, station_id envelope with a PalletID as its data.
 * PalletInfor pairs one palletSn with a list of carton serials.
 */
using System.Collections.Generic;

namespace ControllLayer
{
    public class CartonSNData
    {
        public List<string> cartonList { get; set; }
    }

    public class CartonByWo
    {
        public string result { get; set; }
        public string message { get; set; }
        public CartonSNData data { get; set; }
    }

   

    /// <summary>
    /// Wraps a single palletSn string so it can sit as the data part of InputCartToPallet.
    /// </summary>
    public class PalletID
    {
        public string palletSn { get; set; }
    }

    public class InputCartToPallet
    {
        public string data_type { get; set; }
        public string dut_id { get; set; }
        public string station_id { get; set; }
        public PalletID data { get; set; }
    }

    public class PalletInfor
    {
        public string palletSn { get; set; }
        public List<string> cartonSn { get; set; }
    }

    public class GetPalletID
    {
        public string result { get; set; }
        public string message { get; set; }
        public PalletInfor data { get; set; }
    }
}
