/*
 * Builds the page, gives listaMovimenti an item template made by CreateBollettaItemView, then
 * binds the view model.
 */
using APP_LORLEVEX_3.ViewModels;

namespace APP_LORLEVEX_3.Views;

public partial class BollettaPage
{
    public BollettaPage(BollettaPageViewModel vm)
    {
        InitializeComponent();
        listaMovimenti.ItemTemplate = new DataTemplate(CreateBollettaItemView);
        BindingContext = vm;
    }
}
