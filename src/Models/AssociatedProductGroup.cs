/*
 * Plain data record pairing a numeric group id with a type label.
 */
namespace DeepCloneWithAutoMapper.Models
{
    public class AssociatedProductGroup
    {
        public int AssociatedProductGroupId { get; set; }

        public string Type { get; set; }
    }
}
