/*
 * Declares operations for reading, listing, uploading and deleting files in SharePoint libraries,
 * with most results wrapped in ResponseDTOOut. Folders are given either as separate customer and
 * library strings or as an int-keyed dictionary. The dictionary forms return maps keyed by string,
 * so a Stream map from reading fits the files argument of upload or delete.
 */
using galneRix.Com.Models.DTO.Com;
using Microsoft.AspNetCore.Http;
using System.Collections.Generic;
using System.IO;

namespace galneRix.Com.Models.Interfaces.ERP
{

    public interface IERPSharePointManager
    {
        ResponseDTOOut<Stream> GetSharePointFileStream(string siteUrl, string customerFolder, string libraryFolder, string fileName);
        ResponseDTOOut<Dictionary<string, Stream>> GetSharePointLibraryFilesStream(string siteUrl, string customerFolder, string libraryFolder);
        ResponseDTOOut<Dictionary<string, Stream>> GetSharePointLibraryFilesStream(string siteUrl, Dictionary<int, string> folders);
        ResponseDTOOut<Dictionary<string, bool>> DeleteSharePointLibraryFiles(string siteUrl, Dictionary<int, string> folders, Dictionary<string, Stream> files);
        ResponseDTOOut<string> UploadFileStreamOnSharePoint(string siteUrl, string documentLibrary, string customerFolder, FileStream fileStream, string fileName);
        ResponseDTOOut<Dictionary<string, bool>> UploadStreamOnSharePoint(string siteUrl, Dictionary<int, string> folders, Dictionary<string, Stream> files);
        List<string> GetSharePointFileNames(string siteUrl, string customerFolder);
        /// <summary>
        /// Takes an ASP.NET Core form upload rather than a FileStream, otherwise matching
        /// UploadFileStreamOnSharePoint.
        /// </summary>
        ResponseDTOOut<string> UploadFileOnSharePoint(string siteUrl, string documentLibrary, string customerFolder, IFormFile file, string fileName);
    }
}
