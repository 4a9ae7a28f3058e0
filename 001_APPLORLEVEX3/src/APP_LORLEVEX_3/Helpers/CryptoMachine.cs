using System.Security.Cryptography;
using System.Text;

namespace APP_LORLEVEX_3.Helpers;

/// <summary>
/// Cifratura dei valori salvati sul dispositivo: AES-256 (CBC), chiave casuale creata sul dispositivo al primo uso
/// e conservata nello SecureStorage, vettore di inizializzazione casuale in testa al testo cifrato, tutto in Base64.
/// </summary>
public static class CryptoMachine
{
    private const string NomeChiave = "CryptoMachine.Chiave";
    private static readonly object Sync = new();

    private static byte[] Chiave()
    {
        lock (Sync)
        {
            var salvata = SecureStorage.Default.GetAsync(NomeChiave).GetAwaiter().GetResult();
            if (!string.IsNullOrEmpty(salvata))
                return Convert.FromBase64String(salvata);

            var chiave = RandomNumberGenerator.GetBytes(32);
            SecureStorage.Default.SetAsync(NomeChiave, Convert.ToBase64String(chiave)).GetAwaiter().GetResult();
            return chiave;
        }
    }

    public static string Crypt(string value)
    {
        using var aes = Aes.Create();
        aes.Key = Chiave();
        aes.GenerateIV();

        var cifrato = aes.EncryptCbc(Encoding.UTF8.GetBytes(value ?? string.Empty), aes.IV);

        return Convert.ToBase64String(aes.IV.Concat(cifrato).ToArray());
    }

    public static string Decrypt(string value)
    {
        var dati = Convert.FromBase64String(value);

        using var aes = Aes.Create();
        aes.Key = Chiave();

        var iv = dati.AsSpan(0, aes.BlockSize / 8).ToArray();
        var chiaro = aes.DecryptCbc(dati.AsSpan(iv.Length), iv);

        return Encoding.UTF8.GetString(chiaro);
    }
}
