/*
 * Declares four types with no members of their own; ProductLabelInfor only inherits ResultLB.
 */
namespace ControllLayer
{
    public class StationLinkPartResult
    {
    }

    public class LinkPartDetail
    {
    }

    public class ProductLabelInfor : ResultLB
    {
    }

    public class DataInputGifttoCarton
    {
    }
}
