/*
 * Pairs a list of ids with a single CoGe account selection, validated by SelectValid, on top of
 * the BaseDTOIn members.
 */
using galneRix.Com.Models.DataAnnotation;
using galneRix.Com.Models.DTO.Com;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class SupplyPassiveInvoiceAddCoGeDTO: BaseDTOIn
    {
        public List<int> Ids { get; set; }
        [SelectValid(ErrorMessage = "Scegliere una conto coge")]
        public Select2DTO? CogeSelect { get; set; }
    }
}
