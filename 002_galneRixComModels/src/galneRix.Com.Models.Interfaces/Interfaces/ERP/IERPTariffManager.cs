/*
 * Declares tariff reads: two take an IndexRateDTOOut filter and return bare lists, while the third
 * takes tariff codes and a date range and wraps its list in ResponseDTOOut.
 */
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.ERP;
using galneRix.Com.Models.DTO.MyGate;
using galneRix.Com.Models.Interfaces.MyGate;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.ERP
{
    public interface IERPTariffManager
    {
        Task<List<ERPTariffDTOOut>> GetTariffAsync(IndexRateDTOOut filters);
        Task<List<ERPTariffDTOOut>> GetTariffCodeAsync(IndexRateDTOOut filters);
        Task<ResponseDTOOut<List<ERPTariffDTOOut>>> GetTariffsWithUnitaryAsync(List<string> tariffCodes, DateTime startDate, DateTime endDate);
    }
}
