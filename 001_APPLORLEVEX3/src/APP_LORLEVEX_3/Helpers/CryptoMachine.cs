using System.Security.Cryptography;
using System.Text;

namespace APP_LORLEVEX_3.Helpers;

/// <summary>
/// Cifratura dei valori salvati sul dispositivo: AES-256 (CBC), chiave ricavata con PBKDF2,
/// vettore di inizializzazione casuale in testa al testo cifrato, tutto in Base64.
/// </summary>
public static class CryptoMachine
{
    private const string Frase = "APP_LORLEVEX_3#LocalStorage";
    private static readonly byte[] Sale = Encoding.UTF8.GetBytes("Lorlevex.Sale.v3");
    private static readonly byte[] Chiave = Rfc2898DeriveBytes.Pbkdf2(Frase, Sale, 10000, HashAlgorithmName.SHA256, 32);

    public static string Crypt(string value)
    {
        using var aes = Aes.Create();
        aes.Key = Chiave;
        aes.GenerateIV();

        var cifrato = aes.EncryptCbc(Encoding.UTF8.GetBytes(value ?? string.Empty), aes.IV);

        return Convert.ToBase64String(aes.IV.Concat(cifrato).ToArray());
    }

    public static string Decrypt(string value)
    {
        var dati = Convert.FromBase64String(value);

        using var aes = Aes.Create();
        aes.Key = Chiave;

        var iv = dati.AsSpan(0, aes.BlockSize / 8).ToArray();
        var chiaro = aes.DecryptCbc(dati.AsSpan(iv.Length), iv);

        return Encoding.UTF8.GetString(chiaro);
    }
}
