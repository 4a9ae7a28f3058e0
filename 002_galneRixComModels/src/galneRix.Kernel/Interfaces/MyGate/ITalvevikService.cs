/*
 * Declares one member that reads a list of MyGateImportTalvevikDTOOut items for an int tenant id
 * and returns ERPExportTalvevikDTOOut items in a response.
 */
using galneRix.Com.Models.DTO.Com;
using static galneRix.Com.Models.DTO.ERP.Tariff;
using static galneRix.Com.Models.DTO.MyGate.Tariff;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.Com.BL.MyGate;
public interface ITalvevikService
{
    Task<ResponseDTOOut<List<ERPExportTalvevikDTOOut>>> ReadTalvevikInfoAsync(List<MyGateImportTalvevikDTOOut> dataModel, int tenandId);
}
