/*
 * Pairs a gift serial with a ProductLinkPart, which is one page of LinkPartDetail items with a
 * count and object-typed next and previous markers.
 */
using System.Collections.Generic;

namespace ControllLayer
{
    public class GiftCombinePartLink {
        public ProductLinkPart ProductLinkPart { get; set; }
        public string GiftSN { get; set; }
    }

    public class ProductLinkPart
    {
        public int count { get; set; }
        public object next { get; set; }
        public object previous { get; set; }
        public List<LinkPartDetail> results { get; set; }
    }
}
