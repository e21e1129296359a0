/*
 * Plain data record for one product in one language, with auto-properties only and no logic.
 * ProductRepository copies an en-GB instance and overwrites its translatable text fields for each
 * other language. Because every member is a plain property, a copy that assigns references shares
 * the lists with its source.
 */
namespace DeepCloneWithAutoMapper.Models
{
    using System.Collections.Generic;

    /// <summary>
    /// Marks the type for .NET runtime serialization.
    /// </summary>
    [System.SerializableAttribute()]
    public class Product
    {
        public bool IsAvailable { get; set; }

        /// <summary>
        /// Culture code such as "en-GB". GetProductForAllLanguage treats "en-GB" as the default and
        /// every other value as a translation.
        /// </summary>
        public string Language { get; set; }

        public int ProductId { get; set; }

        public List<int> VariantIds { get; set; }

        public List<int> SiteIds { get; set; }

        public int MerretId { get; set; }

        public string Name { get; set; }

        public string CareDetails { get; set; }

        public string AdditionalCopy { get; set; }

        public string FabricConstruction { get; set; }

        public string Materials { get; set; }

        public string AdditionalInfo { get; set; }

        public string Description { get; set; }

        public int BrandId { get; set; }

        public string BrandName { get; set; }

        public string BrandDescription { get; set; }

        public string CareInfo { get; set; }

        /// <summary>
        /// Holds System.Attribute instances and is spelled in full because only
        /// System.Collections.Generic is imported here.
        /// </summary>
        public List<System.Attribute> Attributes { get; set; }

        public string DateModified { get; set; }

        public string DateCreated { get; set; }

        public string BackOfficeDateModified { get; set; }

        public string ProductCode { get; set; }

        public int CategoryId { get; set; }

        public string Category { get; set; }

        public int DepartmentId { get; set; }

        public string Department { get; set; }

        public int DivisionId { get; set; }

        public string Division { get; set; }

        public int ShippingRestrictionId { get; set; }

        public bool IsReturnable { get; set; }

        public string TranslatableDataDateChanged { get; set; }

        public List<WebCategory> WebCategories { get; set; }

        /// <summary>
        /// Each entry pairs a group id with a type label, for example 111 with "MM" in the en-GB
        /// sample.
        /// </summary>
        public List<AssociatedProductGroup> AssociatedProductGroups { get; set; }

        public int StatusId { get; set; }
    }
}
