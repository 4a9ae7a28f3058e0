/*
 * Declares async lookups of delegate data by tax code and a check of a tax code against personal
 * details, each returning a ResponseDTOOut result.
 */
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.ERP;
using System;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.Com.BL.MyGate
{
    public interface IDelegateService
    {
        Task<ResponseDTOOut<ERPDelegateDataModelDTOIn>> SearchDelegateAsync(string taxCode, bool isDelegate, int tenantId);
        /// <summary>
        /// birthDate is nullable, so callers may leave the birth date out.
        /// </summary>
        Task<ResponseDTOOut<bool>> IsValidDelegateTaxCodeAsync(string taxCode, string name, string surname, DateTime? birthDate, string gender, string nationCode, string cadastralCode);
    }
}
