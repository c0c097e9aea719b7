/*
 * Encrypts and decrypts strings with one shared AES instance whose key and IV are fixed, using CBC
 * with the default PKCS7 padding; PushEncryptor only forwards to the encryptor.
 */
using System.Security.Cryptography;
using System.Text;

namespace PnixCommon;

// AES-256-CBC with a fixed key and IV, Base64 cipher text.
public static class AESEncryption
{
    static readonly byte[] m_iv = "Vx3Rq8Mn1Kt6Zw4B"u8.ToArray();
    static readonly Aes m_aes = Aes.Create();

    static AESEncryption()
    {
        m_aes.Key = "k7Kk5Qt9Yp8Gq1Kb3Tb6Gs1Or5Is7Nl4"u8.ToArray();
    }

    public static string AES_encrypt(string plain) =>
        Convert.ToBase64String(m_aes.EncryptCbc(Encoding.UTF8.GetBytes(plain), m_iv));

    public static string AES_decrypt(string cipher)
    {
        try
        {
            return Encoding.UTF8.GetString(m_aes.DecryptCbc(Convert.FromBase64String(cipher), m_iv));
        }
        catch
        {
            // Any failure, such as bad Base64 or bad padding, returns an empty string instead of
            // throwing, so an empty result can mean failure or empty plain text.
            return "";
        }
    }
}

public static class PushEncryptor
{
    public static string Encrypt(string str) => AESEncryption.AES_encrypt(str);
}
