using galneRix.Com.Models.DataAnnotation;
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.Entities.Model;
using galneRix.Core;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using static galneRix.Com.Models.Entities.Model.SupplyEtrm;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class SupplyPassiveInvoiceAddCoGeDTO: BaseDTOIn
    {
        public List<int> Ids { get; set; }
        [SelectValid(ErrorMessage = "Scegliere una conto coge")]
        public Select2DTO? CogeSelect { get; set; }
    }
}
