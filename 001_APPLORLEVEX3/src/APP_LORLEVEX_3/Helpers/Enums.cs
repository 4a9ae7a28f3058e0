/*
 * Enumerations of states and kinds used across the app. EntryDataType picks the format pattern and
 * keyboard of the validating entry control, and the supply enums drive icon and opacity
 * converters.
 */
namespace APP_LORLEVEX_3.Helpers;

public enum StatoFornitura
{
    Attivo,
    NonAttivo
}

public enum TipoFornitura
{
    EE,
    Gas
}

public enum StatoPagamento
{
    DaPagare,
    Pagata
}

public enum StatoServizio
{
    Attivo,
    NonAttivo,
    InAttivazione
}

public enum StatoManutenzione
{
    Eseguita,
    NonEseguita,
    ProssimaManutenzione
}

public enum TipoProdotto
{
    Caldaia,
    Bici,
    Monopattino
}

public enum StatoTicket
{
    InGestione,
    Concluso
}

public enum EntryDataType
{
    Standard,
    Email,
    Password,
    Numeric,
    CodiceFiscale,
    PartitaIva
}
