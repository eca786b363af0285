/*
 * Holds a minimum and maximum gift weight as strings, with no parsing or comparison here.
 */
namespace ControllLayer
{
    public class calibScale
    {
        public string GiftWeightMin { get; set; }
        public string GiftWeightMax { get; set; }
    }
}
