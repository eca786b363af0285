/*
 * Extends DataHistory with the work order, kept in WorkOder.
 */
namespace ControllLayer
{
    public class ResultFromWo : DataHistory
    {
        public string WorkOder { get; set; }
    }
}
