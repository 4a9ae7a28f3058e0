/*
 * Defines a single parameterless, void Validate method for DTOs that check their own state.
 */
namespace galneRix.Com.Models.Interfaces.Common
{
    public interface IDtoValidator
    {
        void Validate();
    }
}
