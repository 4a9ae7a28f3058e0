/*
 * Generic result envelope: a Success flag, a Message, and typed Data.
 */
namespace galneRix.Com.Models.DTO.Com
{
    public class ResponseDTOOut<T>
    {
        public bool Success { get; set; }
        public string Message { get; set; }
        public T Data { get; set; }
    }
}
