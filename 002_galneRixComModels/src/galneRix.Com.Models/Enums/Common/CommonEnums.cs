/*
 * Nests two common enums, neither of which declares any member.
 */
namespace galneRix.Com.Models.Enums.Common
{
    public class CommonEnums
    {
        public enum EnvironmentTypeEnum
        {
        }

        public enum MailingModeEnum
        {
        }
    }
}
