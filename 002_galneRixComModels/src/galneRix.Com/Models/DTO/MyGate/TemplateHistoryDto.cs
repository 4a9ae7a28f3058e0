namespace galneRix.Com.Models.DTO.MyGate
{
    public class TemplateFilterDto
    {
        public int Id { get; set; } // ID di CreditSetModelli
        public string Description { get; set; } = null!; // Da CreditSetModelli
    }
}
