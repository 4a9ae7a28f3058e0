/*
 * Defines a public class that declares nothing; only the implicit parameterless constructor
 * exists.
 */
namespace galneRix.Com.Models.DTO.Com
{
    public class ERPHouseBasicOnboardingDataDTOOut
    {
    }
}
