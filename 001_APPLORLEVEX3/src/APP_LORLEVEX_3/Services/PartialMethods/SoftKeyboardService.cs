namespace APP_LORLEVEX_3.Services.PartialMethods;

public partial class SoftKeyboardService
{
    public void HideKeyboard()
    {
        NascondiTastiera();
    }

    // La parte di piattaforma chiude la tastiera a schermo; dove non c'è, la chiamata non fa nulla.
    partial void NascondiTastiera();
}
