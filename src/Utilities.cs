using System.Security.Cryptography;
using System.Text;

public static class Utilities
{
    /// <summary>
    /// Pref key of the checksum stored beside the coins.
    /// </summary>
    public static string moneyVerifyField = "moneyVerify";

    /// <summary>
    /// Lowercase hex MD5 of the text's UTF-8 bytes.
    /// </summary>
    public static string Md5Sum(string strToEncrypt)
    {
        byte[] hashBytes = MD5.HashData(Encoding.UTF8.GetBytes(strToEncrypt));
        StringBuilder hashString = new StringBuilder();
        foreach (byte b in hashBytes)
            hashString.Append(b.ToString("x2"));
        return hashString.ToString();
    }
}
