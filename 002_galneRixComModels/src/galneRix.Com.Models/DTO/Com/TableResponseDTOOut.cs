/*
 * Pairs a sequence of rows with a TotalCount that is set separately from Data.
 */
namespace galneRix.Com.Models.DTO.Com
{
    public class TableResponseDTOOut<T>
    {
        public IEnumerable<T> Data { get; set; }
        public int TotalCount { get; set; }
    }
}
