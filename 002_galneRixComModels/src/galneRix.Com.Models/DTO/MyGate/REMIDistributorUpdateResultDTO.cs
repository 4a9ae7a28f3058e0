using System;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class REMIDistributorUpdateResultDTO
    {
        public int RequestId { get; set; }      // Id dell'oggetto modificato

        /// <summary>
        /// The old value is kept beside NewDistributor so both sides of the change can be reported.
        /// </summary>
        public string OldDistributor { get; set; }

        public string NewDistributor { get; set; }      // nuovo codice distributore

        /// <summary>
        /// Non-nullable, so if it is never set it holds DateTime.MinValue rather than null.
        /// </summary>
        public DateTime EffectiveDate { get; set; }     // nuova data effettiva

    }
}
