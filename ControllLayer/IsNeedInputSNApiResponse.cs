namespace ControllLayer
{
    public class IsNeedInputSNApiResponse
    {
        /// <summary>
        /// Holds a single boolean, which defaults to false when never assigned.
        /// </summary>
        public bool Result { get; set; }
    }
}
