/*
 * Defines shapes for confirming a carton, putting a gift into a carton and listing cartons by wo,
 * each built from station, line, wo and serial number strings. The result types follow the result,
 * message and data pattern.
 */
using System.Collections.Generic;

namespace ControllLayer
{
    public class CartonConfirm
    {
        public string station_name { get; set; }
        public string line_id { get; set; }
        /// <summary>
        /// An unset station_index reads as 0, which cannot be told apart from an explicit index of
        /// 0.
        /// </summary>
        public int station_index { get; set; }
        public string cartonSn { get; set; }
    }

    /// <summary>
    /// Has no members, so an InputGifttoCartonResult data part carries no fields.
    /// </summary>
    public class InputGifttoCartonResultData
    {
    }

    public class InputGifttoCartonResult
    {
        public string result { get; set; }
        public string message { get; set; }
        public InputGifttoCartonResultData data { get; set; }
    }
    public class InputGifttoCarton
    {
        public string station_name { get; set; }
        public string line_id { get; set; }
        public int station_index { get; set; }
        public string wo { get; set; }
        public string giftSn { get; set; }
        public string cartonSn { get; set; }
        public string User { get; set; }
        public string Description { get; set; }
        public bool Result { get; set; }
        public double TotalTime { get; set; }
        /// <summary>
        /// The data list is not created here and stays null until assigned.
        /// </summary>
        public List<DataInputGifttoCarton> data { get; set; } 
    }

    /// <summary>
    /// Pairs one cartonSn with a list of giftSn values.
    /// </summary>
    public class DataCartonByWo
    {
        public string cartonSn { get; set; }
        public List<string> giftSn { get; set; }
    }

    public class GetCartonByWOResult
    {
        public string result { get; set; }
        public string message { get; set; }
        public DataCartonByWo data { get; set; }
    }

    public class GetCartonByWO
    {
        public string wo { get; set; }
    }
}
