/*
 * Defines plain data holders for gift and serial number lists, per-item status records and history
 * rows. It also defines two wrappers that pair a result and message string with a data payload. No
 * type carries logic beyond construction, and the constructors only set starting values.
 */
using System.Collections.Generic;

namespace ControllLayer
{
    public class GiftAndSN
    {
        /// <summary>
        /// Starts both lists empty so callers can add to them at once; the setters still allow
        /// replacing either list, including with null.
        /// </summary>
        public GiftAndSN()
        {
            sn = new List<string>();
            gift = new List<string>();
        }
        public List<string> sn { get; set; }
        public List<string> gift { get; set; }
    }
   
    public class statusCollect
    {
        string _id, _error, _gift_id, _status;
        /// <summary>
        /// The parameter order is id, gift_id, error, status, which differs from the field order;
        /// for example new statusCollect("A","B","C","D") gives ID A, GiftID B, Error C and Status
        /// D.
        /// </summary>
        public statusCollect(string id, string gift_id, string error, string status)
        {

            _id = id;
            _gift_id = gift_id;
            _error = error;
            _status = status;
        }
        public string ID { get { return _id; } set { _id = value; } }
        public string GiftID { get { return _gift_id; } set { _gift_id = value; } }
        public string Error { get { return _error; } set { _error = value; } }
        public string Status { get { return _status; } set { _status = value; } }
    }
    public class DataHistory
    {
        /// <summary>
        /// Sets every string to string.Empty, so a freshly built row reads as empty text rather
        /// than null.
        /// </summary>
        public DataHistory()
        {
            Key = string.Empty;
            CartonId = string.Empty;
            PalletId = string.Empty;
            GiftId = string.Empty;
            SerialNumber = string.Empty;
        }
        public string GiftId { get; set; }
        public string SerialNumber { get; set; }
        public string Key { get; set; }
        public string CartonId { get; set; }
        public string PalletId { get; set; }
    }
    public class History {
        public string result { get; set; }
        public string message { get; set; }
        public List<DataHistory> data { get; set; }
    }
    public class GetSnByCarton
    {
        public string result { get; set; }
        public string message { get; set; }
        public GiftAndSN data { get; set; }
    }
}
