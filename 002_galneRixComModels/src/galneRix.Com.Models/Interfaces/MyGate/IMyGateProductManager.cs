/*
 * Declares the asynchronous contract for product data, mostly keyed by product code: flag queries,
 * kit components, paged table listings, and reading, saving and deleting products, tribute
 * products and product rates. Each operation returns its payload inside ResponseDTOOut, with bool
 * for flags and writes.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.MyGate;

namespace galneRix.Com.Models.Interfaces.MyGate;

public interface IMyGateProductManager
{
    Task<ResponseDTOOut<bool>> GetIsKitFromProductAsync(string productCode);
    Task<ResponseDTOOut<bool>> GetIsSellingWithContractFromProductAsync(string productCode);
    /// <summary>
    /// Unlike its neighbours this method has no Async suffix, though it still returns a Task.
    /// </summary>
    Task<ResponseDTOOut<List<KitProductDTO>>> GetKitProductList(string productCode);
    Task<ResponseDTOOut<ProductDTOOut>> GetProductFromCodeAsync(string productCode);
    Task<ResponseDTOOut<ProductListTableDTOOut>> GetProductListDataAsync(ProductListTableDTOIn data);
    Task<ResponseDTOOut<TributeProductListTableDTOOut>> GetTributeProductListDataAsync(TributeProductListTableDTOIn data);
    /// <summary>
    /// Takes both the table input and a product code, so the rate listing is scoped to one product.
    /// </summary>
    Task<ResponseDTOOut<ProductListRatesTableDTOOut>> GetProductDataRatesListAsync(ProductListRatesTableDTOIn data, string productCode);
    Task<ResponseDTOOut<ProductListDataDTO>> GetProductListSelectedProductDataAsync(string productCode);
    Task<ResponseDTOOut<TributeProductListDataDTO>> GetTributeProductListSelectedTributeProductDataAsync(string productCode);
    Task<ResponseDTOOut<bool>> SaveProductListProductChangesAsync(ProductListDataDTO model);
    Task<ResponseDTOOut<bool>> SaveTributeProductListTributeProductChangesAsync(TributeProductListDataDTO model);
    Task<ResponseDTOOut<bool>> DeleteProductListSelectedProductAsync(string productCode);
    Task<ResponseDTOOut<bool>> DeleteTributeProductListSelectedTributeProductAsync(string productCode);
    Task<ResponseDTOOut<bool>> SaveProductListProductRateChangesAsync(ProductListRatesDTO rateModel);
    /// <summary>
    /// Rate deletion takes a whole ProductListRatesDTO, while product deletion takes only a code.
    /// </summary>
    Task<ResponseDTOOut<bool>> DeleteProductListSelectedRateAsync(ProductListRatesDTO ratesModel);
}
