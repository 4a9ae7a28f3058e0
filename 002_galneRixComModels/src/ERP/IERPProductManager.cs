using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.ERP;
using galneRix.Com.Models.DTO.MyGate;
using galneRix.Com.Models.DTO.ReservedArea.Product;
using galneRix.Com.Models.Enums.Com;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.ERP
{
    public interface IERPProductManager
    {
        Task<ResponseDTOOut<string>> GetItemDescriptionAsync(string productCode);

        /// <summary>
        /// Reads drop point products from DB.
        /// </summary>
        /// <returns>A list with the drop point products.</returns>
        Task<ResponseDTOOut<List<Select2DTO>>> GetDropPointProductsAsync();

        Task<ResponseDTOOut<ProductDetailDTOOut>> GetProductDetailsAsync(string code, string productId);

        Task<ResponseDTOOut<List<ERPProductDTOOut>>> ReadStoreProductAsync(string categoryFilter, string warehouseCode, bool onlyAvailable = true, bool calculatePrice = true);

        Task<ResponseDTOOut<decimal>> ReadQuantityAvailableBySerialNrAsync(string code, string serialNr, string storeCode);
        Task<ResponseDTOOut<ProductInvoiceDTOOut>> ReadProductsInvoicesAsync(ProductInvoiceDTOIn data);
   
       
       /// <summary>
        ///  Executes the db procedure to create a new order that has to be fulfilled for delivering freebies
        /// </summary>
        /// <param name="date"></param>
        /// <param name="storeCode"></param>
        /// <param name="freebies"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<string>> InsertFreebiesOrderAsync(DateTime date, string storeCode, List<ProductToInsert> freebies);
        Task<ResponseDTOOut<List<SoldProductDTO>>> GetSoldProductsAsync(string agentCode, DateTime dateFrom, DateTime dateTo, List<string> categoryCodes);
    }
}
