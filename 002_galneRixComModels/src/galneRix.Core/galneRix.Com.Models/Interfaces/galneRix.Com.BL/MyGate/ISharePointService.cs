/*
 * Declares asynchronous document-library file operations. The name search returns a plain list of
 * strings, while upload and download are addressed by tenant, library, file name and service
 * number and return a wrapped string.
 */
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.ERP;
using Microsoft.AspNetCore.Http;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.Com.BL.MyGate
{
    public interface ISharePointService
    {
        Task<List<string>> SearchFileNamesAsync(ERPSearchServiceDTOIn searchParams);
        Task<ResponseDTOOut<string>> FileUploaderAsync(short tenantId, string documentLibrary, IFormFile file, string fileName, string serviceNumber);
        Task<ResponseDTOOut<string>> FileDownloaderAsync(short tenantId, string documentLibrary, string fileName, string serviceNumber);
    }
}
