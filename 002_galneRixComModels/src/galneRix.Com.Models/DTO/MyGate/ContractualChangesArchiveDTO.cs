/*
 * Declares an outer class with no members of its own that only groups three nested public classes,
 * none of which has members either.
 */
namespace galneRix.Com.Models.DTO.MyGate
{
    public class ContractualChangesArchiveDTO
    {
        public class ContractualChangesArchiveDTOIn
        {
        }

        public class ContractualChangesArchiveDTOOut
        {
        }

        public class ContractualChangesArchiveUpdateDTOIn
        {
        }
    }
}
