using APP_LORLEVEX_3.Helpers;

namespace APP_LORLEVEX_3.Models;

public class Bolletta
{
    public string DescrizionePeriodo { get; set; }

    public decimal Importo { get; set; }

    public StatoPagamento StatoPagamento { get; set; }
}
