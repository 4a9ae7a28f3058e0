/*
 * Carries the inputs that identify a registered letter, with defaults for its reminder number and
 * lot state.
 */
namespace galneRix.Com.Models.DTO.ERP.RegisteredLetters
{
    public class RegisteredLetterDTOIn
    {
        public int IdLetter { get; set; }
        public string reminderNumber { get; set; } = "";
        public string contractCode { get; set; }
        public int? IdLotState { get; set; } = 6;
        
    }
}
