using APP_LORLEVEX_3.Models;
using CommunityToolkit.Mvvm.Messaging.Messages;

namespace APP_LORLEVEX_3.Messages;

/// <summary>Il cliente invia i documenti allegati a una richiesta dello storico della fornitura.</summary>
public class InvioDocumentiStoricoRichiestaMessage : ValueChangedMessage<RichiestaFornitura>
{
    public InvioDocumentiStoricoRichiestaMessage(RichiestaFornitura value) : base(value) { }
}
