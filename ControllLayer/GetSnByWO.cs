/*
 * Holds one page of ResultFromWo items; next is typed as string here while previous stays object.
 */
using System.Collections.Generic;

namespace ControllLayer
{
    public class GetSnByWO
    {
        public int count { get; set; }
        public string next { get; set; }
        public object previous { get; set; }
        public List<ResultFromWo> results { get; set; }
    }
}
