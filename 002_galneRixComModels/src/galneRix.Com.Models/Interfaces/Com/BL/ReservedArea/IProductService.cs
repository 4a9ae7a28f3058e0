/*
 * Declares the product reads. Both take a customer code, return ResponseDTOOut wrappers and
 * default appType to ApplicationType.ReservedArea.
 */
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.ReservedArea.Product;
using galneRix.Com.Models.Enums.Com;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.Com.BL.ReservedArea
{
    public interface IProductService
    {
        Task<ResponseDTOOut<IEnumerable<ProductDTOOut>>> GetProductsAsync(string code, Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        /// <summary>
        /// Adds a productId to the code to select a single product's details.
        /// </summary>
        Task<ResponseDTOOut<ProductDetailDTOOut>> GetProductDetailsAsync(string code, string productId, Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);
    }
}
