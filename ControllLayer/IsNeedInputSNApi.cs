/*
 * Pairs a wo string with a StationId string.
 */
namespace ControllLayer
{
    public class IsNeedInputSNApi
    {
        public string wo { get; set; }
        public string StationId { get; set; }
    }
}
