/*
 * Holds one page of StationLinkPartResult items: a total count, next and previous markers typed as
 * object, and the item list.
 */
using System.Collections.Generic;

namespace ControllLayer
{
    public  class APIStationLinkPart
    {
        public int count { get; set; }
        public object next { get; set; }
        public object previous { get; set; }
        public List<StationLinkPartResult> results { get; set; }
    }
   
}
