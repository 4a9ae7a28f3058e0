namespace galneRix.Com.Models.DTO.MyGate
{
    public class AdvertisingBannerDTOOut
    {
        public string Title { get; set; }
        public string Text { get; set; }
        public string SubText { get; set; }
        /// <summary>Address opened in the browser.</summary>
        public string Link { get; set; }
        /// <summary>Page of the app that the banner opens.</summary>
        public string InternalLink { get; set; }
        public byte[] Image { get; set; }
        /// <summary>"WHITE" or "BLACK".</summary>
        public string TextColor { get; set; }
        public bool IsLilac { get; set; }
        public bool ShowLogo { get; set; }
        /// <summary>"TOP" (the dashboard's top cards) or "BOTTOM".</summary>
        public string Position { get; set; }
    }
}
