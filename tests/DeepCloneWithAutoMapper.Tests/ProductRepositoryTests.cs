/*
 * Checks that the repository returns one product per language in a fixed order, each later product
 * being its own object with its own category collection but the same category ids as the first,
 * English product.
 */
namespace DeepCloneWithAutoMapper.Tests
{
    using System.Linq;
    using DeepCloneWithAutoMapper.Repositories;
    using Xunit;

    public class ProductRepositoryTests
    {
        [Fact]
        public void EveryLanguageGetsItsOwnCopyOfTheEnglishProduct()
        {
            var productRepository = new ProductRepository();
            // The first result is discarded, so the assertions cover a second call on the same
            // repository.
            productRepository.GetProductForAllLanguage();
            var products = productRepository.GetProductForAllLanguage().ToList();

            Assert.Equal(new[] { "en-GB", "de-DE", "fr-Fr", "ru-RU" }, products.Select(p => p.Language));
            var english = products[0];
            foreach (var product in products.Skip(1))
            {
                Assert.NotSame(english, product);
                Assert.NotSame(english.WebCategories, product.WebCategories);
                Assert.Equal(new[] { 123, 456 }, product.WebCategories.Select(c => c.WebCategoryId));
            }
        }
    }
}
