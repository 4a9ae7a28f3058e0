using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.ReservedArea.Product;

namespace APP_LORLEVEX_3.Services.ReservedArea;

/// <summary>
/// Prodotti del cliente (IProductService): elenco e dettaglio con le manutenzioni.
/// </summary>
public class ProductService : ReservedAreaService
{
    public Task<ResponseDTOOut<List<ProductDTOOut>>> GetProductsAsync() => Get<List<ProductDTOOut>>("products");

    public Task<ResponseDTOOut<ProductDetailDTOOut>> GetProductDetailsAsync(string productId) =>
        Get<ProductDetailDTOOut>($"products/{Uri.EscapeDataString(productId)}");
}
