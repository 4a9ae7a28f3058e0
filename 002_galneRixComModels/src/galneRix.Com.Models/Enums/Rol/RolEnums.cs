/*
 * Integer-backed enumerations for the Rol code: companies, users, insert mode, postalization type,
 * lot status and operation status.
 */
namespace galneRix.Com.Models.Enums.Rol;

public static class RolEnums
{
    public enum RolCompanyEnum
    {
        Undefined = 0,
        BrariTix = 1,
        Renbezo = 2,
        Lorlevex = 3,
        /// <summary>
        /// Valdafen and Elvabex equal BrariTix (1), so a stored 1 cannot tell the three apart;
        /// ElvabexGALNERIX and ValdafenGALNERIX likewise share 21.
        /// </summary>
        Valdafen = 1,
        Elvabex = 1
    }

    public enum RolInsertTypeEnum
    {
        Authomatic = 1,
        Manual = 2
    }

    public enum RolPostalizationTypeEnum
    {
        Undefined = 0,
        ROL = 1,
        ROLWithReceipt = 2,
        Telegram = 3,
        PriorityMail = 4
    }

    public enum RolUserEnum
    {
        Undefined = 0,
        LorlevexGALNERIX = 16,
        ValdafenGALNERIX = 21,
        ElvabexGALNERIX = 21
    }

    public enum RolLotStatusTypeEnum
    {
        /// <summary>
        /// No member here is 0, so an unset field of this type holds an unnamed value, unlike
        /// RolOpStatusEnum below.
        /// </summary>
        NotSarted = 1,
        Started = 2,
        Sending = 3,
        Cancelled = 4,
        Error = 5,
        OK = 6,
    }

    public enum RolOpStatusEnum
    {
        NotStarted = 0,
        Started = 1,
        Completed = 2,
    }
}
