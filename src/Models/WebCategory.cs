/*
 * Plain data record carrying only a web category id, listed by Product.
 */
namespace DeepCloneWithAutoMapper.Models
{
    public class WebCategory
    {
        public int WebCategoryId { get; set; }
    }
}
