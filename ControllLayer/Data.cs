/*
 * Plain property bags for the work-order data the packing screens show and print. A Data record
 * ties a work order's status, quantity and ship-to to a Product and a Line. The Product carries
 * its codes and one LabelFile per label kind, and the Line reaches its Factory. Customer is linked
 * to none of these types here.
 */
namespace ControllLayer
{
    public class Data
    {
        public string Status { get; set; }
        public string WONumber { get; set; }
        /// <summary>
        /// TotalQuantity is the only number in these types; every code, GTIN and version is kept as
        /// text.
        /// </summary>
        public int TotalQuantity { get; set; }
        public string ShipTo { get; set; }
        public PO PO { get; set; }
        public Product Product { get; set; }
        public Line Line { get; set; }
    }

    public class Product
    {
        public string SkuCode { get; set; }
        public string ProductName { get; set; }
        public string Model { get; set; }
        public string ModelName { get; set; }
        public string CodeAASPV { get; set; }
        public string NewCodeAASPV { get; set; }
        public string CodeUPC { get; set; }
        public string EANCode { get; set; }
        public string Affiliate { get; set; }
        public string CodeAffiliate { get; set; }
        public string CartonGTIN { get; set; }
        public string PalletGTIN { get; set; }
        public string FirmwareVersion { get; set; }
        /// <summary>
        /// There is one LabelFile per label kind: key, SN, gift box, carton and pallet.
        /// </summary>
        public LabelFile KeyLabelFile { get; set; }
        public LabelFile SnLabelFile { get; set; }
        public LabelFile GiftLabelFile { get; set; }
        public LabelFile CartonLabelFile { get; set; }
        public LabelFile PalletLabelFile { get; set; }
    }

    public class LabelFile
    {
        public string File { get; set; }
    }

    public class Line
    {
        public string LineCode { get; set; }
        public Factory Factory { get; set; }
    }

    public class Factory
    {
        public string FactoryCode { get; set; }
        public string FactoryName { get; set; }
        public string Address { get; set; }
    }

    public class Customer
    {
        public string CustomerCode { get; set; }
        public string CustomerName { get; set; }
        public string Address { get; set; }
        public string ShipCode { get; set; }
    }
}
