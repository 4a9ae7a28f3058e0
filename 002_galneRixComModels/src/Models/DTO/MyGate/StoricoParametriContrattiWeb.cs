/*
 * Holds one stored set of web contract parameters together with the supply and request selections
 * made in a form, and checks itself through IValidatableObject.Validate. The Required attributes
 * reject only a null selection object, while Validate also rejects a selection whose Id is null
 * and adds the campaign-code checks. Each failing check yields its own result tied to one member
 * name, so several messages can come back for one object and each can be shown beside its own
 * field.
 */
using galneRix.Com.Models.DTO.Com;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class StoricoParametriContrattiWeb : IValidatableObject
    {
        public int Id { get; set; }

        [Required(ErrorMessage = "Selezionare una fornitura")]
        public Select2DTO SelectedTipoFornitura { get; set; }

        public int TipoFornitura { get; set; }

        [Required(ErrorMessage = "Selezionare un tipo di richiesta")]
        public Select2DTO SelectedTipoRichiesta { get; set; }

        public string TipoRichiesta { get; set; }

        public string CodiceCampagna { get; set; }

        public string Fonte { get; set; }

        public string TagReferral { get; set; }

        public string Jolly {  get; set; }

        public string CodicePromozionale { get; set; }

        public string IdPartner { get; set; }

        public string ParametriCrittati { get; set; }

        public string DisplayURL { get; set; }

        public int UtenteCreazione { get; set; }

        /// <summary>
        /// Defaults to the local time at construction, so a new instance carries its creation
        /// moment unless it is overwritten.
        /// </summary>
        public DateTime DataCreazione { get; set; } = DateTime.Now;

        public string UserNameDisplay { get; set; }

        public bool isInsert { get; set; }

        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            if (this.SelectedTipoFornitura == null || this.SelectedTipoFornitura.Id == null)
            {
                yield return new ValidationResult("Selezionare il tipo di fornitura da aggiungere", new List<string>{ nameof(SelectedTipoFornitura)});
            }
            if (this.SelectedTipoRichiesta == null || this.SelectedTipoRichiesta.Id == null)
            {
                yield return new ValidationResult("Selezionare il tipo di richiesta da aggiungere", new List<string>{ nameof(SelectedTipoRichiesta)});
            }
            if (string.IsNullOrEmpty(this.CodiceCampagna))
            {
                yield return new ValidationResult("Inserire un codice per la campagna", new List<string>{ nameof(CodiceCampagna)});
            }
            // Runs only for a non-empty code, so an empty code gets just the previous message; a
            // length of 50 or more fails, 49 passes.
            if(!string.IsNullOrEmpty(this.CodiceCampagna) && this.CodiceCampagna.Length >= 50)
            {
                yield return new ValidationResult("La lunghezza del codice non puo' superare i 50 caratteri", new List<string> { nameof(CodiceCampagna)});
            }
        }
    }
}
