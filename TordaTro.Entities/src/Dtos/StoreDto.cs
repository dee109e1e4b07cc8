/*
 * Pairs a store number with a distance that may be absent.
 */
namespace TordaTro.Entities.Dtos {
    public class StoreDto {
        public int StoreNumber { get; set; }
        public double? Distance { get; set; }
    }
}
