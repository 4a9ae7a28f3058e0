/*
 * Carries a user id and a tenant id, each 0 unless set.
 */
namespace galneRix.Com.Models.DTO.MyGate
{
    public class BaseDTOIn
    {
        public int UserId { get; set; }

        public int TenantId { get; set; }

    }
}
