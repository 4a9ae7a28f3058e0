/*
 * Row of a renovation upload with Italian-named fields; it pairs an original file name and bytes
 * with a print file name and bytes, plus upload details and status and outcome text.
 */
using System;
namespace galneRix.Com.Models.DTO.MyGate
{
    public class RenovationContractDTO
    {

        public int IdInvioRinnovoContr { get; set; }
        public int TipoFornitura { get; set; }
        public DateTime DataUpload { get; set; }
        public int IdUtenteUpload { get; set; }
        public string NomeFileOriginale { get; set; }
        public byte[] FileOriginale { get; set; }
        public string StatoElaborazione { get; set; }
        public string EsitoElaborazione { get; set; }
        public string NomeFilePerStampa { get; set; }
        public byte[] FilePerStampa { get; set; }

    }
}
