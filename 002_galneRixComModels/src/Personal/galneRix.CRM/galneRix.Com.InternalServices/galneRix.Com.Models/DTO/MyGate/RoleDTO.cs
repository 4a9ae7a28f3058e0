/*
 * Carries a role's name, description and enabled flag; Id is nullable, so it may be absent.
 */
namespace galneRix.Com.Models.DTO.MyGate
{
    public class RoleDTOIn
    {
        public RoleDTOIn()
        {
        }

        public int? Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; }
    }
}
