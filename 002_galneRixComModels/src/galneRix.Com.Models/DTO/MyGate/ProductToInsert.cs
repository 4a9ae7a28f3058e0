/*
 * Declares a memberless public class whose instances have only members inherited from object.
 */
namespace galneRix.Com.Models.DTO.MyGate
{
    public class ProductToInsert
    {
    }
}
