/*
 * Console entry point that builds the per-language product list and prints each product's
 * language, comma-separated.
 */
namespace DeepCloneWithAutoMapper
{
    using System;
    using System.Linq;
    using DeepCloneWithAutoMapper.Models;
    using DeepCloneWithAutoMapper.Repositories;

    class Program
    {
        static void Main(string[] args)
        {
            ProductRepository productRepository = new ProductRepository();
            var products = productRepository.GetProductForAllLanguage();

            // With the sample data this prints en-GB, de-DE, fr-Fr, ru-RU in that order.
            Console.WriteLine("products Processed !" + string.Join(",", products.Select(p => p.Language)));
        }
    }
}
