/*
 * Declares product operations: group price parameter reads, warehouse stock and freebie reads,
 * product and free product invoice data, and maintenance of product, tribute product and rate
 * lists. Each call returns a Task of ResponseDTOOut. Reads return DTOs, strings, a bool or a
 * decimal quantity, while every save and delete reports a bool. The selected-product getters
 * return the same ProductListDataDTO and TributeProductListDataDTO types that the save methods
 * accept.
 */
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.ERP;
using galneRix.Com.Models.DTO.MyGate;
using galneRix.Com.Models.Enums.Com;
using galneRix.Com.Models.Enums.ERP;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.Com.BL.MyGate
{
    public interface IProductService
    {
        #region OUT
        Task<ResponseDTOOut<string>> ReadGroupPricesCustomersLorlevexParameterAsync();
        Task<ResponseDTOOut<string>> ReadGroupPricesCustomersNonLorlevexParameterAsync();

        Task<ResponseDTOOut<bool>> ReadProductContractSellAsync(string productCode);

        Task<ResponseDTOOut<List<ERPProductDTOOut>>> ReadStoreProductAsync(string warehouseCode);
        /// <summary>
        /// Stock is read per product code, serial number and store code, and the quantity comes
        /// back as a decimal.
        /// </summary>
        Task<ResponseDTOOut<decimal>> ReadQuantityAvailableBySerialNrAsync(string code, string serialNr, string storeCode);

        Task<ResponseDTOOut<ProductInvoiceDTOOut>> ReadProductsInvoicesAsync(ProductInvoiceDTOIn data);
        Task<ResponseDTOOut<FreeProductDTOOut>> ReadFreeProductsInvoicesAsync(FreeProductDTOIn data);
        Task<ResponseDTOOut<bool>> DeleteFreeProductRowAsync(int id);
        /// <summary>
        /// Takes a ProductInvoiceDTOOut, the type returned by ReadProductsInvoicesAsync, together
        /// with a user id, and returns a string.
        /// </summary>
        Task<ResponseDTOOut<string>> PrintInvoice(ProductInvoiceDTOOut data, string userId);

        Task<ResponseDTOOut<List<ERPProductDTOOut>>> ReadStoreFreebiesAsync(string warehouseCode);
        Task<ResponseDTOOut<List<Select2DTO>>> GetERPPerfomanceTypesDropPointAsync();
        Task<ResponseDTOOut<ProductListTableDTOOut>> GetProductListDataAsync(ProductListTableDTOIn data);
        Task<ResponseDTOOut<TributeProductListTableDTOOut>> GetTributeProductListDataAsync(TributeProductListTableDTOIn data);
        /// <summary>
        /// Rates are listed per productCode passed beside the table filter. Saving and deleting a
        /// rate both take a whole ProductListRatesDTO rather than a key.
        /// </summary>
        Task<ResponseDTOOut<ProductListRatesTableDTOOut>> GetProductDataRatesListAsync(ProductListRatesTableDTOIn data, string productCode);

        Task<ResponseDTOOut<ProductListDataDTO>> GetProductListSelectedProductDataAsync(string productCode);
        Task<ResponseDTOOut<TributeProductListDataDTO>> GetTributeProductListSelectedTributeProductDataAsync(string productCode);

        Task<ResponseDTOOut<List<Select2DTO>>> GetProductListProductSelectionAsync(Select2ResultDTO filters);

        Task<ResponseDTOOut<bool>> SaveProductListProductChangesAsync(ProductListDataDTO model);

        Task<ResponseDTOOut<bool>> SaveTributeProductListTributeProductChangesAsync(TributeProductListDataDTO model);

        Task<ResponseDTOOut<bool>> DeleteProductListSelectedProductAsync(string productCode);

        Task<ResponseDTOOut<bool>> DeleteTributeProductListSelectedTributeProductAsync(string productCode);

        Task<ResponseDTOOut<bool>> SaveProductListProductRateChangesAsync(ProductListRatesDTO rate);

        Task<ResponseDTOOut<bool>> DeleteProductListSelectedRateAsync(ProductListRatesDTO ratesModel);

        #endregion
    }
}
