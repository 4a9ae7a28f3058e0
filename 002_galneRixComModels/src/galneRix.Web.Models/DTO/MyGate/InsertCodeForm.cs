/*
 * Generic holder for a single currentCode value of any type T.
 */
namespace galneRix.Com.Models.DTO.MyGate
{
    public class InsertCodeForm<T>
    {
        public T currentCode { get; set; }
    }
}
