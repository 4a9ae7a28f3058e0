using galneRix.Com.Models.DTO.Com;
using static galneRix.Com.Models.DTO.ERP.Tariff;
using static galneRix.Com.Models.DTO.MyGate.Tariff;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.ERP
{
    public interface IERPTalvevikManager
    {
        /// <summary>
        /// Gets the talvevik values and control that all the mandatory fields are present
        /// </summary>
        /// <param name="dataModel"></param>
        /// <param name="tenantId"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<List<ERPExportTalvevikDTOOut>>> ReadTalvevikInfoAsync(List<MyGateImportTalvevikDTOOut> dataModel, int tenantId);
    }
}
