namespace galneRix.Com.Models.DTO.ReservedArea.Notifications
{
    public class FaqDTOOut
    {
        public string? Title { get; set; }
        public string? Text { get; set; }
        public string? LinkText { get; set; }
        /// <summary>The address of the link, or the attached document in base64.</summary>
        public string? Link { get; set; }
    }
}
