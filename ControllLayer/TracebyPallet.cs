/*
 * Holds one pallet record with print and station data, state flags, counts, wo and product data,
 * and the gift, serial and carton lists linked to it. It is a plain holder with no logic.
 */
using System;
using System.Collections.Generic;

namespace ControllLayer
{
    public class TracebyPallet
    {
        public int id { get; set; }
        public string PrintStation { get; set; }
        public string PalletId { get; set; }
        public bool Closed { get; set; }
        /// <summary>
        /// WorkOder and WorkOrder are two separate properties, so setting one leaves the other
        /// unchanged.
        /// </summary>
        public string WorkOder { get; set; }
        public bool IsInWarehouse { get; set; }
        public bool IsShipping { get; set; }
        public int ReprintCount { get; set; }
        /// <summary>
        /// PrintByIp and FirmwareVersion are typed object, so they accept any value including null.
        /// </summary>
        public object PrintByIp { get; set; }
        public DateTime created_date { get; set; }
        public DateTime updated_date { get; set; }
        public int Station { get; set; }
        /// <summary>
        /// CartonCount and SNCount are stored apart from CartonList and SnList and are not derived
        /// from them.
        /// </summary>
        public int CartonCount { get; set; }
        public int SNCount { get; set; }
        public string LineName { get; set; }
        public string WorkOrder { get; set; }
        public string PO { get; set; }
        public string SkuCode { get; set; }
        public string Model { get; set; }
        public string ProductName { get; set; }
        public object FirmwareVersion { get; set; }
        public List<string> GiftList { get; set; }
        public List<string> SnList { get; set; }
        public List<string> CartonList { get; set; }
    }
}
