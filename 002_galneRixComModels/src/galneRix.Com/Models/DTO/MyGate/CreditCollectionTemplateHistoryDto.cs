namespace galneRix.Com.Models.DTO.MyGate
{
    public class CreditCollectionTemplateFilterDto
    {
        public int Id { get; set; } // ID di CreditSetModelli
        public string Description { get; set; } = null!; // Da CreditSetModelli
    }
}
