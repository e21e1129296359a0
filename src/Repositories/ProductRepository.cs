/*
 * Produces one Product per language by copying the en-GB product with AutoMapper and then
 * overlaying each other language's translatable text. A static constructor registers a
 * Product-to-Product map before any instance is used, so Mapper.Map can run inside
 * GetProductForAllLanguage. MapTranslatableProperties changes the copy it is given and returns
 * that same copy.
 */
namespace DeepCloneWithAutoMapper.Repositories
{
    using System.Collections.Generic;
    using System.Linq;
    using AutoMapper;
    using DeepCloneWithAutoMapper.Models;

    public class ProductRepository
    {
        /// <summary>
        /// Runs once, before the first use of the type, and configures AutoMapper's static mapper
        /// with an identity map for Product.
        /// </summary>
        static ProductRepository()
        {
            Mapper.Initialize(cfg =>
            cfg.CreateMap<Product, Product>());
        }

        public IEnumerable<Product> GetProductForAllLanguage()
        {
            var testProduct = new TestProduct();
            List<Product> products = new List<Product>();
            products.Add(testProduct.Product);
            products.Add(testProduct.InternationalProduct);
            // Each read of InternationalProduct builds a new object, so setting Language here
            // changes neither the de-DE item already added nor the ru-RU one below.
            var frProduct = testProduct.InternationalProduct;
            frProduct.Language = "fr-Fr";
            products.Add(frProduct);

            var ruProduct = testProduct.InternationalProduct;
            ruProduct.Language = "ru-RU";
            products.Add(ruProduct);

            var resultproducts = new List<Product>();
            // The list holds en-GB, de-DE, fr-Fr and ru-RU. Only the first en-GB match becomes the
            // source, and if there is none the result starts with null.
            var defaultLanguageProduct = products.FirstOrDefault(p => p.Language == "en-GB");
            // This lazy query is evaluated by the foreach and yields the three non-en-GB items in
            // list order.
            var otherLanguageProducts = products.Where(s => s.Language != "en-GB");

            resultproducts.Add(defaultLanguageProduct); // Always put the prefered region product in the list

            foreach (var product in otherLanguageProducts)
            {
                Product newProduct = new Product();
                // Fills newProduct from the en-GB product, so untranslated fields such as
                // ProductId, SiteIds and WebCategories come from en-GB.
                newProduct = Mapper.Map<Product, Product>(defaultLanguageProduct, newProduct);

                // Overwrites Language and 13 text fields with the translation's values, nulls
                // included. For example, a null BrandDescription from de-DE stays null on the
                // copy.
                newProduct = this.MapTranslatableProperties(newProduct, product);

                resultproducts.Add(newProduct);
            }

            return resultproducts;
        }

        /// <summary>
        /// Copies the listed fields from internationalProduct onto the first argument in place and
        /// returns that same instance. Despite its parameter name, callers pass the copy here, not
        /// the original en-GB product.
        /// </summary>
        private Product MapTranslatableProperties(Product defaultLanguageProduct, Product internationalProduct)
        {
            defaultLanguageProduct.Language = internationalProduct.Language;
            defaultLanguageProduct.AdditionalInfo = internationalProduct.AdditionalInfo;
            defaultLanguageProduct.AdditionalCopy = internationalProduct.AdditionalCopy;
            defaultLanguageProduct.BrandDescription = internationalProduct.BrandDescription;
            defaultLanguageProduct.CareDetails = internationalProduct.CareDetails;
            defaultLanguageProduct.CareInfo = internationalProduct.CareInfo;
            defaultLanguageProduct.Category = internationalProduct.Category;
            defaultLanguageProduct.Department = internationalProduct.Department;
            defaultLanguageProduct.Description = internationalProduct.Description;
            defaultLanguageProduct.Division = internationalProduct.Division;
            defaultLanguageProduct.FabricConstruction = internationalProduct.FabricConstruction;
            defaultLanguageProduct.Materials = internationalProduct.Materials;
            defaultLanguageProduct.Name = internationalProduct.Name;
            defaultLanguageProduct.DateCreated = internationalProduct.DateCreated;
            return defaultLanguageProduct;
        }
    }
}
