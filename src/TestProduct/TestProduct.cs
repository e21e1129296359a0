/*
 * Supplies hard-coded sample products for the repository: one en-GB product and one de-DE product
 * with the same ids and text. Each property getter builds a new Product on every read, so changing
 * one result never affects another. ProductRepository relies on this when it reads
 * InternationalProduct three times and relabels two of the results. The en-GB sample alone sets
 * WebCategories and AssociatedProductGroups, while the de-DE sample leaves them null.
 */
using DeepCloneWithAutoMapper.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DeepCloneWithAutoMapper
{
    public class TestProduct
    {
        /// <summary>
        /// Default-language sample whose values become the base of every copy that
        /// GetProductForAllLanguage builds.
        /// </summary>
        public Product Product
        {
            get
            {
                // The lists are created fresh on each call, so no two returned products share a
                // collection.
                return   new Product {
                        IsAvailable = true,
                        Language = "en-GB",
                        ProductId = 5523823,
                        VariantIds = new List<int>(),
                        SiteIds = new List<int> { 1, 2, 4 },
                        MerretId = 128448,
                        Name = "Benefit Do It Daily Moisturizing Lotion",
                        CareDetails = string.Empty,
                        AdditionalCopy = string.Empty,
                        FabricConstruction = "Non Clothing",
                        Materials = null,
                        AdditionalInfo = null,
                        Description = "<ul><li>Do It Daily Moisturising Lotion from Benefit</li><li>Lightly moisturises skin leaving it soft and smooth</li><li>Your skin's daily drink of moisture</li></ul>",
                        BrandId = 3498,
                        BrandName = null,
                        BrandDescription = null,
                        CareInfo = null,
                        Attributes = new List<Attribute>(),
                        DateModified = "2015-06-15T14=37=54.4311083+00=00",
                        DateCreated = "\"2016-03-29T14:49:48.5430978+00:00\"", // This is the value which needs to be copied 
                        BackOfficeDateModified = "2015-06-15T14=36=00.663+00=00",
                        ProductCode = "QAGDC445169",
                        CategoryId = 729,
                        Category = "Face",
                        DepartmentId = 28,
                        Department = "Beauty WB",
                        DivisionId = 7,
                        Division = "Womenswear",
                        ShippingRestrictionId = 40,
                        IsReturnable = true,
                        WebCategories = new List<WebCategory> { new WebCategory { WebCategoryId = 123 }, new WebCategory { WebCategoryId = 456 } },
                        AssociatedProductGroups = new List<AssociatedProductGroup>
                        {
                            new AssociatedProductGroup { AssociatedProductGroupId = 111, Type = "MM" },
                            new AssociatedProductGroup { AssociatedProductGroupId = 222, Type = "CTL" }
                        }
                    };
            }
        }

        /// <summary>
        /// Translation sample whose Language is de-DE until a caller overwrites it. Its text
        /// matches the en-GB sample, so the copies differ from the default only in Language.
        /// </summary>
        public Product InternationalProduct
        {
            get
            {
                // WebCategories and AssociatedProductGroups are not set here.
                // MapTranslatableProperties does not read them, so the copies keep the en-GB
                // lists.
                return new Product
                {
                    IsAvailable = true,
                    Language = "de-DE",
                    ProductId = 5523823,
                    VariantIds = new List<int>(),
                    SiteIds = new List<int> { 1, 2, 4 },
                    MerretId = 128448,
                    Name = "Benefit Do It Daily Moisturizing Lotion",
                    CareDetails = string.Empty,
                    AdditionalCopy = string.Empty,
                    FabricConstruction = "Non Clothing",
                    Materials = null,
                    AdditionalInfo = null,
                    Description = "<ul><li>Do It Daily Moisturising Lotion from Benefit</li><li>Lightly moisturises skin leaving it soft and smooth</li><li>Your skin's daily drink of moisture</li></ul>",
                    BrandId = 3498,
                    BrandName = null,
                    BrandDescription = null,
                    CareInfo = null,
                    Attributes = new List<Attribute>(),
                    DateModified = "2015-06-15T14=37=54.4311083+00=00",
                    DateCreated = "\"2016-03-29T14:49:48.5430978+00:00\"",
                    BackOfficeDateModified = "2015-06-15T14=36=00.663+00=00",
                    ProductCode = "QAGDC445169",
                    CategoryId = 729,
                    Category = "Face",
                    DepartmentId = 28,
                    Department = "Beauty WB",
                    DivisionId = 7,
                    Division = "Womenswear",
                    ShippingRestrictionId = 40,
                    IsReturnable = true
                };
            }
        }
    }
}
