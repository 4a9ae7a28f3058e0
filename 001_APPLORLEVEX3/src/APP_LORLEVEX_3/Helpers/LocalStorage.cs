/*
 * Wraps platform secure storage so that every value passes through Generics.CryptString before
 * saving and DecryptString after reading. A missing key, or a value written on another device,
 * reads back as an empty string.
 */
using System;

namespace APP_LORLEVEX_3.Helpers;

public class LocalStorage
{

    public static async Task Set(string key, string value)
    {
        var ris = Generics.CryptString(value);
        await SecureStorage.Default.SetAsync(key, ris);
    }

    public static async Task<string> Get(string key)
    {
        var cryptValue = await SecureStorage.Default.GetAsync(key);
        return Generics.DecryptString(cryptValue);
    }

    public static bool Delete(string key)
    {
        return SecureStorage.Default.Remove(key);
    }

    public static void DeleteAll()
    {
        SecureStorage.Default.RemoveAll();
    }

}
