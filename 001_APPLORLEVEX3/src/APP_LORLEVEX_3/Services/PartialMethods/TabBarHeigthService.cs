namespace APP_LORLEVEX_3.Services.PartialMethods;

public partial class TabBarHeigthService
{
    /// <summary>
    /// Altezza della tab bar (con o senza area sicura in basso); 0 dove la piattaforma non la riserva.
    /// </summary>
    public double GetTabBarHeigth(bool conAreaSicura)
    {
        double altezza = 0;
        CalcolaAltezza(conAreaSicura, ref altezza);
        return altezza;
    }

    partial void CalcolaAltezza(bool conAreaSicura, ref double altezza);
}
