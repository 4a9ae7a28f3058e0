using APP_LORLEVEX_3.Models;
using APP_LORLEVEX_3.ViewModels;
using CommunityToolkit.Mvvm.Messaging.Messages;

namespace APP_LORLEVEX_3.Messages;

/// <summary>Mostra la modale di errore standard della pagina visibile.</summary>
public class ShowModalErrorMessage : ValueChangedMessage<ModalErrorData>
{
    public ShowModalErrorMessage(ModalErrorData value) : base(value) { }
}

/// <summary>Mostra una modale di esito (successo, avviso, errore) nella pagina visibile.</summary>
public class ShowModalMessage : ValueChangedMessage<FeedbackModalViewModel>
{
    public ShowModalMessage(FeedbackModalViewModel value) : base(value) { }
}

/// <summary>Mostra un popup informativo nella pagina visibile.</summary>
public class ShowModalPopup : ValueChangedMessage<PopupModalViewModel>
{
    public ShowModalPopup(PopupModalViewModel value) : base(value) { }
}

/// <summary>Mostra la scelta del metodo di pagamento nella pagina visibile.</summary>
public class ShowModalPopupPagamento : ValueChangedMessage<PopupPagamentoModalViewModel>
{
    public ShowModalPopupPagamento(PopupPagamentoModalViewModel value) : base(value) { }
}

/// <summary>Chiede il focus per il campo con il nome dato.</summary>
public class RequestFocusMessage : ValueChangedMessage<string>
{
    public RequestFocusMessage(string value) : base(value) { }
}

/// <summary>L'utente ha scelto un'altra fornitura come predefinita.</summary>
public class SetFornituraDefaultMessage : ValueChangedMessage<Fornitura>
{
    public SetFornituraDefaultMessage(Fornitura value) : base(value) { }
}

/// <summary>Un filtro a chip è stato attivato (valore: testo del chip).</summary>
public class FilterChipActivatedMessage : ValueChangedMessage<string>
{
    public FilterChipActivatedMessage(string value) : base(value) { }
}

/// <summary>Un filtro a chip è stato disattivato (valore: testo del chip).</summary>
public class FilterChipDeactivatedMessage : ValueChangedMessage<string>
{
    public FilterChipDeactivatedMessage(string value) : base(value) { }
}

/// <summary>L'elenco delle bollette è stato filtrato.</summary>
public class BolletteFiltraggioEseguitoMessage : ValueChangedMessage<bool>
{
    public BolletteFiltraggioEseguitoMessage(bool value) : base(value) { }
}

/// <summary>Lo scaricamento dei negozi è finito.</summary>
public class ScaricamentoNegoziCompletatoMessage : ValueChangedMessage<bool>
{
    public ScaricamentoNegoziCompletatoMessage(bool value) : base(value) { }
}

/// <summary>I dati del contatore Pelrora sono pronti da disegnare (valore: vero).</summary>
public class CanvasReadyMessage : ValueChangedMessage<bool>
{
    public CanvasReadyMessage(bool value) : base(value) { }
}
