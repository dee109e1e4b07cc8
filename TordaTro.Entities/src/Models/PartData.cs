/*
 * Maps one row of the PartData table to an object through Entity Framework data annotations, with
 * one property per column. Every string column is capped at 255 characters by StringLength. Rows
 * are identified by SKU alone.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace TordaTro.Entities.Models
{
    [Table("PartData")]
    public class PartData
    {
        /// <summary>
        /// SKU is the primary key, so no two rows may share a SKU. Because the key is a string, the
        /// caller supplies it rather than the database generating it.
        /// </summary>
        [Key]
        [StringLength(255)]
        public string SKU { get; set; }
        [StringLength(255)]
        public string LOB_NM { get; set; }
        [StringLength(255)]
        public string CATEGORY_NM { get; set; }
        [StringLength(255)]
        public string SUBCATEGORY_NM { get; set; }
        [StringLength(255)]
        public string FINELINE_NM { get; set; }
        [StringLength(255)]
        public string PRODUCT_ENGLISH_LONG_DESC { get; set; }
        [StringLength(255)]
        public string BRAND_NM { get; set; }
        [StringLength(255)]
        public string CORPORATE_STATUS_NM { get; set; }
        /// <summary>
        /// The fourteen numbered feature columns are separate properties. Adding another one needs
        /// a new property and a new column, not a longer list.
        /// </summary>
        [StringLength(255)]
        public string FAMILY_FEATURES_BENEFITS1 { get; set; }
        [StringLength(255)]
        public string FAMILY_FEATURES_BENEFITS2 { get; set; }
        [StringLength(255)]
        public string FAMILY_FEATURES_BENEFITS3 { get; set; }
        [StringLength(255)]
        public string FAMILY_FEATURES_BENEFITS4 { get; set; }
        [StringLength(255)]
        public string FAMILY_FEATURES_BENEFITS5 { get; set; }
        [StringLength(255)]
        public string FAMILY_FEATURES_BENEFITS6 { get; set; }
        [StringLength(255)]
        public string FAMILY_FEATURES_BENEFITS7 { get; set; }
        [StringLength(255)]
        public string FAMILY_FEATURES_BENEFITS8 { get; set; }
        [StringLength(255)]
        public string FAMILY_FEATURES_BENEFITS9 { get; set; }
        [StringLength(255)]
        public string FAMILY_FEATURES_BENEFITS10 { get; set; }
        [StringLength(255)]
        public string FAMILY_FEATURES_BENEFITS11 { get; set; }
        [StringLength(255)]
        public string FAMILY_FEATURES_BENEFITS12 { get; set; }
        [StringLength(255)]
        public string FAMILY_FEATURES_BENEFITS13 { get; set; }
        [StringLength(255)]
        public string FAMILY_FEATURES_BENEFITS14 { get; set; }
        [StringLength(255)]
        public string Tested { get; set; }
        /// <summary>
        /// The database column name contains a space, which a C# identifier cannot. The Column
        /// attribute maps the underscored property to that name, so renaming the property leaves
        /// the column unchanged.
        /// </summary>
        [Column("Line Code")]
        [StringLength(255)]
        public string Line_Code { get; set; }
        [Column("Part Number")]
        [StringLength(255)]
        public string Part_Number { get; set; }
        /// <summary>
        /// Stored as the SQL Server money type. The nullable decimal lets a row have no price,
        /// which reads back as null rather than zero.
        /// </summary>
        [Column("Compare Price", TypeName = "money")]
        public decimal? Compare_Price { get; set; }
        [Column("Your Price", TypeName = "money")]
        public decimal? Your_Price { get; set; }
    }
}
