/*
 * Describes the green score of a contract: the score, a leaf count, a title and text, the services
 * that earn points, and the initiatives shown with them. Services and Initiatives start as empty
 * lists, so readers can enumerate them without a null check unless a caller sets them to null.
 * Each service has a code, a description, points and an active flag. Each initiative carries
 * display text, a link, an image and a text colour.
 */
using System.Collections.Generic;

namespace galneRix.Com.Models.DTO.ReservedArea.Contract
{
    public class ContractGreenScoreInfoDTOOut
    {
        public string ContractId { get; set; }
        public int Score { get; set; }
        public int Leaves { get; set; }
        public string Title { get; set; }
        public string Text { get; set; }
        public List<GreenScoreService> Services { get; set; } = new();
        public List<GreenInitiative> Initiatives { get; set; } = new();

        public class GreenScoreService
        {
            public string Code { get; set; }
            public string Description { get; set; }
            public int Points { get; set; }
            public bool Active { get; set; }
        }

        public class GreenInitiative
        {
            public string Title { get; set; }
            public string Text { get; set; }
            public string Link { get; set; }
            public string Image { get; set; }
            public string TextColor { get; set; }
        }
    }
}
